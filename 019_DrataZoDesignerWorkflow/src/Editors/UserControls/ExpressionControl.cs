/*
 * Lets the user pick an expression kind from a combo box and hosts a matching editor part beneath
 * it. On OK, it writes the parent IOSpecificationControl's pending assignments back onto each data
 * input's association. Init fills the combo with an empty first entry plus one localized label per
 * expression type name. SelectionChanged swaps the container content between a command selector, a
 * general expression box, a fields condition editor or nothing, and updates the parent's pending
 * assignment for this input. DoOK and DoCancel raise the OK and Cancel events, and the buttons
 * reach them through the same path as outside callers. SelectedValue forwards to the hosted part,
 * so a part must be selected before it is read or written.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Workflow.Editors.UserControls;
using DrataZo.Designer.Workflow.Expressions;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Resources.Globalization;
using System.Linq;

namespace DrataZo.Designer.Workflow.Editors.UserControls
{
    /// <summary>
    /// авн╪пьт╪нем╪ъ
    /// </summary>
    public partial class ExpressionControl : UserControlBase, IEditorPart
    {
        /// <summary>
        /// Editor part now shown in the container; null while the empty entry, no entry or an
        /// unhandled type is selected.
        /// </summary>
        private IEditorPart m_CurrentEditPart;
        /// <summary>
        /// Names of ExpressionType members offered in the combo; Init replaces an empty list with
        /// every enum name.
        /// </summary>
        private List<string> m_ExpressionTypes;

        /// <summary>
        /// An empty list here makes Init offer every ExpressionType.
        /// </summary>
        public ExpressionControl()
        {
            this.InitializeComponent();
            m_ExpressionTypes = new List<string>();
            Init();
        }

        /// <summary>
        /// Limits the combo to the given names; each must parse as an ExpressionType, because the
        /// selection handler runs Enum.Parse on the chosen key.
        /// </summary>
        public ExpressionControl(string[] expressionTypes)
        {
            this.InitializeComponent();
            m_ExpressionTypes = expressionTypes.ToList<string>();
            Init();
        }

        public List<string> ExpressionTypes
        {
            get { return m_ExpressionTypes; }
        }

        private void Init()
        {
            // Prefix joined to each type name to form its resource key.
            string resourceKey = "ExpressionType_";
            var dictionary = new Dictionary<string, string>();
            
            // No names given means all enum members are offered.
            if (m_ExpressionTypes.Count == 0)
            {
                m_ExpressionTypes = Enum.GetNames(typeof(ExpressionType)).ToList<string>();
            }

            // Added first so it sits at index 0, which the selection handler treats as "no
            // expression".
            dictionary.Add(string.Empty, string.Empty);
            foreach (string ExpressionType in m_ExpressionTypes)
            {
                // For example, the name "Command" looks up the resource "ExpressionType_Command".
                string resValue =
                    GlobalizationResourceManager.GetResource(string.Format("{0}{1}",
                                                                           resourceKey,
                                                                           ExpressionType));
                // A repeated type name makes Dictionary.Add throw ArgumentException.
                dictionary.Add(ExpressionType, resValue);
            }

            // Items are KeyValuePair entries: the localized Value is shown and the type-name Key
            // becomes SelectedValue.
            comboBoxExpressionType.ItemsSource = dictionary;
            comboBoxExpressionType.DisplayMemberPath = "Value";
            comboBoxExpressionType.SelectedValuePath = "Key";
            comboBoxExpressionType.SelectionChanged += new SelectionChangedEventHandler(ComboBoxExpressionType_SelectionChanged);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DoCancel();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            DoOK();
        }

        public event EventHandler OK;
        public event EventHandler Cancel;

        /// <summary>
        /// For each input, the parent's pending assignment decides the change. A None assignment
        /// removes the existing Command assignment. A Command assignment or a FieldCondition
        /// assignment replaces the existing assignment of the same type. Inputs with no pending
        /// assignment, or with any other type, are left as they are.
        /// </summary>
        public void DoOK()
        {
            
            IOSpecificationControl parent = this.ParentControl as IOSpecificationControl;
            foreach (DataInputModel input in parent.GetInputObjects())
            {
                if (parent.GetAssignment(input) != null && parent.GetAssignment(input).Type.Equals(AssignmentType.None))
                {
                    // A None type comes from choosing the empty combo entry, which marks the
                    // pending assignment that way.
                    AssignmentModel PreviousAssignment = input.AssociationRef.Assignments.FirstOrDefault(c => c.Type == AssignmentType.Command);
                    input.AssociationRef.Assignments.Remove(PreviousAssignment);
                }
                else if (parent.GetAssignment(input) != null && parent.GetAssignment(input).Type.Equals(AssignmentType.Command))
                {
                    AssignmentModel CommandAssignment = input.AssociationRef.Assignments.FirstOrDefault(c => c.Type == AssignmentType.Command);
                    input.AssociationRef.Assignments.Remove(CommandAssignment);
                    input.AssociationRef.Assignments.Add(parent.GetAssignment(input));
                }
                else if (parent.GetAssignment(input) != null && parent.GetAssignment(input).Type.Equals(AssignmentType.FieldCondition))
                {
                    AssignmentModel FieldConditionAssignment = input.AssociationRef.Assignments.FirstOrDefault(c => c.Type == AssignmentType.FieldCondition);
                    input.AssociationRef.Assignments.Remove(FieldConditionAssignment);
                    input.AssociationRef.Assignments.Add(parent.GetAssignment(input));
                }
            }

            // Raised only after every input has been processed.
            if (OK != null)
            {
                OK(this, new EventArgs());
            }
        }

        public void DoCancel()
        {
            if (Cancel != null)
            {
                Cancel(this, new EventArgs());
            }
        }

        /// <summary>
        /// Branches on SelectedIndex: above 0 is a real type, 0 is the empty entry, and -1 means
        /// nothing is selected.
        /// </summary>
        private void ComboBoxExpressionType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboBoxExpressionType.SelectedIndex > 0)
            {
                // The Key string is parsed back to the enum; for example, "General" gives
                // ExpressionType.General.
                var type =
                    (ExpressionType)Enum.Parse(typeof(ExpressionType), comboBoxExpressionType.SelectedValue.ToString());
                IOSpecificationControl iosc = this.ParentControl as IOSpecificationControl;
                switch (type)
                {
                    case ExpressionType.Command:
                        m_CurrentEditPart = new CommandSelectorControl();
                        CommandSelectorControl garvanex = m_CurrentEditPart as CommandSelectorControl;
                        // Deferred to Loaded, so the parent gets the selector's SelectedValue as
                        // it stands once the control has loaded, not right after construction.
                        garvanex.Loaded += (object s, RoutedEventArgs ev) =>
                            {
                                if (iosc != null)
                                {
                                    iosc.SetAssignment(this.DataContext as DataInputModel, m_CurrentEditPart.SelectedValue as AssignmentModel);
                                }
                            };

                        break;
                    // The General and FieldsCondition parts don't push an assignment to the parent
                    // here.
                    case ExpressionType.General:
                        m_CurrentEditPart = new GeneralExpressionControl();
                        break;
                    case ExpressionType.FieldsCondition:
                        m_CurrentEditPart = new FieldsConditionControl();
                        break;
                    // Enum names without a case clear this input's pending assignment and leave
                    // the container empty.
                    default:
                        if (iosc != null)
                        {
                            iosc.SetAssignment(this.DataContext as DataInputModel, null);
                        }
                        m_CurrentEditPart = null;
                        break;
                }

                // Content is set before OnInit and before the value is preloaded.
                container.Content = m_CurrentEditPart;
                if (m_CurrentEditPart != null)
                {
                    m_CurrentEditPart.OnInit();
                    // Preloads the first assignment on the association, whatever its type, into
                    // the new part.
                    DataNodeModel model = this.DataContext as DataNodeModel;
                    if (model != null && model.AssociationRef != null && model.AssociationRef.Assignments.Count > 0)
                    {
                        m_CurrentEditPart.SelectedValue = model.AssociationRef.Assignments[0];
                    }
                }
            }
            else if (comboBoxExpressionType.SelectedIndex == 0)
            {
                // Empty entry chosen: drop the part and mark the pending assignment None, so DoOK
                // removes the Command assignment.
                m_CurrentEditPart = null;
                container.Content = null;
                if (this.ParentControl != null)
                {
                    AssignmentModel aModel = (this.ParentControl as IOSpecificationControl).GetAssignment(this.DataContext as DataInputModel);
                    if (aModel != null)
                    {
                        aModel.Type = AssignmentType.None;
                    }
                }

            }
            else if (-1 == comboBoxExpressionType.SelectedIndex)
            {
                // SelectedIndex is -1 when nothing is selected; only the displayed part is
                // cleared.
                m_CurrentEditPart = null;
                container.Content = m_CurrentEditPart;
            }

        }

        /// <summary>
        /// Reads and writes go straight to the hosted part; with no part selected there is nothing
        /// to forward to.
        /// </summary>
        public object SelectedValue
        {
            get
            {
                return m_CurrentEditPart.SelectedValue;
            }
            set
            {
                m_CurrentEditPart.SelectedValue = value;
            }
        }

        /// <summary>
        /// Nothing to do; the combo is already filled by the constructor.
        /// </summary>
        public void OnInit(){}
    }
}
