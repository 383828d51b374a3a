/*
 * Assembles a complete form description for a UDO from its table metadata. Each public entry point
 * first resets the shared layout state and caches. BuildUDOForm then sets the form attributes and
 * calls BuildUDOFormElemnts, which creates label/edit pairs for main-table fields; folders, a
 * rectangle and grids for child tables with fields; and OK/Cancel buttons. Every item passes
 * through OnBuildItemAddTag, which applies defaults and then the type-specific builder. The
 * collected items are merged with ExistSrfString, laid out, and copied into the form along with
 * data sources, item groups, menus and settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace UDOFormXmlGen
{
    internal class UDOFormXmlBuilder
    {
        #region Members

        /// <summary>
        /// Holds the main and child table metadata read throughout the build. Most builders
        /// dereference it without a null check.
        /// </summary>
        private B1TabDefMetaData m_B1TableMD;
        private ApplicationTag m_B1Application;
        /// <summary>
        /// Folder groups collected by BuildFolderTag. They are used only when the merged items
        /// bring no ItemGroupsTag of their own.
        /// </summary>
        private List<ItemsGroupTag> m_cachedGroupTagList;
        /// <summary>
        /// Existing form XML, set through ExistSrfString and passed to the merge step.
        /// </summary>
        private String m_destSrf;
        /// <summary>
        /// The items built during one pass. The field is replaced at the start of every build, so
        /// repeated calls do not accumulate items.
        /// </summary>
        private ItemsTagArr m_cachedItemTags;
        private long m_UDOObjectType;
        #endregion

        #region Constructors

        internal UDOFormXmlBuilder(B1TabDefMetaData tableMD, long udoObjectType)
        {
            m_B1TableMD = tableMD;
            m_cachedGroupTagList = new List<ItemsGroupTag>();
            m_cachedItemTags = new ItemsTagArr();
            m_UDOObjectType = udoObjectType;
        }
        #endregion

        #region Public API

        internal string ExistSrfString
        {
            set { m_destSrf = value; }
            get { return m_destSrf; }
        }

        /// <summary>
        /// Resets UDOFormLayoutManager and both caches before building, because layout positions
        /// and the item list would otherwise carry over from a previous call. Returns the whole
        /// ApplicationTag serialized to a string.
        /// </summary>
        internal String BuildApplication()
        {
            m_B1Application = new ApplicationTag();
            m_B1Application.forms = new FormsTag();
            m_B1Application.forms.action = new FormActionTag();
            m_B1Application.forms.action.type = "add";
            m_B1Application.forms.action.form = new FormTag();

            UDOFormLayoutManager.Reset();
            m_cachedItemTags = new ItemsTagArr();
            m_cachedGroupTagList.Clear();

            BuildUDOForm(m_B1Application.forms.action.form);

            return DataExchangeManager.GetInstance().SaveToString(m_B1Application);

        }

        /// <summary>
        /// Runs the same build as BuildApplication but returns the object tree unserialized, so
        /// callers can modify it further.
        /// </summary>
        internal ApplicationTag CreateApplication()
        {
            m_B1Application = new ApplicationTag();
            m_B1Application.forms = new FormsTag();
            m_B1Application.forms.action = new FormActionTag();
            m_B1Application.forms.action.type = "add";
            m_B1Application.forms.action.form = new FormTag();

            UDOFormLayoutManager.Reset();
            m_cachedItemTags = new ItemsTagArr();
            m_cachedGroupTagList.Clear();

            BuildUDOForm(m_B1Application.forms.action.form);

            return m_B1Application;
        }
        #endregion

        #region Building UDO Form Logic

        private void BuildUDOForm(FormTag formTag)
        {
            formTag.appformnumber = "-1";
            formTag.FormType = UDOFormManagement.UDOResourceManager.DefaultUDOFormType;
            formTag.type = "0";
            formTag.BorderStyle = "0";
            formTag.uid = UDOFormManagement.UDOResourceManager.DefaultUDOFormUID;

            // The title prefers ObjectName and falls back to ObjectType when the name is empty.
            String UdoObjectName = m_B1TableMD.MainTableMD.ObjectName;
            if (UdoObjectName.Length > 0)
            {
                formTag.title = UdoObjectName;
            }
            else
            {
                formTag.title = m_B1TableMD.MainTableMD.ObjectType;
            }
            formTag.visible = "1";
            formTag.default_button = "";
            formTag.mode = "3";
            formTag.pane = "1";
            formTag.color = "0";
            formTag.left = "370";
            formTag.top = "127";
            formTag.AutoManaged = "1";
            formTag.SupportedModes = "15";

            //if the m_B1TableMD is not null, we need to use the real UDO Object type to set the uid(prefix) and formType
            if (m_B1TableMD != null && m_B1TableMD.MainTableMD != null)
            {
                // When main table metadata is present, the default uid and FormType set above are
                // replaced: uid becomes UDOFormUIDPrefix + ObjectType and FormType becomes
                // UDOFormTypePrefix + ObjectType.
                formTag.ObjectType = m_B1TableMD.MainTableMD.ObjectType;
                formTag.uid = UDOFormManagement.UDOResourceManager.UDOFormUIDPrefix + formTag.ObjectType;
                formTag.FormType = UDOFormManagement.UDOResourceManager.UDOFormTypePrefix + formTag.ObjectType;
            }

            BuildUDOFormElemnts(formTag);

            // The size is read after BuildUDOFormElemnts, which has already run the layout pass
            // over all items.
            int nFormHeight = UDOFormLayoutManager.FormHeight;
            formTag.width = UDOFormLayoutManager.FormWidth.ToString();
            formTag.height = nFormHeight.ToString();
        }

        private void BuildUDOFormElemnts(FormTag formTag)
        {
            if (formTag != null && m_B1TableMD != null)
            {
                // Child items are built only if at least one child table has fields. A child list
                // made only of empty tables gets the same layout as having no children.
                bool needToBuildChild = false;
                if (m_B1TableMD.ChildTableMDs != null && m_B1TableMD.ChildTableMDs.Length > 0 && IsNeedBuildChild(m_B1TableMD.ChildTableMDs))
                {
                    needToBuildChild = true;
                    // Folder tabs sit side by side, plus 7. For example, with FolderDefaultWidth
                    // 80 and 7 child tables, 80 * 7 + 7 = 567, which exceeds 508, so the border
                    // becomes 567. The right-hand items are then shifted so that label plus edit
                    // end at RectanglePosX + 567. Otherwise the border is derived from the default
                    // right-side X.
                    int nCalculatedBorderWidth = UDOFormLayoutManager.FolderDefaultWidth * m_B1TableMD.ChildTableMDs.Length + 7;
                    if (nCalculatedBorderWidth > 508)
                    {
                        UDOFormLayoutManager.FolderBorderWidth = nCalculatedBorderWidth;
                        UDOFormLayoutManager.RightSideItemTopX = UDOFormLayoutManager.RectanglePosX + UDOFormLayoutManager.FolderBorderWidth - UDOFormLayoutManager.StaticTextDefaultWidth - UDOFormLayoutManager.EditTextDefaultWidth;
                    }
                    else
                    {
                        UDOFormLayoutManager.RightSideItemTopX = UDOFormLayoutManager.DefaultRightSideItemTopX;
                        UDOFormLayoutManager.FolderBorderWidth = UDOFormLayoutManager.RightSideItemTopX + UDOFormLayoutManager.StaticTextDefaultWidth + UDOFormLayoutManager.EditTextDefaultWidth - 5;
                    }
                }
                else
                {
                    // With no children, the same default rule still sets FolderBorderWidth, even
                    // though no rectangle is built.
                    UDOFormLayoutManager.RightSideItemTopX = UDOFormLayoutManager.DefaultRightSideItemTopX;
                    UDOFormLayoutManager.FolderBorderWidth = UDOFormLayoutManager.RightSideItemTopX + UDOFormLayoutManager.StaticTextDefaultWidth + UDOFormLayoutManager.EditTextDefaultWidth - 5;
                }

                if (m_B1TableMD.MainTableMD != null)
                {
                    //Build MainData
                    BuildMainData(m_B1TableMD.MainTableMD);
                }

                // Folders come first, then the rectangle (sized from FolderBorderWidth above),
                // then one grid per child table. Folder i and grid i share pane i + 1.
                if (needToBuildChild)
                {
                    //Build Folder Tag
                    BuildFolderTag(m_B1TableMD.ChildTableMDs.Length, formTag);

                    //Build Rectangle Tag
                    BuildRectangleTag();

                    //Build ChildData
                    BuildChildDatas(m_B1TableMD.ChildTableMDs);
                }

                //Build Button tag
                BuildButtonTag();

                //Merge with the existing srf, if supplied
                UIApiXmlMergeUtil.DoMerge(ref m_cachedItemTags, m_destSrf);

                // Layout runs on the merged collection, so both generated and merged items are
                // positioned.
                UDOFormLayoutManager.PerformLayout(m_cachedItemTags);

                //After finishing building ItemsTagArr, get it for assembly
                formTag.itemsAddTag = new ItemsAddTag();
                // Items are copied into the form only after the merge and layout steps.
                formTag.itemsAddTag.action = m_cachedItemTags.ToArray();

                // Data sources from the merged form are used when present. Otherwise DB sources
                // for the main and child tables and the FolderDS user source are generated.
                if (m_cachedItemTags.TargetDataSrc != null)
                {
                    formTag.datasources = m_cachedItemTags.TargetDataSrc;
                }
                else
                {
                    formTag.datasources = new DatasourcesTag();
                    formTag.datasources.dbdatasources = BuildDBDSArr();
                    formTag.datasources.userdatasources = BuildUDSArr();
                }

                // Item groups follow the same rule: groups from the merge win over the folder
                // group collected during this build.
                if (m_cachedItemTags.ItemGroupsTag != null)
                {
                    formTag.ItemGroups = m_cachedItemTags.ItemGroupsTag;
                }
                else
                {
                    BuildGroupTag(formTag);
                }

                //Assign them to formTag
                formTag.Menus = BuildMenu();
                formTag.ChooseFromListCollection = BuildChooseFromListCollection();
                formTag.DataBrowser = BuildDataBrowser();
                formTag.Settings = BuildSettings();
            }
        }

        /// <summary>
        /// For each main-table field, appends a static label and then an edit, both positioned on
        /// row i.
        /// </summary>
        private void BuildMainData(B1MainTableMD mainTableMD)
        {
            if (mainTableMD.FieldsMD != null)
            {
                int nCnt = 0;
                for (int i = 0; i < mainTableMD.FieldsMD.Length; i++)
                {
                    nCnt = i;

                    ItemTag staticTextTag = BuildStaticTextTag(nCnt, mainTableMD.FieldsMD[i]);
                    m_cachedItemTags.Append(staticTextTag);

                    ItemTag editTextTag = BuildEditTextTag(nCnt, mainTableMD, mainTableMD.FieldsMD[i]);
                    m_cachedItemTags.Append(editTextTag);

                    // This is set after the edit is built because the edit builder appends
                    // EditUIDPostfix to the uid both items started with (the field's DBOrder). The
                    // label must point to that final uid.
                    staticTextTag.linkto = editTextTag.uid;
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any child table has at least one field, and false for an empty
        /// array.
        /// </summary>
        private bool IsNeedBuildChild(B1ChildTableMD[] childTableMDs)
        {
            bool needToBuild = false;
            foreach (B1ChildTableMD childTableMD in childTableMDs)
            {
                if (childTableMD.FieldsMD != null && childTableMD.FieldsMD.Length > 0)
                {
                    needToBuild = true;
                    break;
                }
            }
            return needToBuild;
        }

        /// <summary>
        /// nCnt increments for every child, including those skipped for having no fields. This
        /// keeps grid i at the index of child table i, on the same pane as folder i.
        /// </summary>
        private void BuildChildDatas(B1ChildTableMD[] childTableMDs)
        {
            int nCnt = 0;
            foreach (B1ChildTableMD childTableMD in childTableMDs)
            {
                BuildChildData(nCnt++, childTableMD);
            }
        }
        private void BuildChildData(int tableIdx, B1ChildTableMD childTableMD)
        {
            if (childTableMD.FieldsMD != null && childTableMD.FieldsMD.Length > 0)
            {
                ItemTag gridTag = BuildGridTag(tableIdx, childTableMD);
                m_cachedItemTags.Append(gridTag);
            }
        }

        /// <summary>
        /// Uid here is the row index used only for positioning; the item's actual uid comes from
        /// the field's DBOrder.
        /// </summary>
        private ItemTag BuildStaticTextTag(int Uid, FieldMD fieldMD)
        {
            ItemTag staticTextTag = BuildTextTag(Uid, fieldMD);

            // The type is set to static after BuildTextTag has copied the field's UIType, so the
            // static builder is chosen.
            staticTextTag.type = B1UIItemTypes.it_STATIC.ToString();

            OnBuildItemAddTag(staticTextTag);

            staticTextTag.Bounds = new System.Drawing.Rectangle(UDOFormLayoutManager.GetStaticTextStartPosX(Uid), UDOFormLayoutManager.GetItemPosY(Uid),
                                                UDOFormLayoutManager.StaticTextDefaultWidth, UDOFormLayoutManager.ItemDefaultHeight);
            return staticTextTag;
        }
        private ItemTag BuildEditTextTag(int Uid, B1MainTableMD mainTableMD, FieldMD fieldMD)
        {
            // The item keeps the field's UIType as its type, so dispatch picks the edit or combo
            // builder, or throws for an unmapped code.
            ItemTag editTextTag = BuildTextTag(Uid, fieldMD);
            editTextTag.mainTableMD = mainTableMD;
            OnBuildItemAddTag(editTextTag);

            // Reapplies the field's Editable value after dispatch.
            editTextTag.enabled = fieldMD.Editable;

            editTextTag.Bounds = new System.Drawing.Rectangle(UDOFormLayoutManager.GetEditTextStartPosX(Uid), UDOFormLayoutManager.GetItemPosY(Uid),
                                                 UDOFormLayoutManager.EditTextDefaultWidth, UDOFormLayoutManager.ItemDefaultHeight);

            // Called only after both the label and the edit of row Uid have taken their Y from
            // GetItemPosY(Uid).
            UDOFormLayoutManager.MoveDownStartPosY(Uid);

            return editTextTag;
        }

        /// <summary>
        /// Wraps the single field in a one-element fieldMD array, which matches builders that read
        /// fieldMD[0].
        /// </summary>
        private ItemTag BuildTextTag(int Uid, FieldMD fieldMD)
        {
            ItemTag itemTag = new ItemTag();

            //base for all logic uid! dbField order based
            itemTag.uid = fieldMD.DBOrder;

            itemTag.type = fieldMD.UIType;

            FieldMD[] dataMD = new FieldMD[1];
            dataMD[0] = fieldMD;
            itemTag.fieldMD = dataMD;

            return itemTag;
        }

        private ItemTag BuildGridTag(int gridID, B1ChildTableMD childTableMD)
        {
            ItemTag itemTag = new ItemTag();
            // gridID is the child table index. This uid is the bare id that the grid builder uses
            // for column uids before adding its postfix.
            itemTag.uid = gridID.ToString();

            itemTag.type = B1UIItemTypes.it_MATRIX.ToString();

            itemTag.childTableMD = childTableMD;

            if (childTableMD.FieldsMD != null)
            {
                itemTag.fieldMD = childTableMD.FieldsMD;
            }

            OnBuildItemAddTag(itemTag);

            // Set after OnBuildItemAddTag, because the defaults reset from_pane and to_pane to
            // "0". Pane gridID + 1 matches the pane of folder gridID.
            itemTag.from_pane = (gridID + 1).ToString();
            itemTag.to_pane = (gridID + 1).ToString();

            itemTag.Bounds = new System.Drawing.Rectangle(UDOFormLayoutManager.GridPosX, UDOFormLayoutManager.GridPosY,
                                                UDOFormLayoutManager.GridWidth, UDOFormLayoutManager.GridDefaultHeight);

            return itemTag;
        }

        internal void BuildButtonTag()
        {
            int nCnt = 0;
            //OK

            ItemTag OKButton = new ItemTag();
            // The buttons use the fixed uids "1" and "2".
            OKButton.uid = "1";
            OKButton.type = B1UIItemTypes.it_BUTTON.ToString();

            OnBuildItemAddTag(OKButton);

            // Passes true only when child items are built: child tables exist and at least one has
            // fields, the same test used in BuildUDOFormElemnts.
            UDOFormLayoutManager.SetButtonPosY(((m_B1TableMD.ChildTableMDs == null || m_B1TableMD.ChildTableMDs.Length == 0 || (IsNeedBuildChild(m_B1TableMD.ChildTableMDs) == false)) == true) ? false : true);

            // nCnt is 0 for OK and 1 for Cancel, giving each button its own horizontal slot.
            OKButton.Bounds = new System.Drawing.Rectangle(UDOFormLayoutManager.GetButtonPosX(nCnt++), UDOFormLayoutManager.ButtonPosY,
                                                UDOFormLayoutManager.DefaultButtonWidth,
                                                UDOFormLayoutManager.DefaultButtonHeight);
            // specific exists only because the button builder created it inside OnBuildItemAddTag,
            // so the caption must be set after that call.
            OKButton.specific.caption = UDOFormManagement.TranslationResource.UDOTranslationInfo.OKButtonCaption;
            m_cachedItemTags.Append(OKButton);
            //Cancel
            ItemTag CancelButton = new ItemTag();
            CancelButton.uid = "2";
            CancelButton.type = B1UIItemTypes.it_BUTTON.ToString();

            OnBuildItemAddTag(CancelButton);
            CancelButton.Bounds = new System.Drawing.Rectangle(UDOFormLayoutManager.GetButtonPosX(nCnt++), UDOFormLayoutManager.ButtonPosY,
                                                UDOFormLayoutManager.DefaultButtonWidth,
                                                UDOFormLayoutManager.DefaultButtonHeight);
            CancelButton.specific.caption = UDOFormManagement.TranslationResource.UDOTranslationInfo.CancelButtonCaption;
            m_cachedItemTags.Append(CancelButton);
        }

        /// <summary>
        /// Creates one folder per child table, including tables without fields, and puts all of
        /// them into a single item group.
        /// </summary>
        private void BuildFolderTag(int childTableCount, FormTag formTag)
        {
            if (childTableCount > 0)
            {
                ItemsGroupTag itemGroup = new ItemsGroupTag();
                itemGroup.action = new ItemTag[childTableCount];
                for (int i = 0; i < childTableCount; i++)
                {
                    ItemTag itemTag = new ItemTag();
                    itemTag.type = B1UIItemTypes.it_FOLDER.ToString();
                    itemTag.uid = i.ToString();

                    OnBuildItemAddTag(itemTag);

                    // Set after dispatch, which gave every folder pane "1". Folder i selects pane
                    // i + 1.
                    itemTag.specific.pane = (i + 1).ToString();

                    String ChildTableDescr = m_B1TableMD.ChildTableMDs[i].ChildTableDescr;

                    if (ChildTableDescr.Length > 0)
                    {
                        itemTag.specific.caption = ChildTableDescr;
                    }
                    else
                    {
                        // Without a description, the caption is the table name minus its first
                        // character.
                        itemTag.specific.caption = m_B1TableMD.ChildTableMDs[i].TableName.Substring(1);
                    }

                    itemTag.specific.AutoPaneSelection = "1";

                    itemTag.Bounds = new System.Drawing.Rectangle(UDOFormLayoutManager.GetFolderPosX(i), UDOFormLayoutManager.FolderPosY, UDOFormLayoutManager.FolderDefaultWidth,
                                                            UDOFormLayoutManager.FolderDefaultHeight);

                    m_cachedItemTags.Append(itemTag);

                    //only need to set the group id for the first child table
                    if (i == 0)
                    {
                        // GroupID is built from folder 0's postfixed uid, for example "0" +
                        // FolderUIDPostfix + "_Grp".
                        itemGroup.GroupID = itemTag.uid + "_Grp";
                    }

                    ItemTag action_item = new ItemTag();
                    action_item.uid = itemTag.uid;
                    itemGroup.action[i] = action_item;
                }
                m_cachedGroupTagList.Add(itemGroup);
            }
        }
        private void BuildRectangleTag()
        {
            ItemTag itemTag = new ItemTag();
            itemTag.uid = UDOFormManagement.UDOResourceManager.RectUID;
            itemTag.type = B1UIItemTypes.it_RECTANGLE.ToString();

            OnBuildItemAddTag(itemTag);

            // The width is the FolderBorderWidth computed in BuildUDOFormElemnts, so this method
            // must run after that calculation.
            itemTag.Bounds = new System.Drawing.Rectangle(UDOFormLayoutManager.RectanglePosX, UDOFormLayoutManager.RectanglePosY,
                                                UDOFormLayoutManager.FolderBorderWidth, UDOFormLayoutManager.RectDefaultHeight);
            m_cachedItemTags.Append(itemTag);
        }

        private UserDatasourcesTag BuildUDSArr()
        {
            UserDatasourcesTag userDBArr = new UserDatasourcesTag();
            userDBArr.action = new DatasourceTag[1];
            DatasourceTag datasource = new DatasourceTag();
            // The uid "FolderDS" matches the databind alias that the folder builder gives every
            // folder item.
            datasource.uid = "FolderDS";
            datasource.type = "9";
            datasource.size = "10";

            userDBArr.action[0] = datasource;

            return userDBArr;
        }
        /// <summary>
        /// Entry 0 is the main table and entries 1..n are the child tables in order; two child
        /// tables give three entries. Returns null when there is no main table metadata.
        /// </summary>
        private DBDatasourcesTag BuildDBDSArr()
        {
            DBDatasourcesTag dbDSArr = null;
            int nDatasourceCnt = 0;
            if (m_B1TableMD.MainTableMD != null && m_B1TableMD.ChildTableMDs != null && m_B1TableMD.ChildTableMDs.Length > 0)
            {
                //need to add 1 for main table above the childtable count
                nDatasourceCnt = m_B1TableMD.ChildTableMDs.Length + 1;
            }
            else if (m_B1TableMD.MainTableMD != null)
            {
                nDatasourceCnt = 1;
            }

            if (nDatasourceCnt > 0)
            {
                dbDSArr = new DBDatasourcesTag();
                dbDSArr.action = new DatasourceTag[nDatasourceCnt];

                dbDSArr.action[0] = new DatasourceTag();
                dbDSArr.action[0].tablename = m_B1TableMD.MainTableMD.TableName;

                for (int i = 1; i < dbDSArr.action.Length; i++)
                {
                    dbDSArr.action[i] = new DatasourceTag();
                    dbDSArr.action[i].tablename = m_B1TableMD.ChildTableMDs[i - 1].TableName;
                }
            }
            return dbDSArr;
        }

        private MenusTag BuildMenu()
        {
            MenusTag menusTag = new MenusTag();
            return menusTag;
        }
        /// <summary>
        /// Builds two menu entries whose ids are ObjectType + "_Add_Line" and ObjectType +
        /// "_Remove_Line".
        /// </summary>
        private FormMenuTag BuildFormMenu()
        {
            FormMenuTag formMenu = new FormMenuTag();

            formMenu.Menus = new MenusTag();
            formMenu.Menus.AddMenuAction = new MenuTag[2];
            //Add Line
            formMenu.Menus.AddMenuAction[0] = new MenuTag();
            formMenu.Menus.AddMenuAction[0].Checked = "0";
            formMenu.Menus.AddMenuAction[0].Enabled = "1";
            formMenu.Menus.AddMenuAction[0].UniqueID = m_B1TableMD.MainTableMD.ObjectType + "_Add_Line";
            formMenu.Menus.AddMenuAction[0].Type = "1";
            formMenu.Menus.AddMenuAction[0].String = "Add Line";

            //Remove Line
            formMenu.Menus.AddMenuAction[1] = new MenuTag();
            formMenu.Menus.AddMenuAction[1].Checked = "0";
            formMenu.Menus.AddMenuAction[1].Enabled = "1";
            formMenu.Menus.AddMenuAction[1].UniqueID = m_B1TableMD.MainTableMD.ObjectType + "_Remove_Line";
            formMenu.Menus.AddMenuAction[1].Type = "1";
            formMenu.Menus.AddMenuAction[1].String = "Remove Line";

            return formMenu;
        }

        private ChooseFromListCollectionTag BuildChooseFromListCollection()
        {
            ChooseFromListCollectionTag chooseFromListCollection = new ChooseFromListCollectionTag();

            return chooseFromListCollection;
        }
        private DataBrowserTag BuildDataBrowser()
        {
            DataBrowserTag dataBrowser = new DataBrowserTag();

            // The browse-by item is the resource uid BrowerByUID.
            dataBrowser.BrowseBy = UDOFormManagement.UDOResourceManager.BrowerByUID;
            return dataBrowser;
        }
        private SettingsTag BuildSettings()
        {
            SettingsTag settingsTag = new SettingsTag();

            settingsTag.Enabled = "1";
            settingsTag.EnableRowFormat = "1";
            return settingsTag;
        }

        private void BuildGroupTag(FormTag formTag)
        {
            // Copies the folder groups gathered during this build.
            formTag.ItemGroups = m_cachedGroupTagList.ToArray();
        }

        #endregion

        #region Item Building Extensibilty

        /// <summary>
        /// Defaults for every generated item, applied before its type builder runs. Builders then
        /// override fields such as tab_order and enabled, and callers override bounds and panes
        /// afterwards.
        /// </summary>
        internal virtual void OnPreBuildItemAddTag(ItemTag itemTag)
        {
            itemTag.width = "80";
            itemTag.height = "14";
            itemTag.right_just = "0";
            itemTag.from_pane = "0";
            itemTag.to_pane = "0";
            itemTag.visible = "1";
            itemTag.enabled = "1";
            itemTag.disp_desc = "";
            itemTag.tab_order = "";
            itemTag.linkto = "";
            itemTag.forecolor = "-1";
            itemTag.backcolor = "-1";
            itemTag.text_style = "0";
            itemTag.font_size = "-1";
            itemTag.supp_zeros = "0";
            itemTag.AutoManagedAttribute = "";
            itemTag.AffectsFormMode = "1";
        }

        /// <summary>
        /// type must already hold the numeric string of a mapped type: int.Parse throws on
        /// non-numeric text, and the lookup throws for unmapped codes. Defaults run before the
        /// specific builder so the specific values win.
        /// </summary>
        internal virtual void OnBuildItemAddTag(ItemTag itemTag)
        {
            itemTag.IsAutoGenerated = "1";
            OnPreBuildItemAddTag(itemTag);
            ItemSpecificBuilderManager.Instance.Build(int.Parse(itemTag.type), itemTag, m_cachedItemTags);
        }

        internal virtual void OnPreBuildItemGroupTag(ItemTag itemTag)
        {
            itemTag.AffectsFormMode = "1";
        }

        /// <summary>
        /// Applies the full item defaults, not just the AffectsFormMode value that
        /// OnPreBuildItemGroupTag sets.
        /// </summary>
        internal virtual void OnBuildItemGroupTag(ItemTag itemTag)
        {
            OnPreBuildItemAddTag(itemTag);
        }
        #endregion
    }
}
