/*
 * Looks up the current view model's data source collection and root model and exposes them through
 * read-only properties; it changes nothing and cannot be undone.
 */
namespace DrataZo.Designer.Framework.Controller{
	using DrataZo.Designer.Core.Interface;
	using DrataZo.Designer.Core.Service;
	
	/// <summary>
	/// 查询模型命令
	/// </summary>
	public class QueryModelCommand : ModelCommand
    {
		public IBaseModel DataSourceCollection
		{
			get
			{
				return m_dataSourceCollection;
			}
		}
		
		public IBaseModel RootModel
		{
			get
			{
				return m_rootModel;
			}
		}
		
		private IBaseModel m_dataSourceCollection;
		private IBaseModel m_rootModel;
		
		protected override void OnExecute()
		{
			string dataSourceCollectionID = this.CurrentViewModel.DataSourceCollectionID;
			
			// Both results are reset first, so a null ID leaves the matching property null instead
			// of a value from an earlier run.
			this.m_dataSourceCollection = null;
			this.m_rootModel            = null;
			
			if (dataSourceCollectionID != null)
			{
				this.m_dataSourceCollection = this.CurrentViewModel.GetModel(dataSourceCollectionID);
			}

			if (this.CurrentViewModel.RootID != null)
			{
				this.m_rootModel = this.CurrentViewModel.GetModel(this.CurrentViewModel.RootID);
			}
		}

		protected override bool OnCanUnDoExecute
		{
			get
			{
				return false;
			}
		}
	}
}
