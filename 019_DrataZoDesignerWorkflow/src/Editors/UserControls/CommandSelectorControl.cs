/*
 * Offers every BusinessCommandType name in a combo box and turns the choice into a Command
 * assignment. Reading SelectedValue builds a new AssignmentModel each time, with a From body made
 * by ExpressionProvider.GetExpression from the chosen name and an empty string, and an empty To.
 * Setting it selects the name that GetCommandType reads back from an existing Command assignment.
 * Any other value leaves the selection unchanged, so it stays on the enum's first name unless
 * changed.
 */
using System;
using System.Windows.Controls;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Workflow.Expressions;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Resources.Globalization;

namespace DrataZo.Designer.Workflow.Editors.UserControls
{
    /// <summary>
    /// Picks the business command a data input stands for; its value is a Command assignment whose
    /// source is "command:" (e.g. "BaseOn:"), read back by ExpressionProvider.GetCommandType.
    /// </summary>
    public class CommandSelectorControl : UserControlBase, IEditorPart
    {
        private readonly ComboBox m_commands = new ComboBox();

        public CommandSelectorControl()
        {
            DockPanel panel = new DockPanel();
            panel.Children.Add(new TextBlock { Text = GeneralResources.ExpressionControl_CommandType });
            foreach (string name in Enum.GetNames(typeof(BusinessCommandType)))
            {
                m_commands.Items.Add(name);
            }
            // Starts on the first name, so a value that selects nothing still yields a command.
            m_commands.SelectedIndex = 0;
            panel.Children.Add(m_commands);
            Content = panel;
        }

        public object SelectedValue
        {
            get
            {
                AssignmentModel assignment = new AssignmentModel { Type = AssignmentType.Command };
                assignment.From = new FormalExpressionModel { Body = ExpressionProvider.GetExpression(m_commands.SelectedItem as string, string.Empty) };
                assignment.To = new FormalExpressionModel();
                return assignment;
            }
            set
            {
                AssignmentModel assignment = value as AssignmentModel;
                if (assignment != null && assignment.Type == AssignmentType.Command && assignment.From != null)
                {
                    m_commands.SelectedItem = ExpressionProvider.GetCommandType(assignment.From.Body).ToString();
                }
            }
        }

        /// <summary>
        /// Nothing to prepare; the list is filled in the constructor.
        /// </summary>
        public void OnInit()
        {
        }
    }
}
