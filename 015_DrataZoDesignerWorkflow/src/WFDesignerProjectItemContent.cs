/*
 * Project item content for a workflow process. It clones, names, saves, exports and loads the
 * item's XML data. Saving runs a SaveCommand for the item's view model and stores its output as
 * Data. Loading reads the XML from FilePath into Data, and cloning shares that Data with a lazily
 * loaded copy under a new name.
 */
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.Workflow.Commands;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Utilities;
using DrataZo.Designer.Core.Utility;
using System.Xml;
using System.Xml.Serialization;
namespace DrataZo.Designer.Workflow
{
    public class WFDesignerProjectItemContent : ProjectItemContent
    {
        public WFDesignerProjectItemContent(ProjectItemTemplateTag projectItemTemplateTag)
            : base(projectItemTemplateTag)
        {

        }

        protected override IProjectItemContent OnClone()
        {
            // The clone keeps the same item template and shares the same Data. It is marked for
            // lazy loading, and its name comes from CopyName.
            WFDesignerProjectItemContent clone = new WFDesignerProjectItemContent(this.ItemTemplate);
            clone.m_name = CopyName(this.m_name);
            clone.m_isLazyLoad = true;
            clone.Data = this.Data;
            return clone;
        }

        /// <summary>
        /// We want to increment the number until we find one that is not in use.
        /// This is fairly simplistic and could result in a pretty long name,
        /// but it is pretty easy to follow and complexity does not appear to be worth the trouble.
        /// </summary>
        private string CopyName(string name)
        {
            string newName = "Copy of " + name;
            int i = 1;
            // The number of tries is bounded by ItemCount. Example with ItemCount 3: "Copy of X",
            // "Copy (2) of X" and "Copy (3) of X" are tested; if all are taken, "Copy (4) of X" is
            // built and returned without a test. With ItemCount 0 the loop does not run and "Copy
            // of X" is returned directly.
            while (i <= this.OwnerProjectContent.ItemCount)
            {
                ++i;
                if (this.IsValidName(newName))
                {
                    break;
                }
                else
                {
                    newName = "Copy (" + i + ") of " + name;
                }
            }
            return newName;
        }

        public override void OnSave()
        {
            SaveCommand saveCommand = new SaveCommand();
            saveCommand.ViewModelID = m_viewModelID;
            // The command serializes the view model identified by m_viewModelID, and its
            // OutputData becomes this item's Data.
            saveCommand.Invoke(null);
            this.Data = saveCommand.OutputData;
            if (m_isNew)
            {
                this.m_isNew = false;
            }
            // The environment is told the view model was saved, after Data and the new-item flag
            // are updated.
            DesignerEnvironment.Instance.NotifyViewModelSaveStatus(m_viewModelID);
        }

        public override void OnExport(string exportFilePath)
        {
            // Export is delegated to ExportCommand with the target path; no data of this item is
            // passed in.
            ExportCommand ec1 = new ExportCommand(exportFilePath);
            ec1.Invoke(null);
        }

        protected override string DefaultName
        {
            get
            {
                if (this.OwnerProjectContent != null)
                {
                    // Numbered after the owner's item count. Example: with 2 items the default
                    // name is "NewProcess 3". Without an owner it is "DefaultProcess".
                    return "NewProcess " + (this.OwnerProjectContent.ItemCount + 1);
                }
                return "DefaultProcess";

            }
        }

        protected override void OnLoadData()
        {

            string dataContent = string.Empty;

            // With no file path, Data is left untouched. Otherwise the whole XML text of the file
            // replaces it, and malformed XML makes XmlDocument.Load throw before Data is set.
            if (!string.IsNullOrEmpty(this.FilePath))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.FilePath);

                dataContent = doc.InnerXml;
                this.Data = dataContent;
            }

        }
    }
}
