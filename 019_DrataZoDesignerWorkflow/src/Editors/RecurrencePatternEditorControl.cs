/*
 * Editor part that lets the user choose a recurrence kind (minute, hourly, weekly, monthly or
 * yearly) from a combo box and hosts a matching child editor in patternHost. Choosing one of these
 * kinds creates a new child editor that holds a blank pattern of that kind. Assigning
 * SelectedValue first selects the matching kind, which may rebuild the child, and then hands the
 * given pattern to whichever child is current. Reading SelectedValue returns the current child's
 * pattern.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DrataZo.Designer.Workflow.Expressions.Timer;
using DrataZo.Designer.Workflow.Expressions;
using DrataZo.Designer.Workflow.Resources.Globalization;

namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// Interaction logic for RecurrencePatternEditorControl.xaml
    /// </summary>
    public partial class RecurrencePatternEditorControl : UserControl, IEditorPart
    {

        #region Fields

        /// <summary>
        /// The child editor shown in patternHost. Both the getter and the setter of SelectedValue
        /// forward to it.
        /// </summary>
        IEditorPart m_editor;
        /// <summary>
        /// Last value given to the SelectedValue setter; it is kept only to pass it on to m_editor.
        /// </summary>
        object m_selectedValue;

        #endregion

        #region Ctor

        public RecurrencePatternEditorControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Override
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e); 

            // Maps each Patterns name to its localized label from the resource named
            // Recurrence_Pattern_ plus that name, e.g. Weekly reads Recurrence_Pattern_Weekly. The
            // key, not the label, is what the combo box's SelectedValue yields.
            Dictionary<string, string> items = new Dictionary<string, string>();

            foreach (string patternType in Enum.GetNames(typeof(Patterns)))
            {
                string resourceName = string.Format("Recurrence_Pattern_{0}", patternType);
                items.Add(patternType, GlobalizationResourceManager.GetResource(resourceName));
            }          

            this.comboBoxPatterns.ItemsSource = items;
            this.comboBoxPatterns.DisplayMemberPath = "Value";
            this.comboBoxPatterns.SelectedValuePath = "Key";
            // The handler is attached before SelectedIndex is set, so the initial selection
            // already fires it and creates the hourly editor. With the opposite order, m_editor
            // would stay null until the user picks a kind.
            this.comboBoxPatterns.SelectionChanged += new SelectionChangedEventHandler(comboBoxPatterns_SelectionChanged);
            this.comboBoxPatterns.SelectedIndex = 1;// 0 is minute ,1 is hourly
        }

        private void comboBoxPatterns_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.comboBoxPatterns.SelectedIndex != -1)
            {             

                Type enumTarget = typeof(Patterns);
                // AddedItems holds the dictionary entry just selected. Its Key is the enum name,
                // which is parsed back into a Patterns value.
                KeyValuePair<string, string> selectedItem = (KeyValuePair<string, string>)e.AddedItems[0];
                Patterns patternType = (Patterns)Enum.Parse(enumTarget, selectedItem.Key);

                switch (patternType)
                {
                    case Patterns.Minute:
                        this.m_editor = new MinEditorControl();
                        // Each listed branch pairs the child editor with a new, empty pattern of
                        // the same kind, so switching kinds discards what was entered in the
                        // previous editor.
                        this.m_editor.SelectedValue = new TimerMinutePattern();
                        break;
                    case Patterns.Hourly:
                        this.m_editor = new HourlyEditorControl();
                        this.m_editor.SelectedValue = new TimerHourlyPattern();
                        break;
                    case Patterns.Weekly:
                        this.m_editor = new WeeklyEditorControl();
                        this.m_editor.SelectedValue = new TimerWeeklyPattern();                        
                        break;
                    case Patterns.Monthly:
                        this.m_editor = new MonthlyEditorControl();
                        this.m_editor.SelectedValue = new TimerMonthlyPattern();                        
                        break;
                    case Patterns.Yearly:
                        this.m_editor = new YearlyEditorControl();
                        this.m_editor.SelectedValue = new TimerYearlyPattern();
                        break;
                    default:
                        break;
                }
                this.m_editor.OnInit();
                this.patternHost.Content = this.m_editor;
            }
        }
        #endregion

        #region IEditorPart Members

        public object SelectedValue
        {
            get 
            {
                ITimerRecurrencePattern mPattern = null;

                // With no selection, m_editor is not read and null is returned. Otherwise the
                // result is whatever the child editor reports, cast to the pattern interface.
                if (this.comboBoxPatterns.SelectedIndex != -1)
                {
                    mPattern = this.m_editor.SelectedValue as ITimerRecurrencePattern;
                }

                return mPattern;
            }
            set 
            {
                this.m_selectedValue = value;
                // Selecting the matching kind may fire SelectionChanged, which swaps in a new
                // child with a blank pattern; the lines after this chain then overwrite that blank
                // pattern with the given one. Example: a TimerWeeklyPattern selects Weekly, a
                // WeeklyEditorControl with an empty TimerWeeklyPattern is built, and the given
                // pattern then replaces it. If that kind was already selected, no event fires and
                // the current child receives the value.
                if (this.m_selectedValue is TimerHourlyPattern)
                {
                    this.comboBoxPatterns.SelectedValue = Patterns.Hourly.ToString();
                }
                else if (this.m_selectedValue is TimerWeeklyPattern)
                {
                    this.comboBoxPatterns.SelectedValue = Patterns.Weekly.ToString();
                }
                else if (this.m_selectedValue is TimerMonthlyPattern)
                {
                    this.comboBoxPatterns.SelectedValue = Patterns.Monthly.ToString();
                }
                else if (this.m_selectedValue is TimerYearlyPattern)
                {
                    this.comboBoxPatterns.SelectedValue = Patterns.Yearly.ToString();
                }
                else if (this.m_selectedValue is TimerMinutePattern)
                {
                    this.comboBoxPatterns.SelectedValue = Patterns.Minute.ToString();
                }

                this.m_editor.SelectedValue = this.m_selectedValue;
                this.m_editor.OnInit();
                this.patternHost.Content = this.m_editor;
            }
        }

        public void OnInit()
        {
            
        }

        #endregion
    }
}
