/*
 * Edits a weekly value with a combobox that lists every DayOfWeek name, each shown through its
 * localized resource text. SelectedValue only reads and writes the control's DataContext, so
 * whatever is assigned becomes the data context for the control's contents.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DrataZo.Designer.Workflow.Resources.Globalization;
using DrataZo.Designer.Workflow.Editors;

namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// Interaction logic for WeeklyEditorControl.xaml
    /// </summary>
    public partial class WeeklyEditorControl : System.Windows.Controls.UserControl, IEditorPart
    {
        public WeeklyEditorControl()
        {
            InitializeComponent();
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
           
            // Form a list to examine the combobox and load the resource.
            Dictionary<string, string> days = new Dictionary<string, string>();
            // Keys are the enum names, Sunday through Saturday, and values are the localized
            // texts. Because SelectedValuePath is "Key", choosing the entry displayed for Monday
            // yields the selected value "Monday", not the translated text.
            foreach (string item in Enum.GetNames(typeof(DayOfWeek)))
            {
                string enumName = item;
                days.Add(item, GlobalizationResourceManager.GetResource(enumName));
            }

            comboBoxDays.ItemsSource = days;
            comboBoxDays.DisplayMemberPath = "Value";
            comboBoxDays.SelectedValuePath = "Key";
        }

        /// <summary>
        /// The value style is int.
        /// </summary>
        public Object SelectedValue
        {
            get
            {
                return DataContext;
            }
            set
            {
                DataContext = value;
            }
        }

        public void OnInit()
        {

        }
    }
}
