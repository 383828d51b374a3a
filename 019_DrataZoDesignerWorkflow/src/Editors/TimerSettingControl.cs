/*
 * Switches between a one-time and a recurring timer editor and builds the TimerSetting they edit.
 * Callers set SelectedValue first, which turns the definition into m_setting, then call OnInit.
 * OnInit's radio check fires Checked and so ShowPart. Reading SelectedValue copies the shown
 * part's pattern into m_setting. Each switch creates a new editor, seeded with the setting's
 * pattern when it has the right type and with a new pattern otherwise.
 */
using System.Windows.Controls;
using DrataZo.Designer.Workflow.Expressions;
using DrataZo.Designer.Workflow.Expressions.Timer;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Resources.Globalization;

namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// Timer of an event: once at a date (DateTimeEditorControl) or recurring
    /// (RecurrenceEditorControl). It takes a TimerEventDefinitionModel and gives a TimerSetting.
    /// </summary>
    public class TimerSettingControl : UserControl, IEditorPart
    {
        private readonly RadioButton m_oneTime = new RadioButton { Content = GeneralResources.Timer_OneTime, GroupName = "Timer" };
        private readonly RadioButton m_recurrence = new RadioButton { Content = GeneralResources.Timer_Recurrence, GroupName = "Timer" };
        private readonly ContentControl m_container = new ContentControl();
        private TimerSetting m_setting;
        private IEditorPart m_part;

        public TimerSettingControl()
        {
            StackPanel choice = new StackPanel { Orientation = Orientation.Horizontal };
            choice.Children.Add(m_oneTime);
            choice.Children.Add(m_recurrence);
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(choice, Dock.Top);
            panel.Children.Add(choice);
            panel.Children.Add(m_container);
            Content = panel;
            // m_setting.Pattern changes only when SelectedValue is read, so switching away drops
            // the shown part's edits and switching back starts from the stored pattern.
            m_oneTime.Checked += (s, e) => ShowPart(m_setting.Pattern as TimeDateTriggerPattern ?? new TimeDateTriggerPattern(), new DateTimeEditorControl());
            m_recurrence.Checked += (s, e) => ShowPart(m_setting.Pattern as TimeCycleTriggerPattern ?? new TimeCycleTriggerPattern(), new RecurrenceEditorControl());
        }

        /// <summary>
        /// The Checked handlers read m_setting, so SelectedValue must be set before a radio is
        /// checked.
        /// </summary>
        private void ShowPart(ITimerTriggerPattern pattern, IEditorPart part)
        {
            m_part = part;
            m_part.SelectedValue = pattern;
            m_part.OnInit();
            m_container.Content = m_part;
        }

        public object SelectedValue
        {
            get
            {
                // Needs a part shown by OnInit; a part value that is no ITimerTriggerPattern
                // leaves Pattern null.
                m_setting.Pattern = m_part.SelectedValue as ITimerTriggerPattern;
                return m_setting;
            }
            set
            {
                TimerEventDefinitionModel definition = value as TimerEventDefinitionModel;
                // A value that is no TimerEventDefinitionModel, null included, starts from an
                // empty TimerSetting.
                m_setting = definition == null ? new TimerSetting() : TimerExpressionProvider.GetTimerSetting(definition);
            }
        }

        public void OnInit()
        {
            // Any other pattern, or none, opens the one-time editor.
            if (m_setting.Pattern is TimeCycleTriggerPattern)
            {
                m_recurrence.IsChecked = true;
            }
            else
            {
                m_oneTime.IsChecked = true;
            }
        }
    }
}
