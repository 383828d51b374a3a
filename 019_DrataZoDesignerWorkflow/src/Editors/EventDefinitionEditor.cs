/*
 * Opens a modal dialog for editing a workflow event definition, choosing the editor part from the
 * model's type. CreateDialog builds the window and hooks its OK button, then OnInit fills it with
 * a timer settings control or a script control and hands it the current value. On OK the edited
 * value is turned back into a model, placed in the window's Tag, and the dialog closes with a true
 * result.
 */
namespace DrataZo.Designer.Workflow.Editors
{
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using GALTEREL.Windows.Controls;
    using DrataZo.Designer.Editors;
    using DrataZo.Designer.Workflow.Expressions;
    using DrataZo.Designer.Workflow.Expressions.Timer;
    using DrataZo.Designer.Workflow.Models;
    using DrataZo.Designer.Workflow.Resources.Globalization;

    /// <summary>
    /// 事件定义编辑器
    /// </summary>
    public class EventDefinitionEditor : ModalSelectorEditorWPF
    {
        private DialogWindow m_window;
        private IEditorPart m_control;

        protected override Window CreateDialog(ITypeDescriptorContext context)
        {
            // Each dialog creation makes a new window and wires its OK handler, so OnInit relies
            // on CreateDialog having run first.
            m_window = new DialogWindow();
            m_window.OKButton.Click += new RoutedEventHandler(OKButton_Click);
            return m_window;
        }

        protected override void OnInit(object value)
        {
            if (value is TimerEventDefinitionModel)
            {
                m_window.Height = 510;
                m_window.Width = 490;
                m_window.Title = GeneralResources.TimerEventSettingEditor_Title;
                m_control = new Editors.TimerSettingControl();
            }
            else if (value is ConditionalEventDefinitionModel)
            {
                m_window.Height = 500;
                m_window.Width = 480;
                m_window.Title = GeneralResources.ScriptEditor_Title;
                m_control = new Editors.ScriptControl();

                // The script control edits plain text, so it receives the condition's Body rather
                // than the model itself.
                if (value != null && (value as ConditionalEventDefinitionModel).Condition != null)
                    value = (value as ConditionalEventDefinitionModel).Condition.Body;
            }

            // For any other value type no control is chosen, and the window is left without
            // content.
            if (m_control == null)
                return;

            m_window.UserContent = m_control;
            // The value is set before OnInit so the control can initialise from it.
            m_control.SelectedValue = value;
            m_control.OnInit();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (m_control is TimerSettingControl)
            {
                var value = m_control.SelectedValue;

                if (value != null)
                {
                    // The timer control's value is a TimerSetting, which TimerExpressionProvider
                    // converts into an event definition model.
                    var timerSetting = (TimerSetting)value;
                    var model = TimerExpressionProvider.GetTimerEventDefinition(timerSetting);
                    m_window.Tag = model;
                }
            }
            else if (m_control is ScriptControl)
            {
                var value = m_control.SelectedValue;

                if (value != null)
                {
                    // A new conditional model is built, and the script text is stored as the body
                    // of its condition expression.
                    var model = new ConditionalEventDefinitionModel();

                    var expression = new ConditionExpressionModel();
                    expression.Body = value.ToString();

                    model.Condition = expression;

                    m_window.Tag = model;
                }
            }

            // The dialog result is true even when no value was produced; Tag is then left unset.
            m_window.DialogResult = true;
            m_window.Close();
        }
    }
}
