/*
 * Editor part that lets the user choose a script template type from a combo box and shows the
 * matching template editor below it. The type list comes from the ScriptTemplateType enum names
 * with localized labels. Only Approval has an editor, read from
 * ApprovalScriptTemplateControl.Instance, and any other type leaves the area empty. SelectedValue
 * forwards to the editor currently shown, so its result depends on the current selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using DrataZo.Designer.Workflow.Editors.UserControls;
using DrataZo.Designer.Workflow.Resources.Globalization;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// Interaction logic for ScriptTemplateControl.xaml
    /// </summary>    
    public partial class ScriptTemplateControl : UserControl, IEditorPart
    {
        List<string> m_TemplateTypes;
        IEditorPart m_CurrentEditPart;
        bool OnTemplate = false;//判断是否有选择审批模板
        public ScriptTemplateControl()
        {
            InitializeComponent();
            m_TemplateTypes = new List<string>();
            // Init runs from the constructor, so the combo box is filled and its first item
            // selected before the control is shown.
            Init();
        }

        private void Init()
        {
            string resourceType = "ScriptTemplateType_";
            Dictionary<string, string> items = new Dictionary<string, string>();

            // The list is filled from the enum only while it is empty; when called from the
            // constructor it is always empty at this point.
            if (this.m_TemplateTypes.Count == 0)
            {
                m_TemplateTypes = Enum.GetNames(typeof(ScriptTemplateType)).ToList();
            }

            string resourceString;
            foreach (string templateType in m_TemplateTypes)
            {
                // Labels come from resources named ScriptTemplateType_ plus the type name, e.g.
                // ScriptTemplateType_Approval. The key stays the raw enum name.
                resourceString = GlobalizationResourceManager.GetResource(string.Format("{0}{1}", resourceType, templateType));
                items.Add(templateType, resourceString);
            }

            ComboBoxScriptTemplateType.ItemsSource = items;
            ComboBoxScriptTemplateType.DisplayMemberPath = "Value";
            ComboBoxScriptTemplateType.SelectedValuePath = "Key";
            ComboBoxScriptTemplateType.SelectionChanged += new SelectionChangedEventHandler(ComboBoxScriptTemplateType_SelectionChanged);
            // Setting index 0 fires the already-attached handler, which picks the editor for the
            // first enum type. The next line then sets the Approval editor as current whichever
            // type that was.
            ComboBoxScriptTemplateType.SelectedIndex = 0;
            m_CurrentEditPart = ApprovalScriptTemplateControl.Instance;//默认选择审批模板
        }


        private void ComboBoxScriptTemplateType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (0 <= ComboBoxScriptTemplateType.SelectedIndex)
            {
                // SelectedValue is the dictionary key because SelectedValuePath is Key, so it
                // parses back to the enum.
                ScriptTemplateType mType = (ScriptTemplateType)Enum.Parse(typeof(ScriptTemplateType), ComboBoxScriptTemplateType.SelectedValue.ToString());
               
                switch (mType)
                {
                    case ScriptTemplateType.Approval:
                        OnTemplate = true;//说明选择了审批模板
                        m_CurrentEditPart = ApprovalScriptTemplateControl.Instance;
                        m_CurrentEditPart.OnInit();//进行初始化
                        break;
                   
                    default:
                        OnTemplate = false;
                        m_CurrentEditPart = null;
                        break;
                }
                if (m_CurrentEditPart != null)
                    m_CurrentEditPart.OnInit();

                ContentControlContainer.Content = m_CurrentEditPart;
            }
            else if (-1 == ComboBoxScriptTemplateType.SelectedIndex)
            {
                // A cleared selection empties the container and leaves no current editor.
                m_CurrentEditPart = null;
                ContentControlContainer.Content = m_CurrentEditPart;
            }

        }

        #region IEditorPart members

        public object SelectedValue
        {
            get { return m_CurrentEditPart.SelectedValue; }
            set { m_CurrentEditPart.SelectedValue = value as string; }
        }

        public void OnInit()
        {
            
        }

        #endregion
    }
}
