/*
 * Project item for a UDO form saved with the .b1f suffix, whose Data holds the form XML. On create
 * it sets up the views and view model, sets the Name property, then runs Data through SRF2B1S and
 * deserializes the output into the model. On success, Data is replaced with that output. On load
 * the UDO code is taken from the file name, and export converts Data back with B1S2SRF before
 * writing the export file.
 */
using System;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using MS.WinAPI;
using GALTEREL.Windows.Controls.WPF;

using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Core.Config;
using System.Windows;
using DrataZo.Designer.FormPackage.Model;
using DrataZo.Localization;

namespace DrataZo.Designer.UDOPackage
{
    class UDOProjectItemContent : ProjectItemContent
    {
        public UDOProjectItemContent(ProjectItemTemplateTag projectItemTemplateTag)
            : base(projectItemTemplateTag)
        {

        }
        private String m_UDOCode;

        public String UDOCode
        {
            get
            {
                return m_UDOCode;
            }
            set
            {
                m_UDOCode = value;
            }
        }

        public override void OnCreate()
        {
            // Reopens an item that was closed before it is created again.
            if (m_isClosed)
            {
                m_isClosed = false;
            }

            // DefaultName builds on UDOCode, so the code must be set before OnCreate; a null code
            // gives "UDO_".
            m_name = DefaultName;

            ViewConfigCollection viewConfig = DesignerEnvironment.Instance.GetViewConfig(ItemTemplate.ViewConfigID);
            DesignerEnvironment.Instance.CreateViews(m_viewModelID, m_name, false);
            DesignerEnvironment.Instance.InitiailizeViewModel(m_viewModelID);
            DesignerEnvironment.Instance.InitiailizeViews(m_viewModelID);

            DesignerEnvironment.Instance.ActivateViewModel(m_viewModelID);


            UpdateViewModelPropertyCommand command = new UpdateViewModelPropertyCommand();
            command.PropertyName = "Name";
            command.PropertyValue = m_name;
            command.OriginalPropertyValue = string.Empty;
            CommandManager.Instance.SilentInvokeCommand(command, m_viewModelID);

            DeserializeModelCommand deSerializeCommand = new DeserializeModelCommand();
            SRF2B1S xmlTransform = new SRF2B1S();
            xmlTransform.XmlInputString = this.Data as String;
            // If Transform fails, no deserialization runs and Data keeps its input value.
            if (xmlTransform.Transform())
            {
                deSerializeCommand.InputData = xmlTransform.XmlOutputString;
                CommandManager.Instance.SilentInvokeCommand(deSerializeCommand);
                this.Data = xmlTransform.XmlOutputString;
            }
        }

        public override void OnLoad(String name, bool isLazyLoad)
        {
            base.OnLoad(name, isLazyLoad);            
            // Removes everything from the last suffix on; "UDO_ABC.b1f" becomes "UDO_ABC". A name
            // without the suffix leaves m_name as base.OnLoad set it.
            if (!string.IsNullOrEmpty(this.Suffix) && name.Contains(Suffix))
            {
                m_name = name.Substring(0, name.LastIndexOf(Suffix));
            }
            // Assumes the four-character "UDO_" prefix of the name without its suffix, so
            // "UDO_ABC.b1f" gives "ABC"; names shorter than four characters are used as they are.
            UDOCode = m_name.Length >= 4 ? m_name.Substring(4) : m_name;
                
            return; 
        }

        protected override string Suffix
        {
            get
            {
                return ".b1f";
            }
        }
        
        
        public override void OnExport(String exportFilePath)
        {
            try {
                // A null or empty path writes nothing.
                if (!String.IsNullOrEmpty(exportFilePath))
                {
                    if (File.Exists(exportFilePath))
                    {
                        // The old file is removed before transforming, so a failed transform
                        // leaves no file at the path.
                        File.Delete(exportFilePath);
                    }
                    B1S2SRF xmlTransform = new B1S2SRF();
                    xmlTransform.XmlInputString = this.Data as String;
                    if (!xmlTransform.Transform())
                    {
                        GALTEREL.Windows.Controls.MessageBox.Show(LocalizationResource.TransformB1S2SRF_ErrorString1, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else if (xmlTransform.Srfpath == string.Empty && exportFilePath != string.Empty)
                    {
                        
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.LoadXml(xmlTransform.XmlOutputString);
                        xmlDoc.Save(exportFilePath);
                    }
                    else if (exportFilePath != string.Empty)
                    {
                        File.Copy(xmlTransform.Srfpath, exportFilePath, true);
                    }

                }
            }catch(Exception exp ){
                throw exp;
            }
        }
       

        protected override String DefaultName
        {
            get {
                // Without an owning project the name is "DefaultForm"; otherwise it is "UDO_" plus
                // the code.
                if (OwnerProjectContent != null)
                {
                    return "UDO_" + UDOCode;
                }
                return "DefaultForm";
            }
        }







         /// <summary>
         /// Always returns false, so this item is never renamed.
         /// </summary>
         public override bool OnRename(string newName)
        {
            return false;
        }
    }
}
