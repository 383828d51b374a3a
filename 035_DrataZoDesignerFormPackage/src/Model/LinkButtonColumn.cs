/*
 * A matrix column model of linked-button type that stores choose-from-list settings, a linked
 * object type, colors and a text style, together with two property-grid helpers for choosing a
 * column type. The ChooseFromListUID setter unbinds the old UID and binds the new one through
 * DataSourceBind. Clone copies the base state and then each of this class's properties, so the
 * clone is bound to the same choose-from-list. Dispose and Restore report the current UID to
 * DataSourceBind. OnDataSourceNotify writes the UID field directly when the list is renamed,
 * deleted or restored. GridColumnTypeEditor offers every BoColumnType name except the linked
 * button, and GridColumnTypeConverter offers four standard values.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Collections.Generic;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Editors;

namespace DrataZo.Designer.FormPackage.Model
{
    [Serializable]
    public class LinkButtonColumn : MatrixColumn
    {

        #region field

        [ModelCustomize("ChooseFromListAlias")]
        private string m_chooseFromListAlias;

        [ModelCustomize("ChooseFromListIsAutoFill",
                        TypeCode = BoTypeCode.BoolValue)]
        private bool m_chooseFromListAutoFill;

        [ModelCustomize("ChooseFromListUID")]
        private string m_chooseFromListUID;

        [ModelCustomize("LinkedObject", IsExtendedObject = true)]
        private string m_linkObject;

        [ModelCustomize("ForeColor", TypeCode = BoTypeCode.ColorValue)]
        private System.Drawing.Color m_foreColor;

        [ModelCustomize("BackColor", TypeCode = BoTypeCode.ColorValue)]
        private System.Drawing.Color m_backColor;

        [ModelCustomize("TextStyle")]
        private Enum.BoTextStyle m_textStyle;

        #endregion

        #region attribute

        public LinkButtonColumn()
        {
            // Sets the column type through the Type property. Other fields keep their defaults, so
            // ChooseFromListUID starts as null, which the setter and IsNullOrEmpty treat as
            // unbound.
            Type = Enum.BoColumnType.it_LINKED_BUTTON;
        }

        /// <summary>
        /// 选择列表变量名
        /// </summary>
        [Category("Specific")]
        public string ChooseFromListAlias
        {
            get { return m_chooseFromListAlias; }
            set { m_chooseFromListAlias = value; }
        }

        /// <summary>
        /// 自动填入
        /// </summary>
        [Category("Specific")]
        public bool ChooseFromListAutoFill
        {
            get { return m_chooseFromListAutoFill; }
            set { m_chooseFromListAutoFill = value; }
        }

        /// <summary>
        /// 绑定的选择列表UID
        /// </summary>
        [Category("Specific")]
        [Editor(typeof(ChooseFromListDropdownUIEditor), typeof(UITypeEditor))]
        [ModelCustomizeRender("ChooseFromListUID", IsNeedRefresh = true, RenderServiceName = "ChooseFromListUID")]
        public string ChooseFromListUID
        {
            get { return m_chooseFromListUID; }
            set
            {
                // The field is replaced first; the old UID is then unbound and the new one bound,
                // and a null or empty UID on either side skips that call.
                string tempString = m_chooseFromListUID;
                m_chooseFromListUID = value;
                if (!string.IsNullOrEmpty(tempString))
                {
                    DataSourceBind.UnbindChooseFromList(tempString, this);
                }
                if (!string.IsNullOrEmpty(value))
                {
                    DataSourceBind.BindChooseFromList(value, this);
                }
            }
        }

        /// <summary>
        /// 链接对象类型
        /// </summary>
        [Category("Specific")]
        public string LinkObjectType
        {
            get { return m_linkObject; }
            set { m_linkObject = value; }
        }

        /// <summary>
        /// 前景色
        /// </summary>
        [Category("Specific")]
        public System.Drawing.Color ForeColor
        {
            get { return m_foreColor; }
            set { m_foreColor = value; }
        }

        /// <summary>
        /// 背景色
        /// </summary>
        [Category("Specific")]
        public System.Drawing.Color BackColor
        {
            get { return m_backColor; }
            set { m_backColor = value; }
        }

        /// <summary>
        /// 文本样式
        /// </summary>
        [Category("Specific")]
        public Enum.BoTextStyle TextStyle
        {
            get { return m_textStyle; }
            set { m_textStyle = value; }
        }

        #endregion

        #region interface

        public override object Clone()
        {
            LinkButtonColumn clone = new LinkButtonColumn();
            // The base state is copied first; then each property of this class is assigned.
            this.CopyTo(clone);
            clone.LinkObjectType = LinkObjectType;
            clone.TextStyle = TextStyle;
            clone.ForeColor = ForeColor;
            clone.BackColor = BackColor;
            // Going through the setter registers the clone with DataSourceBind for the same
            // choose-from-list UID.
            clone.ChooseFromListUID = ChooseFromListUID;
            clone.ChooseFromListAutoFill = ChooseFromListAutoFill;
            clone.ChooseFromListAlias = ChooseFromListAlias;
            return clone;
        }

        public override void Dispose()
        {
            base.Dispose();
            // Runs after the base disposal and passes the current UID, which may be null or empty.
            DataSourceBind.OnDeleteIBind_ChooseFromListUID(m_chooseFromListUID, this);
        }

        public override void Restore()
        {
            base.Restore();
            // Mirrors Dispose: after the base restore, DataSourceBind is told the UID again.
            DataSourceBind.OnRestoreIBind_ChooseFromListUID(m_chooseFromListUID, this);
        }

        public override void OnDataSourceNotify(object sender, DataSourceEventArgs e)
        {
            base.OnDataSourceNotify(sender, e);
            // Each case writes the field directly, so unlike the setter it makes no unbind or bind
            // calls.
            switch (e.Property)
            {
                case "ChooseFromListUID":
                    // Here sender must be a ChooseFromListModel; its current UniqueID replaces the
                    // stored one.
                    m_chooseFromListUID = (sender as ChooseFromListModel).UniqueID;
                    break;
                case "ChooseFromListDelete":
                case "ChooseFromListRestore":
                    // A non-string Value becomes null through the as-cast, leaving the column with
                    // no UID.
                    m_chooseFromListUID = e.Value as string;
                    break;
                default:
                    break;
            }
        }

        #endregion
    }

    /// <summary>
    /// A drop-down editor that offers every BoColumnType name except it_LINKED_BUTTON.
    /// </summary>
    internal class GridColumnTypeEditor : DropDownSelectorEditor
    {
        protected override System.Collections.Generic.List<string> GetDropDownList(ITypeDescriptorContext context)
        {
            // Compares by name string, so the linked-button entry is the only one filtered out.
            string[] names = System.Enum.GetNames(typeof(Enum.BoColumnType));
            List<string> tempList = new List<string>();
            for (int i = 0; i < names.Length; i++)
            {
                if (names[i] != Enum.BoColumnType.it_LINKED_BUTTON.ToString())
                {
                    tempList.Add(names[i]);
                }
            }
            return tempList;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The list is built on every edit, so it always reflects the enum's current names.
            List<string> enumList = GetDropDownList(context);

            //create UI of drop down list.
            System.Windows.Forms.Design.IWindowsFormsEditorService edSvc =
                (System.Windows.Forms.Design.IWindowsFormsEditorService)
                provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));

            // Without an editor service, no UI is shown and value is returned unchanged.
            if (edSvc != null)
            {
                System.Windows.Forms.ListBox selectableList = new System.Windows.Forms.ListBox();

                // A click closes the drop-down, which lets the blocking DropDownControl call below
                // return.
                selectableList.Click += (sender, e) => { edSvc.CloseDropDown(); };

                int selectedIndex = -1;
                foreach (String s in enumList)
                {
                    int index = selectableList.Items.Add(s);
                    // Preselection happens only when value is a string equal to the name;
                    // String.Equals returns false for any non-string argument.
                    if (s.Equals(value))
                    {
                        selectedIndex = index;
                    }
                }

                if (selectedIndex != -1)
                {
                    selectableList.SelectedIndex = selectedIndex;
                }

                // Blocks until the drop-down closes.
                edSvc.DropDownControl(selectableList);
                if (selectableList.SelectedItem != null)
                {
                    // The chosen name is parsed back into a BoColumnType, so the editor returns
                    // the enum value, not a string. If nothing is selected, the original value is
                    // kept.
                    value = (Enum.BoColumnType)System.Enum.Parse(typeof(Enum.BoColumnType), selectableList.SelectedItem.ToString());
                }
            }
            return value;
        }
    }

    /// <summary>
    /// Gives the property grid a short list of column types: edit, combo box, picture and check
    /// box.
    /// </summary>
    internal class GridColumnTypeConverter : TypeConverter
    {
        // 指定类型转换器是否支持标准值集合。
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Returning true makes the property grid show a drop-down of standard values.
            return true;
        }

        // 返回一组定义有效属性集的 StandardValuesCollection。
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Only these four values are offered; linked button and any other types are left out.
            Enum.BoColumnType[] columnType = new Enum.BoColumnType[]
            {
                Enum.BoColumnType.it_EDIT,
                Enum.BoColumnType.it_COMBO_BOX,
                Enum.BoColumnType.it_PICTURE,
                Enum.BoColumnType.it_CHECK_BOX
            };

            return new StandardValuesCollection(columnType);
        }

        // 指示只能选择来自标准值集合的值。
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Returning false lets the property grid also accept typed values that are not in the
            // four offered.
            return false;
        }
    }
}
