namespace DrataZo.Designer.FormPackage.UI
{
	using DrataZo.Designer.FormPackage.Resource;

    /// <summary>
    /// Data-source icon that uses the DB data source image.
    /// </summary>
    internal class DBDataSourcePresenter : DataSourcePresenter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DBDataSourcePresenter" /> class.
        /// </summary>
        /// <param name="modelID">The model ID.</param>
        public DBDataSourcePresenter(string modelID)
            : base(modelID)
        {
            // Only the name prefix and icon image differ from the base presenter.
            m_name = "DBDataSourcePresenter" + modelID;
            m_backgroundImage = ResourceMgr.DBdata_resource;
        }
    }
}
