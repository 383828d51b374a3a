/*
 * Fills a property-grid drop-down with the names of the data object nodes in the process being
 * edited.
 */
namespace DrataZo.Designer.Workflow.Editors
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using DrataZo.Designer.Editors;
    using DrataZo.Designer.Framework.Env;
    using DrataZo.Designer.Workflow.Models;

    /// <summary>
    /// 数据对象选择编辑器
    /// </summary>
    public class DataObjectSelectorEditor : DropDownSelectorEditor
    {
        protected override List<string> GetDropDownList(ITypeDescriptorContext context)
        {
            // The active view's root model is cast to ProcessModel, so this only works while a
            // process is the active view.
            var process = (ProcessModel)DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(DesignerEnvironment.Instance.ActiveViewModelProxy.RootModelID);
            return process.GetNodeByType(typeof(DataObjectModel)).ToList<string>();
        }
    }
}
