namespace DrataZo.Designer.FormPackage.UI
{
	using DrataZo.Designer.FormPackage.Resource;

	/// <summary>
	/// Data-source icon that uses the data table image.
	/// </summary>
	internal class DataTablePresenter : DataSourcePresenter
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DataTablePresenter" /> class.
		/// </summary>
		/// <param name="modelID">The model ID.</param>
		public DataTablePresenter(string modelID)
			: base(modelID)
		{
			m_name = "DataTablePresenter" + modelID;
			// Only the name and image differ from the base presenter.
			m_backgroundImage = ResourceMgr.datatable;
		}        
	}
}
