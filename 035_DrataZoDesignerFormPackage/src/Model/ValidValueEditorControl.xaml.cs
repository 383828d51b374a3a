/*
 * WPF control that edits an ordered list of value and description rows in a DataGrid. Setting
 * SelectedValue loads any enumerable of string pairs into one observable collection bound to the
 * grid, and reading it returns that collection. Each change to the collection renumbers every
 * row's Count from 1. Add appends a blank row and remove deletes the selected row. Up and down
 * swap the contents of neighbouring rows and move the selection with them.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using DrataZo.Designer.Editors;
using GALTEREL.Windows.Controls;

namespace DrataZo.Designer.FormPackage.Model
{
    using DrataZo.Localization;

    /// <summary>
    /// ValidValueEditorControl.xaml 的交互逻辑
    /// </summary>
    public partial class ValidValueEditorControl : UserControlBase, IEditorControl
    {
        /// <summary>
        /// Only the headers of grid columns 1 and 2 are localized here.
        /// </summary>
        public ValidValueEditorControl()
        {
            InitializeComponent();
            button_add.Content = LocalizationResource.ValidValueEditor_AddButton;
            button_remove.Content = LocalizationResource.ValidValueEditor_RemoveButton;
            DataGrid.Columns[1].Header = LocalizationResource.ValidValueEditor_Value;
            DataGrid.Columns[2].Header = LocalizationResource.ValidValueEditor_Description;
        }

        #region Properties
        /// <summary>
        /// Created on the first SelectedValue set; the add and remove handlers assume that set has
        /// already happened.
        /// </summary>
        private ObservableCollection<ValidValues> m_valueCollection; 
        public object SelectedValue
        {
            get
            {
                return m_valueCollection;
            }
            set
            {
                // The collection and its change handler are created once, so later sets reuse the
                // same collection and the grid binding stays in place.
                if (m_valueCollection == null)
                {
                    m_valueCollection = new ObservableCollection<ValidValues>();
                    DataGrid.DataContext = m_valueCollection;
                    m_valueCollection.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(m_valueCollection_CollectionChanged);
                }
                m_valueCollection.Clear();
                // if the component has ValidValues then we need to reload them
                foreach (KeyValuePair<string, string> enumer in value as System.Collections.IEnumerable)
                {
                    ValidValues val = new ValidValues();
                    val.Value = enumer.Key;
                    val.Description = enumer.Value;
                    m_valueCollection.Add(val);
                }
            }
        }
        #endregion

        /// <summary>
        /// Example: removing the first of three rows leaves the remaining rows numbered 1 and 2.
        /// </summary>
        void m_valueCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            for (int index = 0; index < m_valueCollection.Count; index++)
            {
                m_valueCollection[index].Count = index + 1;
            }
        }

        #region Events
        /// <summary>
        /// The new row's Count is set by the change handler when it is added.
        /// </summary>
        private void button_add_Click(object sender, RoutedEventArgs e)
        {
            ValidValues values = new ValidValues();
            values.Value = string.Empty;
            values.Description = string.Empty;
            m_valueCollection.Add(values);
        }

        private void button_remove_Click(object sender, RoutedEventArgs e)
        {
            if (DataGrid.SelectedIndex != -1)
            {
                m_valueCollection.RemoveAt(DataGrid.SelectedIndex);
            }
        }

        /// <summary>
        /// Does nothing when no row is selected or the top row is selected. Exchange swaps only
        /// Value and Description, so no CollectionChanged is raised and each Count stays with its
        /// position.
        /// </summary>
        private void button_up_Click(object sender, RoutedEventArgs e)
        {
            if (DataGrid.SelectedIndex == -1)
            {
                return;
            }
            int newIndex = DataGrid.SelectedIndex - 1;
            int currentIndex = DataGrid.SelectedIndex; ;
            if (newIndex < 0)
            {
                return;
            }
            m_valueCollection[currentIndex].Exchange(m_valueCollection[newIndex]);
            DataGrid.SelectedIndex = newIndex;
        }

        /// <summary>
        /// Mirror of the up handler; it stops at the last row.
        /// </summary>
        private void button_down_Click(object sender, RoutedEventArgs e)
        {
            if (DataGrid.SelectedIndex == -1)
            {
                return;
            }
            int newIndex = DataGrid.SelectedIndex + 1;
            int currentIndex = DataGrid.SelectedIndex;
            if (newIndex >= m_valueCollection.Count)
            {
                return;
            }
            m_valueCollection[currentIndex].Exchange(m_valueCollection[newIndex]);
            DataGrid.SelectedIndex = newIndex;
        }
        #endregion
    }

    /// <summary>
    /// One grid row, where Count is its 1-based position. Every setter raises PropertyChanged so
    /// the bound cells update.
    /// </summary>
    class ValidValues : System.ComponentModel.INotifyPropertyChanged
    {
        private int m_count;
        public int Count
        {
            get
            {
                return m_count;
            }
            set
            {
                m_count = value;
                NotifyPropertyChanged("Count");
            }
        }
        private string m_value;
        public string Value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;
                NotifyPropertyChanged("Value");
            }
        }
        private string m_description;
        public string Description
        {
            get
            {
                return m_description;
            }
            set
            {
                m_description = value;
                NotifyPropertyChanged("Description");
            }
        }
        /// <summary>
        /// Swaps Value and Description but not Count. Example: rows 1:(a,x) and 2:(b,y) become
        /// 1:(b,y) and 2:(a,x).
        /// </summary>
        public void Exchange(ValidValues obj)
        {
            string valueTemp = this.Value;
            string desTemp = this.Description;

            this.Value = obj.Value;
            this.Description = obj.Description;

            obj.Value = valueTemp;
            obj.Description = desTemp;
        }

        #region INotifyPropertyChanged 成员
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is subscribed.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
