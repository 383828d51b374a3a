/*
 * Edits a yearly value with a combobox that lists every name of the Months enum, each shown
 * through its localized resource text. SelectedValue only reads and writes the control's
 * DataContext, so whatever is assigned becomes the data context for the control's contents.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DrataZo.Designer.Workflow.Resources.Globalization;
using DrataZo.Designer.Workflow.Expressions;
using DrataZo.Designer.Workflow.Editors;

namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// Interaction logic for YearlyEditorControl.xaml
    /// </summary>
    public partial class YearlyEditorControl : System.Windows.Controls.UserControl, IEditorPart
    {
        public YearlyEditorControl()
        {
            InitializeComponent();
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            
            // Form a list to examine the combobox and load the resource.
            Dictionary<string, string> months = new Dictionary<string, string>();
            // Keys are the Months names in declaration order, and GetResource supplies each
            // display text. Because SelectedValuePath is "Key", the selected value is the enum
            // name itself, never the translated text shown in the list.
            foreach (string item in Enum.GetNames(typeof(Months)))
            {
                string enumName = item;
                months.Add(item, GlobalizationResourceManager.GetResource(enumName));
            }

            comboBoxMonth.ItemsSource = months;
            comboBoxMonth.DisplayMemberPath = "Value";
            comboBoxMonth.SelectedValuePath = "Key";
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
