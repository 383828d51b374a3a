/*
 * WPF editor control that lets the user edit a list of B1KeyValueItem rows on a private copy. The
 * SelectedValue setter copies the incoming collection into the working list, and OnInit binds that
 * list to the grid and guarantees one row. The getter returns yet another copy, so the caller's
 * collection changes only through what the caller does with the returned one. The add and remove
 * buttons raise AddAction or RemoveAction before changing the list, and the owner sets the Allow*
 * and ValueName dependency properties to carry editing limits and the value label.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Collections;
using System.Collections.ObjectModel;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// DataObjectKeyValuesEditorControl.xaml 的交互逻辑
    /// </summary>
    public partial class DataObjectKeyValuesEditorControl : UserControl, IEditorPart
    {
        /// <summary>
        /// Every Allow* flag defaults to true, so editing is unrestricted unless the owner turns a
        /// flag off.
        /// </summary>
        public static readonly DependencyProperty AllowAddProperty = DependencyProperty.Register("AllowAdd", typeof(bool), typeof(DataObjectKeyValuesEditorControl), new PropertyMetadata(true));

        public static readonly DependencyProperty AllowRemoveProperty = DependencyProperty.Register("AllowRemove", typeof(bool), typeof(DataObjectKeyValuesEditorControl), new PropertyMetadata(true));

        public static readonly DependencyProperty AllowModifyKeyProperty = DependencyProperty.Register("AllowModifyKey", typeof(bool), typeof(DataObjectKeyValuesEditorControl), new PropertyMetadata(true));

        public static readonly DependencyProperty AllowModifyTypeProperty = DependencyProperty.Register("AllowModifyType", typeof(bool), typeof(DataObjectKeyValuesEditorControl), new PropertyMetadata(true));

        public static readonly DependencyProperty ValueNameProperty = DependencyProperty.Register("ValueName", typeof(string), typeof(DataObjectKeyValuesEditorControl), new PropertyMetadata(""));

        public static readonly DependencyProperty PropertiesSourceProperty = DependencyProperty.Register("PropertiesSource", typeof(IEnumerable), typeof(DataObjectKeyValuesEditorControl), new PropertyMetadata());

        public static readonly DependencyProperty ObjectsSourceProperty = DependencyProperty.Register("ObjectsSource", typeof(IEnumerable), typeof(DataObjectKeyValuesEditorControl), new PropertyMetadata());

        /// <summary>
        /// Working copy bound to the grid; null until SelectedValue is set.
        /// </summary>
        private ObservableCollection<B1KeyValueItem> source;

        public DataObjectKeyValuesEditorControl()
        {
            InitializeComponent();
            // btnAdd_Click instantiates this type through Activator, so it needs a public
            // parameterless constructor.
            this.DataType = typeof(B1KeyValueItem);
        }

        public object SelectedValue
        {
            get
            {
                // Each read builds a new B1KeyValueCollection of item copies. Reading before
                // SelectedValue has been set throws, because source is still null.
                B1KeyValueCollection newSource = new B1KeyValueCollection();
                foreach (B1KeyValueItem item in this.source)
                {
                    newSource.Add(item.Copy());
                }

                return newSource;
            }

            set
            {
                // Anything that is not a B1KeyValueCollection, including null, leaves an empty
                // working list.
                B1KeyValueCollection collection = value as B1KeyValueCollection;
                source = new ObservableCollection<B1KeyValueItem>();

                if (collection != null)
                {
                    foreach (B1KeyValueItem item in collection)
                    {
                        source.Add(item.Copy());
                    }
                }
            }
        }

        /// <summary>
        /// Must be called after SelectedValue is set, otherwise source is null when the blank row
        /// is added.
        /// </summary>
        public void OnInit()
        {
            keyValuesControl.ItemsSource = source;
            // Because of the added blank row, an empty collection passed in comes back out as one
            // default item.
            if (source.Count == 0)
            {
                //至少保留一项，满足双向绑定的需要
                B1KeyValueItem defaultItem = new B1KeyValueItem();
                source.Add(defaultItem);
            }
        }

        public Type DataType
        {
            get;
            set;
        }
                
        public bool AllowAdd
        {
            get
            {
                return (bool)GetValue(AllowAddProperty);
            }
            set
            {
                SetValue(AllowAddProperty, value);
            }
        }

        public bool AllowRemove
        {
            get
            {
                return (bool)GetValue(AllowRemoveProperty);
            }
            set
            {
                SetValue(AllowRemoveProperty, value);
            }
        }

        public bool AllowModifyKey
        {
            get
            {
                return (bool)GetValue(AllowModifyKeyProperty);
            }
            set
            {
                SetValue(AllowModifyKeyProperty, value);
            }
        }

        public bool AllowModifyType
        {
            get
            {
                return (bool)GetValue(AllowModifyTypeProperty);
            }
            set
            {
                SetValue(AllowModifyTypeProperty, value);
            }
        }

        public string ValueName
        {
            get
            {
                return (string)GetValue(ValueNameProperty);
            }
            set
            {
                SetValue(ValueNameProperty, value);
            }
        }


        public IEnumerable PropertiesSource
        {
            get
            {
                return (IEnumerable)GetValue(PropertiesSourceProperty);
            }
            set
            {
                SetValue(PropertiesSourceProperty, value);
            }
        }
       
        public IEnumerable ObjectsSource
        {
            get
            {
                return (IEnumerable)GetValue(ObjectsSourceProperty);
            }
            set
            {
                SetValue(ObjectsSourceProperty, value);
            }
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // AddAction handlers receive the new object before it is in the list. The add then
            // goes through ItemsSource, which is the working ObservableCollection, so the grid
            // picks up the row through its change notification.
            object newObj = Activator.CreateInstance(this.DataType);
            if (AddAction != null)
            {
                AddAction(sender, new ListChangedArgs(newObj));
            }
            //获取集合
            (this.keyValuesControl.ItemsSource as IList).Add(newObj);
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            // The item comes from the button's DataContext, which is the data item of the row the
            // button sits in.
            object removingVal = (sender as Button).DataContext;
            // RemoveAction fires even when the row is then kept. The removal itself happens only
            // while more than one row exists, so with one row the event fires and the row stays,
            // preserving the single row OnInit guarantees.
            if (RemoveAction != null)
            {
                RemoveAction(sender, new ListChangedArgs(removingVal));
            }
            //获取集合
            if ((this.keyValuesControl.ItemsSource as IList).Count > 1)
            {
                (this.keyValuesControl.ItemsSource as IList).Remove(removingVal);
            }
        }

        /// <summary>
        /// Both events carry the object being added or removed and are raised before the list
        /// changes.
        /// </summary>
        public event EventHandler<ListChangedArgs> AddAction;

        public event EventHandler<ListChangedArgs> RemoveAction;

        private void comboBoxType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}
