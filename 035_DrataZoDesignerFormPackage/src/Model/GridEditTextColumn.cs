/*
 * Grid edit text column that adds colors, font size, text style, a linked object type and a link
 * to a choose-from-list by its unique ID. Changing ChooseFromListUID unbinds the old ID and binds
 * the new one through DataSourceBind. Dispose and Restore hand the current ID to DataSourceBind's
 * delete and restore calls. OnDataSourceNotify keeps the stored ID in step with
 * ChooseFromListModel's rename, delete and restore events.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Editors;
using DrataZo.Designer.FormPackage.Enum;

namespace DrataZo.Designer.FormPackage.Model
{
    public class GridEditTextColumn : GridColumn, IResourceDispose, IResourceRestore, IBind
    {
        [ModelCustomize("BackColor", TypeCode = BoTypeCode.tc_color)]
        private Color m_backColor;

        [ModelCustomize("ChooseFromListAlias")]
        private string m_chooseFromListAlias;

        [ModelCustomize("ChooseFromListIsAutoFill", IsSpecific = true, TypeCode = BoTypeCode.tc_bool)]
        private bool m_chooseFromListAutoFill;

        [ModelCustomize("ChooseFromListUID")]
        private string m_chooseFromListUID;

        [ModelCustomize("ForeColor", TypeCode = BoTypeCode.tc_color)]
        private Color m_foreColor;

        [ModelCustomize("FontSize")]
        private int m_fontSize;

        [ModelCustomize("LinkObjectType")]
        private string m_linkObjectType;

        [ModelCustomize("TextStyle")]
        private int m_textStyle;

        public GridEditTextColumn()
        {
            this.Type = Enum.BoColumnType.it_EDIT;

            m_backColor = Color.Empty;
            m_foreColor = Color.Empty;
            // Colors start empty and the font size starts at -1. The UID starts empty, so the
            // first assignment has no old binding to release.
            m_fontSize = -1;
            m_chooseFromListUID = string.Empty;
        }

        [Category("Specific")]
        public Color BackColor
        {
            get
            {
                return m_backColor;
            }

            set
            {
                m_backColor = value;
            }
        }

        /// <summary>
        /// 关联的ChooseFromList的别名
        /// </summary>
        [Category("Specific")]
        public string ChooseFromListAlias
        {
            get
            {
                return m_chooseFromListAlias;
            }

            set
            {
                m_chooseFromListAlias = value;
            }
        }

        /// <summary>
        /// 自动填充
        /// </summary>
        [Category("Specific")]
        public bool ChooseFromListAutoFill
        {
            get
            {
                return m_chooseFromListAutoFill;
            }

            set
            {
                m_chooseFromListAutoFill = value;
            }
        }

        /// <summary>
        /// ChooseFromList唯一编号
        /// </summary>
        [ModelCustomizeRender("ChooseFromListUID", IsNeedRefresh = true, RenderServiceName = "ChooseFromListUID")]
        [Category("Specific")]
        [Editor(typeof(ChooseFromListDropdownUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ChooseFromListUID
        {
            get
            {
                return m_chooseFromListUID;
            }

            set
            {
                // The old ID is released only when it is non-empty, and the new one is bound only
                // when it is non-empty, so assigning an empty string simply drops the link.
                string old = m_chooseFromListUID;
                m_chooseFromListUID = value;
                if (!string.IsNullOrEmpty(old))
                {
                    DataSourceBind.UnbindChooseFromList(old, this);
                }
                if (!string.IsNullOrEmpty(value))
                {
                    DataSourceBind.BindChooseFromList(value, this);
                }
            }
        }

        [Category("Specific")]
        public Color ForeColor
        {
            get
            {
                return m_foreColor;
            }

            set
            {
                m_foreColor = value;
            }
        }

        [Category("Specific")]
        public int FontSize
        {
            get
            {
                return m_fontSize;
            }

            set
            {
                m_fontSize = value;
            }
        }

        /// <summary>
        /// 关联的对象
        /// </summary>
        [Category("Specific")]
        public string LinkObjectType
        {
            get
            {
                return m_linkObjectType;
            }

            set
            {
                m_linkObjectType = value;
            }
        }

        [Category("Specific")]
        public int TextStyle
        {
            get
            {
                return m_textStyle;
            }

            set
            {
                m_textStyle = value;
            }
        }

        public override object Clone()
        {
            GridEditTextColumn obj = new GridEditTextColumn();

            // Base state is copied first, then each extra field. ChooseFromListUID goes through
            // its setter, so the clone registers its own binding to the same list.
            base.CopyTo(obj);
            obj.BackColor = this.BackColor;
            obj.FontSize = this.FontSize;
            obj.ForeColor = this.ForeColor;
            obj.TextStyle = this.TextStyle;
            obj.LinkObjectType = this.LinkObjectType;
            obj.ChooseFromListUID = this.ChooseFromListUID;
            obj.ChooseFromListAutoFill = this.ChooseFromListAutoFill;
            obj.ChooseFromListAlias = this.ChooseFromListAlias;
            return obj;
        }


        public override void Dispose()
        {
            // Passes the stored list ID, even when it is empty, to DataSourceBind's delete
            // handling for this column.
            DataSourceBind.OnDeleteIBind_ChooseFromListUID(m_chooseFromListUID, this);
        }

        public override void Restore()
        {
            // Mirrors Dispose, using the restore call with the same stored ID.
            DataSourceBind.OnRestoreIBind_ChooseFromListUID(m_chooseFromListUID, this);
        }

        public virtual void OnDataSourceNotify(object sender, DataSourceEventArgs e)
        {
            // Writes go straight to the field and bypass the setter, so no unbind or bind happens
            // here. Property names not listed leave the ID unchanged.
            switch (e.Property)
            {
                case "ChooseFromListUID":
                    // The list raises this after updating its own ID, so reading the sender's
                    // UniqueID gives the new name. For example, renaming CFL_1 to CFL_3 leaves
                    // this column holding CFL_3.
                    m_chooseFromListUID = (sender as ChooseFromListModel).UniqueID;
                    break;
                case "ChooseFromListDelete":
                    // The deleted list sends an empty string, so the column ends up unlinked.
                    m_chooseFromListUID = e.Value as string;
                    break;
                case "ChooseFromListRestore":
                    // The restored list sends its kept ID, which links the column to it again.
                    m_chooseFromListUID = e.Value as string;
                    break;
            }

        }

        [Browsable(false)]
        public BaseDataSourceModel DataSourceModel
        {
            get { return null; }
            set { }
        }
    }
}
