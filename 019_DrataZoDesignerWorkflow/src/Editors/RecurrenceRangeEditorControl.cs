/*
 * Editor part for the range of a recurrence: a start date plus one of three end rules chosen by
 * radio buttons (no end, end after a number of occurrences, or end by a date). Reading
 * SelectedValue builds a new TimerRecurrenceRange from the controls each time, and assigning it
 * fills the controls from a given range. The Checked handlers give the occurrence box or the end
 * date a starting value when their option is picked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DrataZo.Designer.Workflow.Expressions.Timer;
using GALTEREL.Windows.Controls;

namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// Interaction logic for RecurrenceRangeEditorControl.xaml
    /// </summary>
    public partial class RecurrenceRangeEditorControl : UserControl, IEditorPart
    {
        TimerRecurrenceRange m_range;
        public RecurrenceRangeEditorControl()
        {
            InitializeComponent();
        }

        #region IEditorPart Members

        public object SelectedValue
        {
            get
            {
                // A new range is built on every read, so a result handed out earlier is not
                // changed by later edits. If no radio button is checked, EndPattern keeps the
                // range's default.
                this.m_range = new TimerRecurrenceRange();
                this.m_range.StartDate = this.datePickerStartDate.SelectedDate;

                if (this.radioButtonNoEndDate.IsChecked == true)
                {
                    this.m_range.EndPattern = TimerRecurrenceEndPattern.NoEndDate;
                }
                else if (this.radioButtonEndAfter.IsChecked == true)
                {
                    this.m_range.EndPattern = TimerRecurrenceEndPattern.EndAfter;
                    // EndValue carries a different type for each rule: the occurrence box text as
                    // a string here, a nullable DateTime for EndBy, and nothing for NoEndDate.
                    this.m_range.EndValue = this.vtbxOccurences.Text;
                }
                else if (this.radioButtonEndBy.IsChecked == true)
                {
                    this.m_range.EndPattern = TimerRecurrenceEndPattern.EndBy;
                    this.m_range.EndValue = this.datePickerEndBy.SelectedDate;
                }
                return this.m_range;
            }
            set
            {
                this.m_range = value as TimerRecurrenceRange;

                // A null value, or one that is not a TimerRecurrenceRange, leaves every control as
                // it was.
                if (this.m_range != null)
                {
                    this.datePickerStartDate.SelectedDate = this.m_range.StartDate;
                    switch (this.m_range.EndPattern)
                    {
                        case TimerRecurrenceEndPattern.NoEndDate:
                            this.radioButtonNoEndDate.IsChecked = true;
                            this.radioButtonEndAfter.IsChecked = false;
                            this.radioButtonEndBy.IsChecked = false;
                            break;
                        case TimerRecurrenceEndPattern.EndAfter:
                            this.radioButtonNoEndDate.IsChecked = false;
                            this.radioButtonEndAfter.IsChecked = true;
                            this.radioButtonEndBy.IsChecked = false;
                            // EndValue is turned into text, so a string or a number both display.
                            // For EndBy it is read back with as DateTime?, which gives null when
                            // it holds anything else.
                            this.vtbxOccurences.Text = this.m_range.EndValue.ToString();
                            break;
                        case TimerRecurrenceEndPattern.EndBy:
                            this.radioButtonNoEndDate.IsChecked = false;
                            this.radioButtonEndAfter.IsChecked = false;
                            this.radioButtonEndBy.IsChecked = true;
                            this.datePickerEndBy.SelectedDate = m_range.EndValue as DateTime?;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        public void OnInit()
        {

        }


        #endregion

        private void radioButtonEndAfter_Checked(object sender, RoutedEventArgs e)
        {
            // Seeds "0" only when the box is empty, so a count typed earlier survives switching
            // between options.
            if (this.radioButtonEndAfter.IsChecked == true && string.IsNullOrEmpty(this.vtbxOccurences.Text))
            {
                this.vtbxOccurences.Text = "0";
            }
        }

        private void radioButtonEndBy_Checked(object sender, RoutedEventArgs e)
        {
            if (this.radioButtonEndBy.IsChecked == true)
            {
                // An empty end date defaults to the current local date and time when EndBy is
                // picked; an existing date is kept.
                if (!this.datePickerEndBy.SelectedDate.HasValue)
                {
                    this.datePickerEndBy.SelectedDate = DateTime.Now;
                }
            }
        }
    }
}
