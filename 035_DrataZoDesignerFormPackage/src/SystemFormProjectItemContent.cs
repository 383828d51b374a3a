/*
 * Specializes form item content for system forms. The form type ID is read from the FormType
 * attribute of the root "form" element in Data. Exported data is an XML delta rather than the full
 * form. The delta is computed between a baseline fetched from ProjectManager, keyed by that type
 * ID, and the form freshly transformed by B1S2SRF.
 */
using System;
using DrataZo.Designer.Framework.SolutionManagement;
using System.Xml;
using DrataZo.Designer.FormPackage.View;
using DrataZo.Designer.Core.Config;
using GALTEREL.Windows.Controls;
using MessageBox = GALTEREL.Windows.Controls.MessageBox;
using DrataZo.Designer.FormPackage.Model;
using DrataZo.Localization;
using System.Windows;

namespace DrataZo.Designer.FormPackage
{
    class SystemFormProjectItemContent : FormDesignerProjectItemContent
    {
        /// <summary>
        /// Cached type ID, refreshed on each load and at each export.
        /// </summary>
        private string m_typeID;

        public SystemFormProjectItemContent(ProjectItemTemplateTag projectItemTemplateTag)
            : base(projectItemTemplateTag)
        {
            
        }

        public override void OnLoad(string name, bool isLazyLoad)
        {
            base.OnLoad(name, isLazyLoad);
            // Runs after base.OnLoad, since GetFormTypeID parses Data.
            m_typeID = GetFormTypeID();
        }

        internal string GetFormTypeID()
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.InnerXml = Data.ToString();
            // Finds the root element only if it is named "form". A different root, or a missing
            // FormType attribute, throws NullReferenceException.
            XmlNode rootNode = xmldoc.SelectSingleNode("form");
            string strtypeid = rootNode.Attributes["FormType"].Value.ToString();
            return strtypeid;
                
        }

        public override void GenerateExportedData(out string data)
        {
            data = null;
            try
            {
                m_typeID = GetFormTypeID();

                ProjectItemIdentifier projItemId = new ProjectItemIdentifier();
                projItemId.ProjectName = "{50CF7EFA-1C26-431D-8A65-B043E3CC0271}";
                projItemId.ProjectType = "EVBETIXSystemFormOrigSRF";/*ProjectType*/
                projItemId.ProjectItemName = m_typeID; 
                projItemId.ProjectItemType = "SystemForm"/*ProjectItemType*/;
                // The baseline is looked up under a fixed GUID project name, with the type ID as
                // item name.
                string srfbaseLineXml = ProjectManager.Instance.GetProjectItemContentData(projItemId);
                string srfNewXml = string.Empty;
                object exportData = null;
                exportData = Data;
                B1S2SRF b1s2srfTransform = new B1S2SRF();
                b1s2srfTransform.XmlInputString = exportData as string;
                // On failure a message is shown and srfNewXml stays string.Empty, which is still
                // handed to the delta step below.
                if (!b1s2srfTransform.Transform())
                {
                    MessageBox.Show(LocalizationResource.TransformB1S2SRF_ErrorString1, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else
                {
                    srfNewXml = b1s2srfTransform.XmlOutputString;
                }
                XmlDeltaCaculator deltaCaculator = new XmlDeltaCaculator();
                deltaCaculator.OrigXmlString = srfbaseLineXml;
                deltaCaculator.NewXmlString = srfNewXml;
                deltaCaculator.Caculate();
                // The result is the delta XML between the baseline and the new form, not the
                // transformed form itself.
                data = deltaCaculator.DeltaXmlString;
            }
            catch (Exception e)
            {
                string strError = e.Message;
                throw e;
            }
        }
    }
}
