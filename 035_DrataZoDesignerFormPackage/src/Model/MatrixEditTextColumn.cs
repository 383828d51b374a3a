/*
 * A matrix column model of edit-text type that stores colors, font size, text style and
 * choose-from-list settings. The ChooseFromListUID setter unbinds the old UID and binds the new
 * one through DataSourceBind, and a null or empty UID counts as unbound. Clone copies the base
 * state and then each property, and going through the UID setter binds the clone as well. Dispose
 * and Restore report the current UID to DataSourceBind, and OnDataSourceNotify writes the UID
 * field directly when the linked list is renamed, deleted or restored.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.FormPackage.Model
{
    [Serializable]
    public class MatrixEditTextColumn : MatrixColumn
    {

        #region field
 
        public MatrixEditTextColumn()
        {
            // Font size starts at -1 rather than 0, and the colors start as Color.Empty.
            m_fontSize = -1;
            m_backColor = System.Drawing.Color.Empty;
            m_foreColor = System.Drawing.Color.Empty;
            // Empty rather than null, so Dispose and Restore pass an empty string until a UID is
            // assigned, and the setter's first call has nothing to unbind.
            m_chooseFromListUID = string.Empty;
            // Sets the type field directly instead of going through a property.
            m_type = Enum.BoColumnType.it_EDIT;
        }

        [ModelCustomize("BackColor",
                        TypeCode = BoTypeCode.ColorValue)]
        private System.Drawing.Color m_backColor;

        [ModelCustomize("ChooseFromListAlias")]
        private string m_chooseFromListAlias;

        [ModelCustomize("ChooseFromListIsAutoFill",
                        TypeCode = BoTypeCode.BoolValue)]
        private bool m_chooseFromListAutoFill;

        [ModelCustomize("ChooseFromListUID")]
        private string m_chooseFromListUID;

        [ModelCustomize("FontSize")]
        private long m_fontSize;

        [ModelCustomize("ForeColor",
                        TypeCode = BoTypeCode.ColorValue)]
        private System.Drawing.Color m_foreColor;

        [ModelCustomize("TextStyle")]
        private Enum.BoTextStyle m_textStyle;

        #endregion

        #region Attribute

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
        [ModelCustomizeRender("ChooseFromListUID", IsNeedRefresh = true, RenderServiceName = "ChooseFromListUID")]
        [Editor(typeof(ChooseFromListDropdownUIEditor), typeof(UITypeEditor))]
        public string ChooseFromListUID
        {
            get { return m_chooseFromListUID; }
            set 
            {
                // Captures the old UID before the overwrite so it can be unbound; a null or empty
                // UID on either side skips that call.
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
        /// 字号
        /// </summary>
        [Category("Specific")]
        public long FontSize
        {
            get { return m_fontSize; }
            set { m_fontSize = value; }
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
        /// 字体样式
        /// </summary>
        [Category("Specific")]
        public Enum.BoTextStyle TextStyle
        {
            get { return m_textStyle; }
            set { m_textStyle = value; }
        }

        #endregion

        #region interface
        public override void Dispose()
        {
            base.Dispose();
            // Runs after the base disposal and hands DataSourceBind the current UID, possibly
            // empty.
            DataSourceBind.OnDeleteIBind_ChooseFromListUID(m_chooseFromListUID, this);
        }

        public override void Restore()
        {
            base.Restore();
            // Mirrors Dispose, so DataSourceBind sees the same UID again after a restore.
            DataSourceBind.OnRestoreIBind_ChooseFromListUID(m_chooseFromListUID, this);
        }

        public override object Clone()
        {
            MatrixEditTextColumn clone = new MatrixEditTextColumn();
            // The base state is copied first, then each property of this class.
            this.CopyTo(clone);
            clone.BackColor = BackColor;
            clone.FontSize = FontSize;
            clone.ForeColor = ForeColor;
            clone.TextStyle = TextStyle;
            // Assigned through the setter so the clone is also bound to the same choose-from-list
            // UID.
            clone.ChooseFromListUID = ChooseFromListUID;
            clone.ChooseFromListAutoFill = ChooseFromListAutoFill;
            clone.ChooseFromListAlias = ChooseFromListAlias;
            return clone;
        }

        public override void OnDataSourceNotify(object sender, DataSourceEventArgs e)
        {
            base.OnDataSourceNotify(sender, e);
            // The field is written directly in each case, so no unbind or bind happens, unlike the
            // setter.
            switch (e.Property)
            {
                case "ChooseFromListUID":
                    // Here sender must be a ChooseFromListModel; its new UniqueID replaces the
                    // stored one.
                    m_chooseFromListUID = (sender as ChooseFromListModel).UniqueID;
                    break;
                case "ChooseFromListDelete":
                case "ChooseFromListRestore":
                    // A non-string Value becomes null through the as-cast.
                    m_chooseFromListUID = e.Value as string;
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
