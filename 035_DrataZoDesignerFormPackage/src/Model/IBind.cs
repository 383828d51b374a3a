using System.Xml.Serialization;

namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// IComponent interface the ide treats like a component..
    /// 添加B1.Windows.Controls.EditorControl绑定支持
    /// </summary>
    public interface IBind
    {
        /// <summary>
        /// 绑定DataSourceEntity
        /// </summary>
        BaseDataSourceModel DataSourceModel { get; set; }

        /// <summary>
        /// 响应DataSourceEntity的DataSourceNotify事件
        /// </summary>
        void OnDataSourceNotify(object sender, DataSourceEventArgs e);
    }

    /// <summary>
    /// IComponent interface the ide treats like a component..
    /// 添加b1.Windows.Controls.EditorControl绑定支持
    /// </summary>
    public interface IEditorControl
    {
        /// <summary>
        /// 组件选择值
        /// </summary>
        object SelectedValue { get; set; }

    }
}
