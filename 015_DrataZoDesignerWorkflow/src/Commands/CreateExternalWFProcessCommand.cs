/*
 * Opens a new, unsaved workflow process item. The project template and its item template are
 * looked up by the "xbml" file extension, and the item is opened through ProjectManager under the
 * name "newProcess1".
 */
using DrataZo.Designer.Workflow.Presenter;
using DrataZo.Interface;
using System.Xml.Serialization;
using DrataZo.Designer.UI;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Core.Utility;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.MergeItem.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Model;
using System.Windows.Forms;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.WFPackage.Models;
using DrataZo.Designer.Framework.ToolboxManagement;
using DrataZo.Designer.Workflow;
using DrataZo.Designer.Core.Config;

namespace DrataZo.Designer.Workflow.Commands
{
    public class CreateExternalWFProcessCommand : MenuItemCommand
    {
        public override void Invoke(object paramter)
        {
            string extension = "xbml";
            // The same extension selects both the project template and the item template inside
            // it, so both lookups must agree on "xbml".
            ProjectTemplate tmp = ProjectTemplateManager.Instance.GetProjectTemplateByFileExtension(extension);
            ProjectItemTemplateTag pitt = tmp.GetProjectItemTemplateTagByFileExtension(extension);

            // The item is opened only when the project template has an item template for this
            // extension; otherwise the command does nothing.
            if (pitt != null)
            {
                ProjectManager.Instance.OpenExternalItem(string.Empty, "newProcess1", tmp.CurrentProjectTemplateTag, pitt, false);
            }
        }
    }
}
