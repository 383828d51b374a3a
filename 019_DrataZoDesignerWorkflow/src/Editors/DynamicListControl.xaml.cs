/*
 * Code-behind for an editable list whose rows each pick a data object, one of its properties, a
 * condition and a value. The add and remove buttons change the IList behind ItemsSource and raise
 * AddAction or RemoveAction before the change, so subscribers see each item first. Choosing an
 * object raises ObjectChangedAction and loads that object's properties from DIMetaDataProvider
 * into the row's property box. Choosing a property then asks the provider for enum values and
 * switches the row between an enum drop-down and a free text box. Row controls are found with
 * FindName from the sender, so they resolve within that row's name scope.
 */
namespace DrataZo.Designer.Workflow.Editors
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using GALTEREL.Data;
    using GALTEREL.Windows.Controls;
    using DrataZo.Designer.Editors;
    using DrataZo.Designer.Workflow.Editors.Commands;
    using DrataZo.Designer.Workflow.Models;

    public partial class DynamicListControl : ItemsControl
    {
        /// <summary>
        /// Both AllowAdd and AllowRemove default to true, so the buttons stay available unless a
        /// host turns them off.
        /// </summary>
        public static readonly DependencyProperty AllowAddProperty = DependencyProperty.Register("AllowAdd", typeof(bool), typeof(DynamicListControl), new PropertyMetadata(true));
        public static readonly DependencyProperty AllowRemoveProperty = DependencyProperty.Register("AllowRemove", typeof(bool), typeof(DynamicListControl), new PropertyMetadata(true));
        public static readonly DependencyProperty PropertiesSourceProperty = DependencyProperty.Register("PropertiesSource", typeof(IEnumerable), typeof(DynamicListControl), new PropertyMetadata());
        public static readonly DependencyProperty ObjectsSourceProperty = DependencyProperty.Register("ObjectsSource", typeof(IEnumerable), typeof(DynamicListControl), new PropertyMetadata());

        public DynamicListControl()
        {
            this.InitializeComponent();
            // Setting DataContext to the control itself lets the XAML bind directly to AllowAdd,
            // PropertiesSource, ObjectsSource and the other properties declared here.
            this.DataContext = this;
            this.CommandBindings.Add(new CommandBinding(EditorCommands.OpenDesignWindow));
        }

        private void OpenDesignWindow_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
        }

        /// <summary>
        /// 对象类型，在编辑器中已完成初始化
        /// </summary>
        public Type DataType { get; set; }

        /// <summary>
        /// 分组
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// 是否可以新增
        /// </summary>
        public bool AllowAdd
        {
            get { return (bool)GetValue(AllowAddProperty); }
            set { SetValue(AllowAddProperty, value); }
        }

        /// <summary>
        /// 是否可以删除
        /// </summary>
        public bool AllowRemove
        {
            get { return (bool)GetValue(AllowRemoveProperty); }
            set { SetValue(AllowRemoveProperty, value); }
        }

        /// <summary>
        /// 属性源
        /// </summary>
        public IEnumerable PropertiesSource
        {
            get { return (IEnumerable)GetValue(PropertiesSourceProperty); }
            set { SetValue(PropertiesSourceProperty, value); }
        }

        /// <summary>
        /// 对象源
        /// </summary>
        public IEnumerable ObjectsSource
        {
            get { return (IEnumerable)GetValue(ObjectsSourceProperty); }
            set { SetValue(ObjectsSourceProperty, value); }
        }

        /// <summary>
        /// 新增按钮事件
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // DataType must be set and have a public parameterless constructor, because the new
            // row is built by reflection.
            var obj = Activator.CreateInstance(this.DataType);

            // AddAction is raised before the item is added, so a handler can fill in the new
            // object before it is displayed.
            if (this.AddAction != null)
                this.AddAction(sender, new ListChangedArgs(obj));

            (this.ItemsSource as IList).Add(obj);
        }

        /// <summary>
        /// 添加操作事件
        /// </summary>
        public event EventHandler<ListChangedArgs> AddAction;

        /// <summary>
        /// 删除按钮事件
        /// </summary>
        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is the row item it sits in, which is the object to remove.
            var obj = (sender as Button).DataContext;

            if (this.RemoveAction != null)
                this.RemoveAction(sender, new ListChangedArgs(obj));

            // RemoveAction is raised whatever the count, but the item is only removed while more
            // than one row exists, so the list never drops to zero rows through this button.
            if ((this.ItemsSource as IList).Count > 1)
                (this.ItemsSource as IList).Remove(obj);
        }

        /// <summary>
        /// 移除操作事件
        /// </summary>
        public event EventHandler<ListChangedArgs> RemoveAction;

        /// <summary>
        /// 选择对象改变事件
        /// </summary>
        public event EventHandler<ListChangedArgs> ObjectChangedAction;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        #region JOIN选择器事件

        /// <summary>
        /// 选择改变
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
                EditorCommands.OpenDesignWindow.CanExecute(true);
            else
                EditorCommands.OpenDesignWindow.CanExecute(false);
        }

        private object currentObject;

        private void comboBoxObject_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            if (e.AddedItems != null && e.AddedItems.Count > 0)
            {
                var obj = e.AddedItems[0];

                //选择对象改变
                if (this.ObjectChangedAction != null)
                {
                    this.ObjectChangedAction(sender, new ListChangedArgs(obj));

                    // The selected item is read as a DataObjectModel; its BusinessObject name is
                    // the key used to look up properties.
                    string businessObject = (obj as DataObjectModel).BusinessObject;

                    if (businessObject != null)
                    {
                        // The property list is written into the property combo box of the same
                        // row, found by name from the sender.
                        var list = GALTEREL.Data.DIMetaDataProvider.GetProperties(businessObject);
                        (((sender as ComboBox).FindName("comboBoxObjectProperty") as ComboBox)).ItemsSource = list.ToList();
                    }
                }

                currentObject = sender;
            }
        }

        /// <summary>
        /// Walks the visual tree depth first, yielding a matching child before searching its
        /// descendants; a null root yields nothing.
        /// </summary>
        public static IEnumerable<T> FindVisualChildren<T>(DependencyObject depObj) where T : DependencyObject
        {
            if (depObj != null)
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                    if (child != null && child is T)
                        yield return (T)child;

                    foreach (T childOfChild in FindVisualChildren<T>(child))
                        yield return childOfChild;
                }
        }


        private void comboBoxObjectProperty_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBoxProperty = sender as ComboBox;

            var comboBoxObject = (sender as ComboBox).FindName("comboBoxObject") as ComboBox;

            // Uses the object combo box in this row; nothing is looked up until an object is chosen.
            var modelName = comboBoxObject.SelectedItem as DataObjectModel;

            // With no object chosen there is no business object to look up, so the row is left
            // unchanged.
            if (modelName == null)
                return;

            // The lookup key joins the business object and the selected property with a pipe, for
            // example "Order|Status"; a null result means the property has no enum values.
            string enumString = GALTEREL.Data.DIMetaDataProvider.GetEnumList(modelName.BusinessObject + "|" + (string)comboBoxProperty.SelectedValue);

            if (enumString != null)
            {
                var enumList = (sender as ComboBox).FindName("enumList") as ComboBox;

                enumList.Visibility = Visibility.Visible;

                ((sender as ComboBox).FindName("textBoxValue") as TextBox).Visibility = Visibility.Collapsed;

                // Indices 0 to 5 are hidden except index 4, so the condition box must hold at
                // least six items and only the fifth stays selectable for enum properties.
                for (int i = 0; i < 6; i++)
                {
                    if (i != 4)
                    {
                        ((((sender as ComboBox).FindName("comboBoxCondition") as ComboBox).Items)[i] as ComboBoxItem).Visibility = Visibility.Collapsed;
                    }
                }

                // The enum string is split on pipes and empty entries and "value__" are dropped,
                // so "A|B|value__|" yields A and B.
                enumList.ItemsSource = enumString.Split('|').ToList<string>().Where(n => n.Length != 0 && !(n.Equals("value__")));
            }
            else
            {
                ((sender as ComboBox).FindName("enumList") as ComboBox).Visibility = Visibility.Collapsed;

                ((sender as ComboBox).FindName("textBoxValue") as TextBox).Visibility = Visibility.Visible;

                // For a non-enum property the text box returns and the same five condition items
                // are shown again.
                for (int i = 0; i < 6; i++)
                {
                    if (i != 4)
                    {
                        ((((sender as ComboBox).FindName("comboBoxCondition") as ComboBox).Items)[i] as ComboBoxItem).Visibility = Visibility.Visible;
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// 列表改变事件参数
    /// </summary>
    public class ListChangedArgs : EventArgs
    {
        /// <summary>
        /// Carries the row item that was added, removed or selected.
        /// </summary>
        private object m_Item;

        public ListChangedArgs(object item)
        {
            m_Item = item;
        }

        public object Item
        {
            get { return m_Item; }
        }
    }
}
