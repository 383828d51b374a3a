/*
 * Fills in the type-specific part of each generated form item. ItemSpecificBuilderManager keeps
 * one builder per numeric item type in a dictionary and, through the lazily created Instance,
 * routes each ItemTag to the matching builder's Build. Most builders append a type postfix to the
 * item uid, create a GenneralSpecificTag and copy field metadata into it. The field-bound builders
 * (edit, combo, static, grid) do nothing unless fieldMD has at least one entry. The grid builder
 * is the only one that writes to the shared ItemsTagArr: it adds one generated column per field
 * plus a leading header column.
 */
using System;
using System.Collections.Generic;

namespace UDOFormXmlGen
{
    #region ItemsSpecificManagers

    internal class ButtonSpecificTag : IItemSpecificBuilder
    {
        internal ButtonSpecificTag()
        {
        }
        /// <summary>
        /// The button builder only creates an empty GenneralSpecificTag. Callers rely on specific
        /// being non-null after this so they can set the caption.
        /// </summary>
        public virtual void Build(ItemTag specificTag, ItemsTagArr cachedItemTags)
        {
            if (specificTag != null)
            {
                specificTag.specific = new GenneralSpecificTag();
            }
        }
    }

    internal class RectangleSpecificTag : IItemSpecificBuilder
    {
        internal RectangleSpecificTag()
        {
        }
        /// <summary>
        /// Rectangle items get no specific section, and their uid is left unchanged.
        /// </summary>
        public virtual void Build(ItemTag specificTag, ItemsTagArr cachedItemTags)
        {
        }
    }

    internal class FolderSpecificTag : IItemSpecificBuilder
    {
        internal FolderSpecificTag()
        {
        }
        public virtual void Build(ItemTag specificTag, ItemsTagArr cachedItemTags)
        {

            if (specificTag != null)
            {
                // The postfix is appended to the caller's uid, so a folder built with uid "0" ends
                // up as "0" plus FolderUIDPostfix. The caller reads this postfixed uid back to
                // build group ids.
                specificTag.uid = specificTag.uid + UDOFormManagement.UDOResourceManager.FolderUIDPostfix;
                specificTag.specific = new GenneralSpecificTag();

                specificTag.specific.AffectsFormMode = "1";
                specificTag.specific.caption = "";
                specificTag.specific.val_on = "Y";
                specificTag.specific.val_off = "N";
                specificTag.specific.pane = "1";
                // Every folder binds to the same alias, FolderDS, with an empty table name. The
                // pane "1" set above is a default that the caller replaces per folder.
                specificTag.specific.databind = new DataBindTag();
                specificTag.specific.databind.databound = "1";
                specificTag.specific.databind.table = "";
                specificTag.specific.databind.alias = "FolderDS";
            }
        }
    }

    internal class EditTextSpecificTag : IItemSpecificBuilder
    {
        internal EditTextSpecificTag()
        {
        }
        public virtual void Build(ItemTag specificTag, ItemsTagArr cachedItemTags)
        {
            // Only the first FieldMD is used. An item with null or empty fieldMD passes through
            // unchanged, and its uid gets no postfix.
            if (specificTag != null && specificTag.fieldMD != null && specificTag.fieldMD.Length > 0)
            {
                specificTag.uid = specificTag.uid + UDOFormManagement.UDOResourceManager.EditUIDPostfix;
                specificTag.tab_order = "0";
                // This overwrites the "1" default applied before dispatch, so a non-editable field
                // produces a disabled item.
                specificTag.enabled = specificTag.fieldMD[0].Editable;

                specificTag.description = specificTag.fieldMD[0].Description;

                specificTag.specific = new GenneralSpecificTag();

                // TabOrder is read from the layout manager at the moment of building. The item's
                // own tab_order is fixed at "0".
                specificTag.specific.TabOrder = UDOFormLayoutManager.TabOrder.ToString();
                specificTag.specific.databind = new DataBindTag();
                specificTag.specific.databind.alias = specificTag.fieldMD[0].Name;
                specificTag.specific.databind.databound = "1";

                // Without mainTableMD the databind carries only the alias and no table.
                if (specificTag.mainTableMD != null)
                {
                    specificTag.specific.databind.table = specificTag.mainTableMD.TableName;
                }
            }
        }
    }
    internal class ComboBoxSpecificTag : IItemSpecificBuilder
    {
        internal ComboBoxSpecificTag()
        {
        }
        public virtual void Build(ItemTag specificTag, ItemsTagArr cachedItemTags)
        {
            if (specificTag != null && specificTag.fieldMD != null && specificTag.fieldMD.Length > 0)
            {
                // Same steps as the edit builder; only the uid postfix differs.
                specificTag.uid = specificTag.uid + UDOFormManagement.UDOResourceManager.ComboboxUIDPostfix;
                specificTag.tab_order = "0";
                specificTag.enabled = specificTag.fieldMD[0].Editable;
                specificTag.description = specificTag.fieldMD[0].Description;

                specificTag.specific = new GenneralSpecificTag();
                specificTag.specific.TabOrder = UDOFormLayoutManager.TabOrder.ToString();
                specificTag.specific.databind = new DataBindTag();
                specificTag.specific.databind.alias = specificTag.fieldMD[0].Name;
                specificTag.specific.databind.databound = "1";

                if (specificTag.mainTableMD != null)
                {
                    specificTag.specific.databind.table = specificTag.mainTableMD.TableName;
                }
            }
        }
    }

    internal class StaticTextSpecificTag : IItemSpecificBuilder
    {
        internal StaticTextSpecificTag()
        {
        }
        public virtual void Build(ItemTag specificTag, ItemsTagArr cachedItemTags)
        {
            if (specificTag != null && specificTag.fieldMD != null && specificTag.fieldMD.Length > 0)
            {
                // Static texts do not take an enabled value from the field, so they keep the
                // default. The caption and description both come from the field's Description.
                specificTag.uid = specificTag.uid + UDOFormManagement.UDOResourceManager.StaticUIDPostfix;
                specificTag.tab_order = "0";
                specificTag.description = specificTag.fieldMD[0].Description;
                specificTag.specific = new GenneralSpecificTag();

                //Set default caption refering to the Field Metadata
                specificTag.specific.caption = specificTag.fieldMD[0].Description;
            }
        }
    }

    internal class GridSelectionMode
    {
        internal const String SM_Single = "2";
    }
    internal class GridSpecificTag : IItemSpecificBuilder
    {
        internal GridSpecificTag()
        {
        }
        public virtual void Build(ItemTag specificTag, ItemsTagArr cachedItemTags)
        {

            // Each FieldMD becomes one grid column. childTableMD must also be set, because every
            // data column reads its TableName.
            if (specificTag != null && specificTag.fieldMD != null && specificTag.fieldMD.Length > 0)
            {
                // The uid is saved before the postfix is added, so column uids use the bare id.
                // For grid "0" with three fields, the columns are ColumnUIDPrefix + "0_1" through
                // "0_3".
                String NewID = specificTag.uid;
                specificTag.uid = specificTag.uid + UDOFormManagement.UDOResourceManager.GridUIDPostfix;
                specificTag.specific = new GenneralSpecificTag();

                specificTag.specific.SelectionMode = GridSelectionMode.SM_Single;

                // The loop runs fieldMD.Length + 1 times. Index 0 is the header column, and index
                // i maps to fieldMD[i - 1].
                for (int i = 0; i < specificTag.fieldMD.Length + 1; i++)
                {
                    GridColumnTag column = new GridColumnTag();

                    if (i != 0)
                    {
                        // BuildColumn sets width "20" and editable "1" as defaults; the lines
                        // below replace both.
                        BuildColumn(column, specificTag.fieldMD[i - 1]);

                        column.uid = UDOFormManagement.UDOResourceManager.ColumnUIDPrefix + NewID + "_" + i.ToString();
                        column.databind = new DataBindTag();
                        column.databind.databound = "1";

                        column.databind.table = specificTag.childTableMD.TableName;
                        column.databind.alias = specificTag.fieldMD[i - 1].Name;
                        column.editable = specificTag.fieldMD[i - 1].Editable;
                        // The last column takes the leftover grid width. For example, with
                        // DefaultColumnWInt 100, GridWidth 500 and 3 fields, the total is 300,
                        // which is below 500, so the last width is 100 + 500 - 300 + 1 = 301. When
                        // the total reaches or exceeds GridWidth, the width stays "100".
                        if (i == specificTag.fieldMD.Length)
                        {
                            int nTotalColumnWidth = UDOFormLayoutManager.DefaultColumnWInt * specificTag.fieldMD.Length;

                            if (nTotalColumnWidth < UDOFormLayoutManager.GridWidth)
                            {
                                int nFinalColWidth = UDOFormLayoutManager.DefaultColumnWInt + UDOFormLayoutManager.GridWidth - nTotalColumnWidth +
                                                        1;
                                column.width = nFinalColWidth.ToString();
                            }
                            else
                            {
                                column.width = "100";
                            }
                        }
                        else
                        {
                            column.width = "100";
                        }
                    }
                    else
                    {
                        // The header column is fixed at width 20 and made read-only, which
                        // overrides the editable "1" set by its helper.
                        BuildColumnHeader(column);

                        column.width = "20";
                        column.editable = "0";
                    }

                    // Every column, including the header, is registered in order on the shared
                    // item collection against this grid item.
                    cachedItemTags.AddAutoColumnTag(specificTag, column);
                }
            }
        }
        /// <summary>
        /// Sets the shared column defaults. The type comes from the field's UIType, and the title
        /// and description come from its Description.
        /// </summary>
        private void BuildColumn(GridColumnTag columnTag, FieldMD fieldMD)
        {
            columnTag.type = fieldMD.UIType;
            columnTag.title = fieldMD.Description;
            columnTag.description = fieldMD.Description;
            columnTag.visible = "1";
            columnTag.AffectsFormMode = "1";
            columnTag.width = "20";
            columnTag.disp_desc = "0";
            columnTag.editable = "1";
            columnTag.right_just = "0";
            columnTag.val_on = "Y";
            columnTag.val_off = "N";
            columnTag.backcolor = "-1";
            columnTag.forecolor = "-1";
            columnTag.text_style = "0";
            columnTag.font_size = "-1";
            columnTag.IsAutoGenerated = "1";
        }

        #region HelperMethods

        /// <summary>
        /// The header column has type "16", uid "#" and the resource header title.
        /// </summary>
        private void BuildColumnHeader(GridColumnTag columnTag)
        {
            columnTag.type = "16";

            columnTag.title = UDOFormManagement.UDOResourceManager.ColumnHeaderTitle;
            columnTag.description = UDOFormManagement.UDOResourceManager.ColumnHeaderTitle;
            columnTag.visible = "1";
            columnTag.AffectsFormMode = "1";
            columnTag.width = "20";
            columnTag.disp_desc = "0";
            columnTag.editable = "1";
            columnTag.right_just = "0";
            columnTag.val_on = "Y";
            columnTag.val_off = "N";
            columnTag.backcolor = "-1";
            columnTag.forecolor = "-1";
            columnTag.text_style = "0";
            columnTag.font_size = "-1";
            columnTag.IsAutoGenerated = "1";
            columnTag.uid = "#";
        }
        #endregion
    }

    #endregion

    #region Base

    /// <summary>
    /// Contract for per-type builders: change the given ItemTag in place. cachedItemTags is
    /// available to builders that need to add extra tags.
    /// </summary>
    internal interface IItemSpecificBuilder
    {
        void Build(ItemTag specificTag, ItemsTagArr cachedItemTags);
    }
    #endregion

    #region ItemSpecificBuilderManager

    internal class ItemSpecificBuilderManager
    {
        #region Members

        private static ItemSpecificBuilderManager m_Instance;
        /// <summary>
        /// Keyed by B1UIItemTypes integer codes and filled once, in the constructor.
        /// </summary>
        private Dictionary<int, IItemSpecificBuilder> m_BuilderMap;
        #endregion

        #region Constructors

        private ItemSpecificBuilderManager()
        {
            m_BuilderMap = new Dictionary<int, IItemSpecificBuilder>();
            InitMap();
        }

        /// <summary>
        /// Seven types are mapped. Dictionary.Add throws on a duplicate key, so each type can
        /// appear only once.
        /// </summary>
        private void InitMap()
        {
            m_BuilderMap.Add(B1UIItemTypes.it_BUTTON, new ButtonSpecificTag());
            m_BuilderMap.Add(B1UIItemTypes.it_EDIT, new EditTextSpecificTag());
            m_BuilderMap.Add(B1UIItemTypes.it_FOLDER, new FolderSpecificTag());
            m_BuilderMap.Add(B1UIItemTypes.it_STATIC, new StaticTextSpecificTag());
            m_BuilderMap.Add(B1UIItemTypes.it_MATRIX, new GridSpecificTag());
            m_BuilderMap.Add(B1UIItemTypes.it_COMBO_BOX, new ComboBoxSpecificTag());
            m_BuilderMap.Add(B1UIItemTypes.it_RECTANGLE, new RectangleSpecificTag());
        }
        #endregion

        #region Public APIs

        /// <summary>
        /// Created on first access and reused afterwards, so the map is built once.
        /// </summary>
        internal static ItemSpecificBuilderManager Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new ItemSpecificBuilderManager();
                }
                return m_Instance;
            }
        }

        internal void Build(int itemType, ItemTag specificTag, ItemsTagArr cachedItemTags)
        {
            // Uses the indexer, so a type not in the map, such as it_GRID or it_CHECK_BOX, throws
            // KeyNotFoundException instead of being skipped.
            IItemSpecificBuilder itemSpecificBuilder = m_BuilderMap[itemType];
            itemSpecificBuilder.Build(specificTag, cachedItemTags);
        }
        #endregion
    }

    /// <summary>
    /// Numeric item type codes. Item tags store them as strings, and OnBuildItemAddTag turns them
    /// back into ints with int.Parse before dispatch.
    /// </summary>
    internal class B1UIItemTypes
    {
        internal const int it_BUTTON = 4;
        internal const int it_STATIC = 8;
        internal const int it_EDIT = 16;
        internal const int it_FOLDER = 99;
        internal const int it_RECTANGLE = 100;
        internal const int it_ACTIVE_X = 102;
        internal const int it_PANE_COMBO_BOX = 104;
        internal const int it_COMBO_BOX = 113;
        internal const int it_LINKED_BUTTON = 116;
        internal const int it_PICTURE = 117;
        internal const int it_EXTEDIT = 118;
        internal const int it_CHECK_BOX = 121;
        internal const int it_OPTION_BUTTON = 122;
        internal const int it_MATRIX = 127;
        internal const int it_GRID = 128;
        internal const int it_BUTTON_COMBO = 129;

        internal const int UICount = 130;
    }
    #endregion
}
