/*
 * Content for a form designer item kept with the ".b1f" suffix. Loading runs SRF2B1S on the file
 * at FilePath and stores the resulting designer XML in Data. Saving, exporting and generating
 * exported data each run B1S2SRF in the other direction. The output is then either parsed from
 * XmlOutputString or copied from the file at Srfpath. The naming helpers build candidate names and
 * test them with IsValidName against the owning project.
 */
using System;
using System.IO;
using DrataZo.Designer.Framework.SolutionManagement;
using System.Xml;
using DrataZo.Designer.FormPackage.View;
using DrataZo.Designer.Core.Config;
using DrataZo.Localization;
using System.Windows;
using GALTEREL.Windows.Controls;
using MessageBox = GALTEREL.Windows.Controls.MessageBox;
using DrataZo.Designer.FormPackage.Model;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.FormPackage
{
    class FormDesignerProjectItemContent : ProjectItemContent
    {
        protected override string Suffix
        {
            get
            {
                return ".b1f" ;
            }
        } 

        /// <summary>
        /// Holds the document parsed during the most recent OnSave; no other method shown here
        /// reads it.
        /// </summary>
        XmlDocument m_xmlDoc;
        public FormDesignerProjectItemContent(ProjectItemTemplateTag projectItemTemplateTag)
            : base(projectItemTemplateTag)
        {
        }

        protected override Framework.Interface.IProjectItemContent OnClone()
        {
            // The clone shares this item's Data, is marked for lazy loading, and gets a name from
            // CopyName.
            return new FormDesignerProjectItemContent(ItemTemplate)
            {
                m_name = CopyName(m_name),
                m_isLazyLoad = true,
                Data = Data
            };
        }

        private string CopyName(string name)
        {
            // Tries "Copy of X" first. Then it tries "Copy (2) of X", "Copy (3) of X" and so on
            // while index stays within ItemCount. For example, with ItemCount 2 and "Copy of X"
            // taken, index becomes 2 and the candidate becomes "Copy (2) of X", which is tested on
            // the next pass.
            string copyName = "Copy of " + name;
            int index = 1;
            while (index <= OwnerProjectContent.ItemCount)
            {
                ++index;
                if (IsValidName(copyName)) break;
                else copyName = "Copy (" + index + ") of " + name;
            }
            return copyName;
        }

        protected override string DefaultName
        {
            get 
            {
                if (OwnerProjectContent != null)
                {
                    // Returns the first of "NewForm 1" to "NewForm N" (N = ItemCount) that
                    // IsValidName accepts. If none is accepted, the loop leaves i at N+1, so
                    // ItemCount 3 gives "NewForm 4".
                    int i = 1;
                    for (; i <= OwnerProjectContent.ItemCount; i++)
                    {
                        if (IsValidName("NewForm " + i))
                        {
                            break; 
                        }
                    }
                    return "NewForm " + i;
                }
                else
                {
                    return "DefaultForm";
                }
            }
        }

        /// <summary>
        /// Writes the designer XML to FilePath first and then overwrites the same path with the
        /// transformed output, so the file on disk ends up in the exported format. Any exception is
        /// passed on to the caller, so a failed save is reported.
        /// </summary>
        public override void OnSave()
        {
            base.OnSave();
            try
            {
                if (!string.IsNullOrEmpty(FilePath))
                {
                    FileInfo fileInfo = new FileInfo(FilePath);
                    if (File.Exists(FilePath))
                    {
                        // The read-only flag is cleared first, because File.Delete throws
                        // UnauthorizedAccessException on a read-only file.
                        fileInfo.IsReadOnly = false;
                        File.Delete(FilePath);
                    }
                    m_xmlDoc = new XmlDocument();
                    // A null XmlResolver stops external resources such as DTDs from being fetched
                    // while parsing.
                    m_xmlDoc.XmlResolver = null;
                    // Data must hold well-formed XML text; otherwise LoadXml throws, and the
                    // exception leaves through the rethrow below.
                    m_xmlDoc.LoadXml(Data as string);
                    if (FilePath != string.Empty && FilePath != null)
                    {
                        // This first write puts the designer XML on disk. If the transform below
                        // fails, that file stays, because the error path only shows a message.
                        m_xmlDoc.Save(FilePath);
                    }
                    B1S2SRF b1s2srfTransform = new B1S2SRF();
                    b1s2srfTransform.XmlInputString = Data as string;
                    if (!b1s2srfTransform.Transform())
                    {
                        MessageBox.Show(LocalizationResource.TransformB1S2SRF_ErrorString1, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        // With an empty Srfpath, XmlOutputString is parsed and saved over
                        // FilePath; otherwise the file at Srfpath is copied over it, with
                        // overwrite allowed.
                        if (b1s2srfTransform.Srfpath == string.Empty && FilePath != string.Empty)
                        {
                            XmlDocument srfdoc = new XmlDocument();
                            srfdoc.XmlResolver = null;
                            srfdoc.LoadXml(b1s2srfTransform.XmlOutputString);
                            srfdoc.Save(FilePath);
                        }
                        else
                            if (FilePath != string.Empty)
                            {
                                File.Copy(b1s2srfTransform.Srfpath, FilePath, true);
                            }
                    }
                }
            }
            catch (Exception e)
            {
                string strError = e.Message;
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Returns the transformed text of GetTempData(), or null if the transform fails. As in
        /// OnSave, other exceptions are rethrown.
        /// </summary>
        public override void GenerateExportedData(out string data)
        {
            data = null;
            try
            {
                // Exports from GetTempData() rather than Data, unlike OnSave and OnExport.
                object exportData = GetTempData();
                B1S2SRF b1s2srfTransform = new B1S2SRF();
                b1s2srfTransform.XmlInputString = exportData as string;
                if (!b1s2srfTransform.Transform())
                {
                    // This failure path shows a literal message and leaves data null.
                    MessageBox.Show("Transform B1S2SRF error!");
                }
                else
                {
                    data = b1s2srfTransform.XmlOutputString;
                }
                
            }
            catch (Exception e)
            {
                string strError = e.Message;
                // "throw e" restarts the exception's stack trace at this point, unlike the bare
                // throw in OnSave.
                throw e;
            }
        }

        /// <summary>
        /// Any existing export file is deleted only after the transform succeeds, so a failed
        /// transform leaves that file in place.
        /// </summary>
        public override void OnExport(string exportFilePath)
        {
            try
            {
                B1S2SRF b1s2srfTransform = new B1S2SRF();
                b1s2srfTransform.XmlInputString = Data as string;
                if (!b1s2srfTransform.Transform())
                {
                    MessageBox.Show(LocalizationResource.TransformB1S2SRF_ErrorString1, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else
                {
                    if (File.Exists(exportFilePath))
                    {
                        File.Delete(exportFilePath);
                    }
                    // With an empty exportFilePath neither branch writes. File.Exists returns
                    // false for an empty path, so nothing is deleted either.
                    if (b1s2srfTransform.Srfpath == string.Empty && exportFilePath != string.Empty)
                    {
                        XmlDocument srfdoc = new XmlDocument();
                        srfdoc.XmlResolver = null;
                        srfdoc.LoadXml(b1s2srfTransform.XmlOutputString);
                        srfdoc.Save(exportFilePath);
                    }
                    else if (exportFilePath != string.Empty)
                    {
                        File.Copy(b1s2srfTransform.Srfpath, exportFilePath, true);
                    }
                }
            }
            catch (Exception e)
            {
                string strError = e.Message;
                throw e;
            }
        }

        protected override void OnLoadData()
        {
            // An empty FilePath, or a transform that fails, leaves Data as it was, and no error is
            // shown.
            if (!string.IsNullOrEmpty(FilePath))
            {
                SRF2B1S srf2b1s = new SRF2B1S();
                srf2b1s.SrfPath = FilePath;
                if (srf2b1s.Transform())
                {
                    Data = srf2b1s.XmlOutputString;
                }
            }
        }
    }
}
