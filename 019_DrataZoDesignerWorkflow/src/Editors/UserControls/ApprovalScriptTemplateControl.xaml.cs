/*
 * Builds an approval script from a template by letting the user pick a data object of the active
 * process and an approval type. OnInit fills both combo boxes: data objects from the current
 * process model, and types from the ScriptTemplateApprovalType enum. Reading SelectedValue formats
 * the template with the two selected keys. One instance is created on first use of Instance and
 * shared, so its selections survive between uses unless SetDefault resets them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Workflow.Resources.Globalization;


namespace DrataZo.Designer.Workflow.Editors.UserControls
{
    /// <summary>
    /// ApprovalScriptTemplateControl.xaml
    /// </summary>
    public partial class ApprovalScriptTemplateControl : UserControl, IEditorPart
    {
        static ApprovalScriptTemplateControl m_Instance;

        List<string> m_DataObjects;
        List<string> m_ApprovalTypes;
        object m_SelectedValue;
        /// <summary>
        /// {0} receives the data object's WFID and {1} the approval type's enum name; each doubled
        /// quote in this verbatim string comes out as a single quote character in the script.
        /// </summary>
        string m_ApprovalTemplateString = @"var udoKey = CurrentProcess.DataObject('{0}').getItem('Key');
var udoType = CurrentProcess.DataObject('{0}').getItem('ObjType');
var udoSvc = company.getGeneralService(udoType);
var udoSvcParam = udoSvc.getGeneralDataParam();
udoSvcParam.put(""DocEntry"", udoKey);
var udo = udoSvc.getByParams(udoSvcParam);
udo.put(""RequestStatus"", ""{1}"");
udoSvc.update(udo);
";

        public ApprovalScriptTemplateControl()
        {
            InitializeComponent();
            this.m_DataObjects = new List<string>();
            this.m_ApprovalTypes = new List<string>();
        }

        /// <summary>
        /// Lazily created on first access and then reused.
        /// </summary>
        public static ApprovalScriptTemplateControl Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new ApprovalScriptTemplateControl();
                }
                return m_Instance;
            }
        }

        public object SelectedValue
        {
            get
            {
                string selectedValDataObj = "";
                // With no data object selected, {0} becomes an empty string. An approval type must
                // be selected, otherwise ToString on null throws, as happens before OnInit has
                // run.
                if (ComboBoxDataObject.SelectedValue != null)
                {
                    selectedValDataObj = ComboBoxDataObject.SelectedValue.ToString();
                }
                m_SelectedValue = string.Format(m_ApprovalTemplateString,
                    selectedValDataObj,
                    ComboBoxApprovalType.SelectedValue.ToString());

                return m_SelectedValue;
            }
            set
            {
                m_SelectedValue = value;
            }
        }

        private void InitDataObjectList()
        {
            // Data objects are read from the root model of the active view on each call, so
            // calling OnInit again reflects the current process.
            ProcessModel pm = (ProcessModel)DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(DesignerEnvironment.Instance.ActiveViewModelProxy.RootModelID);
            List<BaseElementModel> listDataObject = pm.GetElementByType(typeof(DataObjectModel)).ToList();
            Dictionary<string, string> listDO = new Dictionary<string, string>();
            foreach (BaseElementModel dataobject in listDataObject)
            {
                string showDo = dataobject.WFID + " - " + (dataobject as FlowElementModel).Name;
                string key = dataobject.WFID;
                // Keys are WFIDs, and Dictionary.Add throws if two data objects share one. The
                // display text is "WFID - Name": WFID "3" and name "Order" show as "3 - Order".
                listDO.Add(key, showDo);
            }
            ComboBoxDataObject.ItemsSource = listDO;
            ComboBoxDataObject.DisplayMemberPath = "Value";
            ComboBoxDataObject.SelectedValuePath = "Key";
            // With an empty list nothing can be selected, so SelectedValue stays null.
            this.ComboBoxDataObject.SelectedIndex = 0;
        }

        private void InitApprovalType()
        {
            string resKey = "ApprovalScriptTemplate_Type_";
            Dictionary<string, string> typeDictionary = new Dictionary<string, string>();

            // The enum names are loaded once and kept in the field; later calls reuse them.
            if (this.m_ApprovalTypes.Count == 0)
            {
                this.m_ApprovalTypes = Enum.GetNames(typeof(ScriptTemplateApprovalType)).ToList();
            }
            
            foreach (string approvalType in this.m_ApprovalTypes)
            {
                // Display text is looked up by prefix plus enum name, so a member X uses resource
                // key "ApprovalScriptTemplate_Type_X". The key stored in the combo box stays the
                // bare enum name.
                string typeName = GlobalizationResourceManager.GetResource(
                    string.Format("{0}{1}", resKey, approvalType));
                typeDictionary.Add(approvalType, typeName);
            }

            ComboBoxApprovalType.ItemsSource = typeDictionary;
            ComboBoxApprovalType.DisplayMemberPath = "Value";
            ComboBoxApprovalType.SelectedValuePath = "Key";
            this.ComboBoxApprovalType.SelectedIndex = 0;
        }

        public void OnInit()
        {
            // Both lists are rebuilt on every call, and each selection resets to its first entry.
            InitDataObjectList();
            InitApprovalType();
        }

        /// <summary>
        /// Restores the first entries without reloading either list.
        /// </summary>
        public void SetDefault()
        {
            this.ComboBoxDataObject.SelectedIndex = 0;
            this.ComboBoxApprovalType.SelectedIndex = 0;
        }
    }
}
