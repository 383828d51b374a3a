using System;
using System.Collections.Generic;
using System.Collections;
using B1CRAddIn.Controls.Tree;
using CrystalDecisions.CrystalReports.Engine;


namespace talsaFen.CrystalReport
{
    #region ReportModel
    /// <summary>
    /// The entry point of the all information
    /// The ReportModel contains the information consisting of
    /// CrystalReports and its translation when the document is created
    /// Data is stored in the viewmodel
    /// </summary>
    public class ReportModel : ITreeModel, IDisposable
    {
        #region fileds
        private ReportNode _root = null;
        private string _reportPath = string.Empty;
        #endregion

        #region ITreeModel
        /// <summary>
        /// Get the child nodes of parent node
        /// </summary>
        /// <param name="parent">parent node</param>
        /// <returns>the collection of child nodes</returns>
        public IEnumerable GetChildren(object parent)
        {
            // A null parent stands for the root, as the tree view asks for top-level items.
            if (parent == null)
            {
                parent = _root;
            }
            // On a leaf this returns null rather than an empty sequence.
            return (parent as ReportNode).ChildNodes;
        }

        /// <summary>
        /// Indicate if the node has children node
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        public bool HasChildren(object parent)
        {
            if (parent == null)
            {
                parent = _root;
            }

            return (parent as ReportNode).HasChild();
        }
        #endregion

        #region IDispose
        /// <summary>
        /// IDispose for empty
        /// </summary>
        public void Dispose()
        {

        }
        #endregion

        /// <summary>
        /// Parse the CrystalReports and get the model
        /// </summary>
        /// <param name="rptFilePath">CrystalReports file path</param>
        /// <returns>the object(ViewModel)</returns>
        public static ReportModel Parse(string rptFilePath)
        {
            ReportModel Model = new ReportModel();
            try
            {
                // A missing file is reported as RptFileNotExistException before any load is tried.
                if (System.IO.File.Exists(rptFilePath) == false)
                {
                    throw new RptFileNotExistException();
                }
                // ReportPath is set before loading, so a load failure still leaves the path set on
                // the model that is about to be discarded.
                Model.ReportPath = rptFilePath;

                ReportDocument reportDoc = new ReportDocument();
                reportDoc.Load(rptFilePath);

                ReportBuilder reportBuilder = new ReportBuilder(reportDoc);
                Model.Root = reportBuilder.GetReportTree();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return Model;
        }

        /// <summary>
        /// Generate report and save it beside the loaded report
        /// </summary>
        /// <param name="language">target language in langeuage long name</param>
        /// <returns>the saved path</returns>
        public string GenerateReport(string language)
        {
            if (Root == null) return string.Empty;

            ReportCRReport ReportItem = Root as ReportCRReport;
            // Only a tree whose root is a ReportCRReport can be written out. Any other root gives
            // an empty string.
            if (ReportItem == null) return string.Empty;

            ReportDocument rptDoc = ReportItem.GenerateReport(language);
            if (rptDoc != null)
            {
                string fileName = System.IO.Path.GetFileNameWithoutExtension(this._reportPath);
                string shortName = language;

                // Translate from long language name 
                // to short language name with LanguageUtil
                ILanguageUtil util = CompanyUtilImpl.Instance as ILanguageUtil;
                // Without the language utility, the long name passed in goes into the file name
                // unchanged.
                if (util != null)
                {
                    shortName = util.FullNameToShortName(language);
                }

                // For example, "Sales.rpt" with short name "de" is saved as "Sales_de.rpt" in the
                // same folder as the source report.
                fileName = fileName + "_" + shortName + ".rpt";
                string saveToPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(this._reportPath), fileName);
                rptDoc.SaveAs(saveToPath);

                return saveToPath;
            }
            return string.Empty;
        }

        /// <summary>
        /// Get the node by node name
        /// </summary>
        /// <param name="name">the specified node's name</param>
        /// <returns></returns>
        public ReportNode GetNodeByName(String name)
        {
            if (Root == null) return null;
            // The search is depth-first and returns the first match. A formula field and its text
            // item share one name, so this returns the field, not the text item.
            return GetNodeByName(Root, name);
        }

        /// <summary>
        /// Get the node by its full path
        /// </summary>
        /// <param name="name">the specified node's full path</param>
        /// <returns></returns>
        public ReportNode GetNodeByFullPath(String name)
        {
            if (Root == null) return null;
            // FullPath tells those two apart: the text item's path ends with the name twice, as in
            // "...\\__x\\__x".
            return GetNodeByFullPath(Root, name);
        }

        public void AddTranslation(string language, string value, bool bUpdate)
        {
            if (Root == null) return;
            Root.AddTranslation(language, value, bUpdate);
        }

        public void RemoveTranslation(string language)
        {
            if (Root == null) return;
            Root.RemoveTranslation(language);
        }

        /// <summary>
        /// Add the translation changed handler
        /// </summary>
        /// <param name="handler">handler method</param>
        public void AddTranslationHandler(EventHandler handler)
        {
            if (Root == null || handler == null) return;
            // Each call subscribes again. Adding the same handler twice makes it run twice per
            // change, and each remove takes off one subscription. Items added to the tree later
            // are not subscribed.
            AddTranslationHandlerInternal(Root, handler);
        }

        /// <summary>
        /// Remove the translation changed handler
        /// </summary>
        /// <param name="handler">handler method</param>
        public void RemoveTranslationHandler(EventHandler handler)
        {
            if (Root == null || handler == null) return;
            RemoveTranslationHandlerInternal(Root, handler);
        }

        /// <summary>
        /// Set the lock state of selected nodes
        /// </summary>
        /// <param name="langList">The id is ShortName of language, value is true or false which represent translation is lock</param>
        public void UpdateTranslation(Dictionary<string, bool> langList)
        {
            if (this.Root == null)
            {
                return;
            }
            // Only the language keys are used further down. The lock state itself comes from each
            // node's IsLocked.
            Root.UpdateLockedTrans(langList);
        }

        /// <summary>
        /// Get/Set the root node
        /// </summary>
        public ReportNode Root
        {
            get
            {
                return _root;
            }
            set
            {
                _root = value;
            }
        }

        /// <summary>
        /// Get/Set the loaded crystal report path
        /// </summary>
        public string ReportPath
        {
            get
            {
                return _reportPath;
            }
            set
            {
                _reportPath = value;
            }
        }
        #region private method
        private ReportNode GetNodeByName(ReportNode node, string name)
        {
            if (node.Name == name)
                return node;
            if (node.HasChild())
            {
                foreach (ReportNode childNode in node.ChildNodes)
                {
                    ReportNode ret = GetNodeByName(childNode, name);
                    if (ret != null)
                        return ret;
                }
            }
            return null;
        }

        private ReportNode GetNodeByFullPath(ReportNode node, string fullPath)
        {
            if (node.FullPath == fullPath)
                return node;
            if (node.HasChild())
            {
                foreach (ReportNode childNode in node.ChildNodes)
                {
                    ReportNode ret = GetNodeByFullPath(childNode, fullPath);
                    if (ret != null)
                        return ret;
                }
            }
            return null;
        }

        private void AddTranslationHandlerInternal(ReportNode node, EventHandler handler)
        {
            ReportItem item = node as ReportItem;
            if (item != null)
            {
                item.TranslationChangedEvent += handler;
            }
            if (node.HasChild())
            {
                foreach (ReportNode child in node.ChildNodes)
                {
                    AddTranslationHandlerInternal(child, handler);
                }
            }
        }

        private void RemoveTranslationHandlerInternal(ReportNode node, EventHandler handler)
        {
            ReportItem item = node as ReportItem;
            if (item != null)
            {
                item.TranslationChangedEvent -= handler;
            }
            if (node.HasChild())
            {
                foreach (ReportNode child in node.ChildNodes)
                {
                    RemoveTranslationHandlerInternal(child, handler);
                }
            }
        }
        #endregion
    }
    #endregion
 
    /// <summary>
    /// CrystalReports:Parameters
    /// </summary>
    public class ReportParameterField : ReportContainer
    {
        #region Fields
        private const int PROMPTTEXT_INDEX = 0;
        #endregion

        public ReportParameterField(string name, ReportNode parent)
            : base(name, parent)
        {

        }

        /// <summary>
        /// Build Container based on CrystalReports.RptObj
        /// </summary>
        /// <param name="relatedObj">CrystalReports.RptObj</param>
        public override void Construct(object relatedObj)
        {
            _relatedObj = relatedObj;
            ParameterFieldDefinition param = _relatedObj as ParameterFieldDefinition;
            if (param != null)
            {
                // The field always has exactly one child, a text item named by
                // PARAMETER_PROMPTTEXT and holding the prompt. Update relies on that child being
                // at PROMPTTEXT_INDEX.
                ReportItem item = new ReportTextItem(PARAMETER_PROMPTTEXT, param.PromptText, this);
                item.Construct(param);
                AddNode(item);
            }

        }

        public override String GetDescription()
        {
            return "ParameterField";
        }

        #region Internal metod
        protected override void Update(string language)
        {
            if (!HasChild()) return;
            ParameterFieldDefinition param = _relatedObj as ParameterFieldDefinition;
            if (param != null)
            {
                try
                {
                    ReportNode node = GetChildNode(PROMPTTEXT_INDEX);
                    // A locked prompt is left as it is. An unlocked one takes the translation, or
                    // an empty string when that language has none.
                    if (node != null && node.IsLocked == false)
                    {
                        param.PromptText = node.GetTranslation(language);
                    }
                }
                catch (Exception e)
                {
                    // An exception from setting the prompt is caught, and this parameter keeps its
                    // earlier prompt.
                    String failMessage = e.Message;
                }
            }
        }

        public string ReportName
        {
            get
            {
                CrystalDecisions.Shared.ParameterField param = _relatedObj as CrystalDecisions.Shared.ParameterField;
                // This throws UnknownException whenever the stored object is not a
                // CrystalDecisions.Shared.ParameterField.
                if (param == null)
                {
                    throw new UnknownException("Cann't get the report name");
                }

                return param.ReportName;
                
            }
        }
        #endregion
    }

}
