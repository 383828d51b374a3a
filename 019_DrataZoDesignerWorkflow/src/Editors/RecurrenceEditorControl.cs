/*
 * Editor part for a time-cycle trigger that combines a start-time picker, a range editor and a
 * pattern editor. A caller assigns SelectedValue, then calls OnInit to push the stored start time,
 * range and pattern into the child controls. Reading SelectedValue later copies the child values
 * back into that same object, so the child controls hold the live state until it is read.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DrataZo.Designer.Workflow.Expressions.Timer;
using GALTEREL.Windows.Controls;
using System.ComponentModel;


namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// Interaction logic for RecurrenceEditorControl.xaml
    /// </summary>
    public partial class RecurrenceEditorControl : UserControl, IEditorPart
    {
        public RecurrenceEditorControl()
        {
            InitializeComponent();
        }

        #region IEditorPart Members

        public object SelectedValue
        {
            get 
            {
                // Reuses the object held in DataContext, so reading SelectedValue writes into that
                // object. A new pattern is created only when DataContext is not a
                // TimeCycleTriggerPattern.
                TimeCycleTriggerPattern mExpression = this.DataContext as TimeCycleTriggerPattern;
                if (null == mExpression)
                {
                    mExpression = new TimeCycleTriggerPattern();
                }
                mExpression.StartTime = this.timePickerStartDate.SelectedTime;
                mExpression.Range = this.rangeControl.SelectedValue as TimerRecurrenceRange;
                mExpression.Pattern = this.patternControl.SelectedValue as ITimerRecurrencePattern;
                return mExpression;
            }
            set 
            {
                this.DataContext = value;
            }
        }
        public void OnInit()
        {
            TimeCycleTriggerPattern mExpression = this.DataContext as TimeCycleTriggerPattern;
            if (null != mExpression)
            {
                // A missing pattern defaults to hourly. The default is written onto the stored
                // object before the pattern editor receives it.
                if (null == mExpression.Pattern)
                {
                    mExpression.Pattern = new TimerHourlyPattern();
                }

                this.timePickerStartDate.SelectedTime = mExpression.StartTime;
                this.rangeControl.SelectedValue = mExpression.Range;
                this.patternControl.SelectedValue = mExpression.Pattern;
            }
        }
        #endregion
    }
}
