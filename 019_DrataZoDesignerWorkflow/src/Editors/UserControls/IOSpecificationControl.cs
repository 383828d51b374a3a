/*
 * Builds the editing grid for an IO specification and holds the assignments chosen for its inputs.
 * SelectedValue takes the specification, and OnInit then lays out a header row plus one row per
 * data input. Each row has an ExpressionControl offering Command and FieldsCondition, bound to its
 * input through DataContext, with this control as ParentControl. GetAssignment and SetAssignment
 * keep at most one pending assignment per input. Apply hands them on through the first
 * ExpressionControl's DoOK.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Workflow.Expressions;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Resources.Globalization;

namespace DrataZo.Designer.Workflow.Editors.UserControls
{
    /// <summary>
    /// One row per data input of an IO specification: the input's data object and an
    /// ExpressionControl for it. The expressions chosen are kept as pending assignments until Apply.
    /// </summary>
    public class IOSpecificationControl : UserControlBase, IEditorPart
    {
        /// <summary>
        /// Keyed by input object: a later SetAssignment for the same input replaces the earlier
        /// one, and a null input is ignored.
        /// </summary>
        private readonly Dictionary<DataInputModel, AssignmentModel> m_assignments = new Dictionary<DataInputModel, AssignmentModel>();
        /// <summary>
        /// Kept in row order, so Apply can reach the first control.
        /// </summary>
        private readonly List<ExpressionControl> m_expressionControls = new List<ExpressionControl>();
        private InputOutputSpecificationModel m_specification;

        public object SelectedValue
        {
            get { return m_specification; }
            // Any other value type leaves the specification null, so OnInit shows only the header
            // row.
            set { m_specification = value as InputOutputSpecificationModel; }
        }

        public void OnInit()
        {
            Grid grid = new Grid();
            // Column 0 sizes to the labels, and column 1 takes the remaining width for the
            // editors.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition());
            AddRow(grid, new TextBlock { Text = GeneralResources.IOSpecControl_InputObjects }, new TextBlock { Text = GeneralResources.IOSpecControl_Expression });
            foreach (DataInputModel input in GetInputObjects())
            {
                ExpressionControl expression = new ExpressionControl(new string[] { ExpressionType.Command.ToString(), ExpressionType.FieldsCondition.ToString() });
                expression.ParentControl = this;
                expression.DataContext = input;
                m_expressionControls.Add(expression);
                // The label falls back to the input's WFID when no data object is referenced.
                AddRow(grid, new TextBlock { Text = input.DataObjectRef == null ? input.WFID : input.DataObjectRef.Name }, expression);
            }
            // The grid scrolls when the inputs outgrow the dialog.
            Content = new ScrollViewer { Content = grid };
        }

        private static void AddRow(Grid grid, UIElement label, UIElement editor)
        {
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            // Both elements go into the row just added; the third AddRow, for example, uses row
            // index 2, and the label stays in column 0 by default.
            Grid.SetRow(label, grid.RowDefinitions.Count - 1);
            Grid.SetRow(editor, grid.RowDefinitions.Count - 1);
            Grid.SetColumn(editor, 1);
            grid.Children.Add(label);
            grid.Children.Add(editor);
        }

        public IEnumerable<DataInputModel> GetInputObjects()
        {
            // With no specification, this gives an empty sequence, never null.
            return m_specification == null ? Enumerable.Empty<DataInputModel>() : m_specification.DataInputs;
        }

        public AssignmentModel GetAssignment(DataInputModel input)
        {
            AssignmentModel assignment = null;
            if (input != null)
            {
                // A null input, or one with no pending assignment, gives null.
                m_assignments.TryGetValue(input, out assignment);
            }
            return assignment;
        }

        public void SetAssignment(DataInputModel input, AssignmentModel assignment)
        {
            if (input != null)
            {
                m_assignments[input] = assignment;
            }
        }

        /// <summary>
        /// Hands the pending assignments to the inputs' associations (ExpressionControl.DoOK covers
        /// every input of this control).
        /// </summary>
        public void Apply()
        {
            // With no inputs there is no control, and nothing is applied.
            if (m_expressionControls.Count > 0)
            {
                m_expressionControls[0].DoOK();
            }
        }
    }
}
