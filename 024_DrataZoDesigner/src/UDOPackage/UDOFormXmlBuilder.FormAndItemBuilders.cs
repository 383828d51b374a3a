/*
 * Builds the form definition for a user-defined object from its table metadata, either as a tag
 * tree or serialized to XML text. Each build resets the static UDOFormLayoutManager and this
 * builder's caches. It then caches, in order, one static-text and one edit item per main-table
 * field; a folder for every child table plus one rectangle and one matrix for each child with
 * fields, but only when at least one child has fields; and OK and Cancel buttons. Every item gets
 * default attributes and then type-specific content from the builder that
 * ItemSpecificBuilderManager picks by its numeric type; these builders add uid suffixes, data
 * bindings and grid columns. The cached items are merged with existing SRF text and laid out, and
 * the form takes its datasources and groups from the merge result when present, otherwise from
 * defaults built here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Controls;
using System.Drawing;

using DrataZo.Common.IO;


namespace DrataZo.Designer.UDOPackage
{
	/// <summary>
	/// TableMD 是内存中的数据结构，它从xml中读取而来。
	/// 它的结构与那个xml一致。
	/// 在UDO界面设计器的场景是：
	/// 用户创建好了UDO 类型，把它打开来新建或修改这UDO类型。
	/// 这个将会从model中读取TableMD，同时，
	/// 把UDO类型的Xml也读取过来。
	/// 最后，
	/// FormBuilder把TableMD和Xml合并得到UI。
	/// 本类是 UDO FormBuilder。
	/// </summary>
	internal class UDOFormXmlBuilder
	{
		#region Fields
		/// <summary>
		/// Read by every build step: the main table gives the form title, object type, field rows
		/// and edit bindings, and the child tables give folders, matrices and the extra DB
		/// datasources.
		/// </summary>
		private B1TabDefMetaData m_B1TableMD;
		/// <summary>
		/// Root tag, replaced on each BuildApplication or CreateApplication call; the form is built
		/// under forms.action.form.
		/// </summary>
		private ApplicationTag m_B1Application;
        /// <summary>
        /// Folder groups collected by BuildFolderTag; they become the form's ItemGroups only when
        /// the merged items carry no groups of their own.
        /// </summary>
        private List<ItemsGroupTag> m_cachedGroupTagList;
        /// <summary>
        /// Existing SRF text merged with the generated items in step 4; set it through
        /// ExistSrfString before building, otherwise the merge receives null.
        /// </summary>
        private string m_destSrf;

		/// <summary>
		/// Items in creation order; the specific builders receive it (grids add their columns to
		/// it), then it is merged, laid out and turned into the form's item array; recreated at the
		/// start of each build.
		/// </summary>
		private ItemsTagArr m_cachedItemTags;

		// 缓存当前表的object type
		private long m_UDOObjectType;

		#endregion

		#region Constructors
		internal UDOFormXmlBuilder(B1TabDefMetaData tableMD, long udoObjectType)
		{
			this.m_B1TableMD = tableMD;
			this.m_cachedGroupTagList = new List<ItemsGroupTag>();
			this.m_cachedItemTags = new ItemsTagArr();
			this.m_UDOObjectType = udoObjectType;

		}
		#endregion

		#region Internal methods
		internal string ExistSrfString
		{
			get { return this.m_destSrf; }
			set { this.m_destSrf = value; }
		}
		/// <summary>
		/// Runs a full build and returns it serialized by DataExchangeManager; the layout manager
		/// is static, so Reset must come first or a second build would start from the previous
		/// build's positions.
		/// </summary>
		internal string BuildApplication()
		{
			this.m_B1Application = new ApplicationTag();
			this.m_B1Application.forms = new FormsTag();
			this.m_B1Application.forms.action = new FormActionTag();
			this.m_B1Application.forms.action.type = "add";
			this.m_B1Application.forms.action.form = new FormTag();
			UDOFormLayoutManager.Reset();
			this.m_cachedItemTags = new ItemsTagArr();
			this.m_cachedGroupTagList.Clear();
			this.BuildUDOForm(this.m_B1Application.forms.action.form);
			return DataExchangeManager.Instance.SaveToXmlString(this.m_B1Application);
		}

		/// <summary>
		/// Same build steps as BuildApplication, but returns the tag tree instead of XML text.
		/// </summary>
		internal ApplicationTag CreateApplication()
		{
			this.m_B1Application = new ApplicationTag();
			this.m_B1Application.forms = new FormsTag();
			this.m_B1Application.forms.action = new FormActionTag();
			this.m_B1Application.forms.action.type = "add";
			this.m_B1Application.forms.action.form = new FormTag();
			UDOFormLayoutManager.Reset();
			this.m_cachedItemTags = new ItemsTagArr();
			this.m_cachedGroupTagList.Clear();
			this.BuildUDOForm(this.m_B1Application.forms.action.form);
			return this.m_B1Application;

		}
		#endregion

		#region Private Methods

		private void BuildUDOForm(FormTag formTag)
		{
			formTag.appformnumber = "-1";
			formTag.FormType = UDOXmlConstant.DefaultUDOFormType;
			formTag.type = "0";
			formTag.BorderStyle = "0";
			formTag.uid = UDOXmlConstant.DefaultUDOFormUID;
			string title = this.m_B1TableMD.MainTableMD.ObjectName;
			// An empty object name falls back to the object type as the title.
			if (title.Length > 0)
			{
				formTag.title = title;
			}
			else
			{
				formTag.title = this.m_B1TableMD.MainTableMD.ObjectType;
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
            // With metadata present, the default uid and FormType above are replaced by
            // object-specific ones, e.g. object type "X" gives uid "UDO_F_X" and FormType
            // "UDO_FT_X".
            if (this.m_B1TableMD != null && this.m_B1TableMD.MainTableMD != null)
            {
                formTag.ObjectType = this.m_B1TableMD.MainTableMD.ObjectType;
                formTag.uid = UDOXmlConstant.UDOFormUIDPrefix + formTag.ObjectType;
                formTag.FormType = UDOXmlConstant.UDOFormTypePrefix + formTag.ObjectType;
            }

			this.BuildUDOFormElemnts(formTag);
			// Width and height are read only after BuildUDOFormElemnts has run PerformLayout, so
			// they reflect the laid-out and merged items.
			int height = UDOFormLayoutManager.FormHeight;
            formTag.width = UDOFormLayoutManager.FormWidth.ToString();
            formTag.height = height.ToString();
			
		}

		private void BuildUDOFormElemnts(FormTag formTag)
		{
			if (formTag != null && this.m_B1TableMD != null)
			{
				// Tabs are built only if the child array is non-empty and at least one child table
				// has fields; otherwise the form holds only main-table fields and buttons.
				bool needBuildChild = (this.m_B1TableMD.ChildTableMDs != null && this.m_B1TableMD.ChildTableMDs.Length > 0
					&& this.IsNeedBuildChild(this.m_B1TableMD.ChildTableMDs));
				if (needBuildChild)
				{
					// 每个Tab占的宽：116 是tab页的宽度，7是修正宽度
					int tabsWidth = 116 * this.m_B1TableMD.ChildTableMDs.Length + 7;
					// The border is widened to fit the tabs only beyond 508, e.g. 5 child tables
					// give 116*5+7 = 587, so FolderBorderWidth becomes 587 and the right item
					// column starts 121+148 (the static and edit widths) before RectanglePosX+587;
					// 4 tables give 471 and take the fixed branch.
					if (tabsWidth > int.Parse("508"))
					{
						UDOFormLayoutManager.FolderBorderWidth = tabsWidth;
						UDOFormLayoutManager.RightSideItemTopX = UDOFormLayoutManager.RectanglePosX + UDOFormLayoutManager.FolderBorderWidth
							- 121 - 148;
					}
					else
					{
						// A fixed right column at 306 makes the border 306+121+148-5 = 570 wide.
						UDOFormLayoutManager.RightSideItemTopX = 306;
						UDOFormLayoutManager.FolderBorderWidth = UDOFormLayoutManager.RightSideItemTopX + 121 + 148 - 5;
					}
				}
				else
				{
					// Forms without tabs use the same fixed 306 column and 570 border as the
					// narrow-tab case.
					UDOFormLayoutManager.RightSideItemTopX = 306;
					UDOFormLayoutManager.FolderBorderWidth = UDOFormLayoutManager.RightSideItemTopX + 121 + 148 - 5;
				}

				
				// Step 1: build main table
				if (this.m_B1TableMD.MainTableMD != null)
				{
					this.BuildMainData(this.m_B1TableMD.MainTableMD);
				}

				// Step 2: handle child tables
				if (needBuildChild)
				{
					// Folders are appended before the rectangle and the grids, so the cache holds
					// main fields, folders, rectangle, matrices, then buttons.
					this.BuildFolderTag(this.m_B1TableMD.ChildTableMDs.Length, formTag);
					this.BuildRectangleTag();
					this.BuildChildDatas(this.m_B1TableMD.ChildTableMDs);
				}

				// Step 3: handle buttons
				this.BuildButtonTag();

				// Step 4: merge and do layout
				UIApiXmlMergeUtil.DoMerge( ref m_cachedItemTags, this.m_destSrf);
				UDOFormLayoutManager.PerformLayout(this.m_cachedItemTags);

				// Step 5: Object<--> Xml
				formTag.itemsAddTag = new ItemsAddTag();
				// The array is taken after layout, so the written items carry the final positions.
				formTag.itemsAddTag.action = this.m_cachedItemTags.ToArray();

				// Step 6: Datasources
				if (this.m_cachedItemTags.TargetDataSrc != null)
				{
					// Datasources carried by the merged SRF take precedence; the generated DB and
					// user datasources are used only when the merge supplies none.
					formTag.datasources = this.m_cachedItemTags.TargetDataSrc;
				}
				else
				{
					formTag.datasources = new DatasourcesTag();
					formTag.datasources.dbdatasources = this.BuildDBDSArr();
					formTag.datasources.userdatasources = this.BuildUDSArr();
				}

				// Step 7: Folder grouping
				if (m_cachedItemTags.ItemGroupsTag != null)
				{
					// Groups from the merged SRF likewise replace the folder group built by
					// BuildFolderTag.
					formTag.ItemGroups = m_cachedItemTags.ItemGroupsTag;
				}
				else
				{
					this.BuildGroupTag(formTag);
				}
				
				// Step 8: other info
				formTag.Menus = this.BuildMenu();
				formTag.ChooseFromListCollection = this.BuildChooseFromListCollection();
				// BrowseBy "0_U_E" is the uid an edit item gets from a field whose DBOrder is "0".
				formTag.DataBrowser = this.BuildDataBrowser();
				formTag.Settings = this.BuildSettings();

			}
			
		}
		private void BuildMainData(B1MainTableMD mainTableMD)
		{
			if (mainTableMD.FieldsMD != null)
			{
				for (int i = 0; i < mainTableMD.FieldsMD.Length; i++)
				{
					// The field index i sets both the row and the column positions; static and
					// edit of one field use the same index.
					ItemTag staticTag = this.BuildStaticTextTag(i, mainTableMD.FieldsMD[i]);
					this.m_cachedItemTags.Append(staticTag);
					ItemTag editTag = this.BuildEditTextTag(i, mainTableMD, mainTableMD.FieldsMD[i]);
					this.m_cachedItemTags.Append(editTag);
					// Linking happens after both builds, because the defaults in
					// OnPreBuildItemAddTag reset linkto to "" and the edit uid already carries its
					// suffix, e.g. DBOrder "3" links "3_U_S" to "3_U_E".
					staticTag.linkto = editTag.uid;
				}
			}
		}

		/// <summary>
		/// Returns true at the first child table with a non-null, non-empty field list; an empty
		/// array or all-empty children give false.
		/// </summary>
		private bool IsNeedBuildChild(B1ChildTableMD[] childTableMDs)
		{
			bool needBuild = false;
			foreach (B1ChildTableMD childMD in childTableMDs)
			{
				if (childMD.FieldsMD != null && childMD.FieldsMD.Length > 0)
				{
					needBuild = true;
					break;
				}
			}
			return needBuild;
		}

		private void BuildChildDatas(B1ChildTableMD[] childTableMDs)
		{
			// The index grows for every child table, including ones skipped for having no fields,
			// so matrix i stays paired with folder i and pane i+1.
			int i = 0;
			foreach (B1ChildTableMD odata in childTableMDs)
			{
				this.BuildChildData(i++, odata);
			}
		}
		private void BuildChildData(int tableIdx, B1ChildTableMD childTableMD)
		{
			if (childTableMD.FieldsMD.Length > 0)
			{
				ItemTag gridTag = this.BuildGridTag(tableIdx, childTableMD);
				this.m_cachedItemTags.Append(gridTag);
			}
		}

		private ItemTag BuildStaticTextTag(int Uid, FieldMD fieldMD)
		{
			// Type is switched to static after BuildTextTag so the static-text builder runs
			// instead of the builder for the field's UIType.
			ItemTag item = this.BuildTextTag(Uid, fieldMD);
			item.type = B1UIItemTypes.it_STATIC.ToString();
			OnBuildItemAddTag(item);
            // 121x14 in the static column; the row Y is shared with the edit built next, since the
            // row advances only after the edit.
            item.Bounds = new Rectangle(UDOFormLayoutManager.GetStaticTextStartPosX(Uid), UDOFormLayoutManager.GetItemPosY(Uid), 121, 14);
			return item;
		}



		private ItemTag BuildEditTextTag(int Uid, B1MainTableMD mainTableMD, FieldMD fieldMD)
		{
			// The edit keeps the field's UIType as its type, so its builder is chosen by that code
			// (edit, combo box and so on); a code with no registered builder makes the map lookup
			// throw KeyNotFoundException.
			ItemTag item = this.BuildTextTag(Uid, fieldMD);
			item.mainTableMD = mainTableMD;
			OnBuildItemAddTag(item);
			// Set after OnBuildItemAddTag, whose defaults would reset enabled to "1".
			item.enabled = fieldMD.Editable;
            item.Bounds = new Rectangle(UDOFormLayoutManager.GetEditTextStartPosX(Uid), UDOFormLayoutManager.GetItemPosY(Uid), 148, 14);
			// Advances the row for the next field only once per static/edit pair.
			UDOFormLayoutManager.MoveDownStartPosY(Uid);
			return item;
		}

		private ItemTag BuildTextTag(int Uid, FieldMD fieldMD)
		{
			ItemTag item = new ItemTag();
			// The uid starts as the field's DBOrder; the specific builder appends its type suffix.
			item.uid = fieldMD.DBOrder;
			item.type = fieldMD.UIType;
			item.fieldMD = new FieldMD[] { fieldMD };
			return item;
		}

		private ItemTag BuildGridTag(int gridID, B1ChildTableMD childTableMD)
		{
			ItemTag item = new ItemTag();
			// The uid starts as the child-table index; GridSpecificTag appends "_U_G" and uses the
			// bare index in column uids.
			item.uid = gridID.ToString();
			item.type = B1UIItemTypes.it_MATRIX.ToString();
			item.childTableMD = childTableMD;
			if (childTableMD.FieldsMD != null)
			{
				item.fieldMD = childTableMD.FieldsMD;
			}
			this.OnBuildItemAddTag(item);
			// Panes are numbered from 1 and set after the defaults (which set both to "0"), so
			// matrix 0 shows only on folder 0's pane 1.
			int folder = gridID + 1;
			item.from_pane = folder.ToString();
			item.to_pane = folder.ToString();
			item.Bounds = new Rectangle(UDOFormLayoutManager.GridPosX, UDOFormLayoutManager.GridPosY, UDOFormLayoutManager.GridWidth, 163);

			return item;
		}
        /// <summary>
        /// Uids "1" and "2" are fixed. A null ChildTableMDs counts as no child tables, as in
        /// BuildUDOFormElemnts.
        /// </summary>
        internal void BuildButtonTag()
		{
			// Slot index for horizontal button placement: OK takes slot 0, Cancel slot 1.
			int btnUID = 0;
			
			// build OK button
			ItemTag okBtn = new ItemTag();
			okBtn.uid = "1";
            okBtn.type = B1UIItemTypes.it_BUTTON.ToString();
            OnBuildItemAddTag(okBtn);
            bool hasFoldItem = this.m_B1TableMD.ChildTableMDs != null && this.m_B1TableMD.ChildTableMDs.Length != 0 && this.IsNeedBuildChild(this.m_B1TableMD.ChildTableMDs);
            // The button row Y depends on whether tabs exist, using the same test as
            // BuildUDOFormElemnts.
            UDOFormLayoutManager.SetButtonPosY(hasFoldItem);
            okBtn.Bounds = new Rectangle(UDOFormLayoutManager.GetButtonPosX(btnUID++), UDOFormLayoutManager.ButtonPosY, 65, 19);
            // Caption is set after OnBuildItemAddTag because ButtonSpecificTag gives the item a
            // new specific object.
            okBtn.specific.caption = "Ok";
			this.m_cachedItemTags.Append(okBtn);

			// build Cancel button
			ItemTag candelBtn = new ItemTag();
			candelBtn.uid = "2";
            candelBtn.type = B1UIItemTypes.it_BUTTON.ToString();
			OnBuildItemAddTag(candelBtn);
			candelBtn.Bounds = new Rectangle(UDOFormLayoutManager.GetButtonPosX(btnUID++), UDOFormLayoutManager.ButtonPosY, 65, 19);
			candelBtn.specific.caption = "Cancel";
			this.m_cachedItemTags.Append(candelBtn);
		}

        /// <summary>
        /// 为Folder和Item分组
        /// </summary>
        /// <param name="childTableCount">子表个数</param>
        /// <param name="formTag">Form控件</param>
        private void BuildFolderTag(int childTableCount, FormTag formTag)
        {
            // A count of zero adds neither folders nor a group.
            if (childTableCount > 0)
            {
                ItemsGroupTag groupTag = new ItemsGroupTag();
                groupTag.action = new ItemTag[childTableCount];
                //Folder
                for (int i = 0; i < childTableCount; i++)
                {
                    ItemTag folderItem = new ItemTag();
                    folderItem.type = B1UIItemTypes.it_FOLDER.ToString();
                    // Uid i becomes "i_U_FD" inside FolderSpecificTag.
                    folderItem.uid = i.ToString();

                    this.OnBuildItemAddTag(folderItem);
                    int folder = i + 1;
                    // Pane i+1 overrides the "1" set by FolderSpecificTag and matches the
                    // from_pane/to_pane of matrix i.
                    folderItem.specific.pane = folder.ToString();
                    // A folder is made for every child table, even one with no fields and so no
                    // matrix.
                    string caption = this.m_B1TableMD.ChildTableMDs[i].ChildTableDescr;
                    // An empty description falls back to the table name without its first
                    // character, e.g. "ABC" gives "BC".
                    if (caption.Length > 0)
                    {
                        folderItem.specific.caption = caption;
                    }
                    else
                    {
                        //如果没有子表描述，则默认显示子表名称
                        folderItem.specific.caption = this.m_B1TableMD.ChildTableMDs[i].TableName.Substring(1);
                    }
                    folderItem.specific.AutoPaneSelection = "1";
                    // Folders sit side by side at 116 wide each, the same width used for
                    // tabsWidth.
                    folderItem.Bounds = new Rectangle(UDOFormLayoutManager.GetFolderPosX(i), UDOFormLayoutManager.FolderPosY, 116, 14);
                    this.m_cachedItemTags.Append(folderItem);

                    if (i == 0)
                    {
                        // The group id comes from the first folder's suffixed uid, e.g.
                        // "0_U_FD_Grp".
                        groupTag.GroupID = folderItem.uid + "_Grp";
                    }
                    // Group members carry only the folder uid.
                    ItemTag groupItem = new ItemTag();
                    groupItem.uid = folderItem.uid;
                    groupTag.action[i] = groupItem;
                }

                this.m_cachedGroupTagList.Add(groupTag);
            }

        }
        
        /// <summary>
        /// 绘Rectangle
        /// </summary>
        private void BuildRectangleTag()
        {
            ItemTag rectTag = new ItemTag();
            // RectangleSpecificTag.Build does nothing, so the rectangle has only the defaults and
            // these bounds.
            rectTag.uid = UDOXmlConstant.RectUID;
            rectTag.type = B1UIItemTypes.it_RECTANGLE.ToString();
            OnBuildItemAddTag(rectTag);
            // Width is the FolderBorderWidth chosen in BuildUDOFormElemnts; height is fixed at
            // 207.
            rectTag.Bounds = new Rectangle(UDOFormLayoutManager.RectanglePosX, UDOFormLayoutManager.RectanglePosY, UDOFormLayoutManager.FolderBorderWidth, 207);
            this.m_cachedItemTags.Append(rectTag);
        }

        /// <summary>
        /// 构建用户数据库数组
        /// </summary>
        /// <returns> 构建用户数据库数组 </returns>
        private UserDatasourcesTag BuildUDSArr()
        {
            UserDatasourcesTag dbDatasourcesTag = new UserDatasourcesTag();
			dbDatasourcesTag.action = new DatasourceTag[1];
			DatasourceTag datasource = new DatasourceTag();
			// "FolderDS" is the alias every folder binds to in FolderSpecificTag.
			datasource.uid = "FolderDS";
			datasource.type = "9";
			datasource.size = "10";
			dbDatasourcesTag.action[0] = datasource;
			return dbDatasourcesTag;
        }

        /// <summary>
        /// 构建数据库数组
        /// </summary>
        /// <returns> 构建数据库数组 </returns>
        private DBDatasourcesTag BuildDBDSArr()
		{
			// Stays null when there is no main table.
			DBDatasourcesTag dbDatasources = null;
			int dbDatasourceCount = 0;

			if (this.m_B1TableMD.MainTableMD != null && this.m_B1TableMD.ChildTableMDs != null && this.m_B1TableMD.ChildTableMDs.Length > 0)
			{
				// One entry per child table plus the main table, e.g. 2 children give 3 entries.
				dbDatasourceCount = this.m_B1TableMD.ChildTableMDs.Length + 1;
			}
			else if (this.m_B1TableMD.MainTableMD != null)
			{
				dbDatasourceCount = 1;
			}
			
			if (dbDatasourceCount > 0)
			{
				dbDatasources = new DBDatasourcesTag();
				dbDatasources.action = new DatasourceTag[dbDatasourceCount];
				dbDatasources.action[0] = new DatasourceTag();
				// Entry 0 is the main table; child table k goes to entry k+1.
				dbDatasources.action[0].tablename = this.m_B1TableMD.MainTableMD.TableName;
				for (int i = 1; i < dbDatasources.action.Length; i++)
				{
					dbDatasources.action[i] = new DatasourceTag();
					dbDatasources.action[i].tablename = this.m_B1TableMD.ChildTableMDs[i-1].TableName;
				}
				
			}
			return dbDatasources;
		}


		private MenusTag BuildMenu()
		{
			MenusTag menus = new MenusTag();
			return menus;
		}
		/// <summary>
		/// Two menu entries whose UniqueIDs are the main object type plus a suffix, e.g. type "X"
		/// gives "X_Add_Line" and "X_Remove_Line".
		/// </summary>
		private FormMenuTag BuildFormMenu()
		{
			FormMenuTag formMenuTag = new FormMenuTag();
			formMenuTag.Menus = new MenusTag();
			formMenuTag.Menus.AddMenuAction = new MenuTag[2];
			formMenuTag.Menus.AddMenuAction[0] = new MenuTag();
			formMenuTag.Menus.AddMenuAction[0].Checked = "0";
			formMenuTag.Menus.AddMenuAction[0].Enabled = "1";
			formMenuTag.Menus.AddMenuAction[0].UniqueID = this.m_B1TableMD.MainTableMD.ObjectType + "_Add_Line";
			formMenuTag.Menus.AddMenuAction[0].Type = "1";
			formMenuTag.Menus.AddMenuAction[0].String = "Add Line";

			formMenuTag.Menus.AddMenuAction[1] = new MenuTag();
			formMenuTag.Menus.AddMenuAction[1].Checked = "0";
			formMenuTag.Menus.AddMenuAction[1].Enabled = "1";
			formMenuTag.Menus.AddMenuAction[1].UniqueID = this.m_B1TableMD.MainTableMD.ObjectType + "_Remove_Line";
			formMenuTag.Menus.AddMenuAction[1].Type = "1";
			formMenuTag.Menus.AddMenuAction[1].String = "Remove Line";

			return formMenuTag;
		}

		private ChooseFromListCollectionTag BuildChooseFromListCollection()
		{
			ChooseFromListCollectionTag chooseFromListCollection = new ChooseFromListCollectionTag();
			return chooseFromListCollection;
		}

		private DataBrowserTag BuildDataBrowser()
		{
			DataBrowserTag dataBrowser = new DataBrowserTag();
			dataBrowser.BrowseBy = UDOXmlConstant.BrowerByUID;
			return dataBrowser;
		}
		private SettingsTag BuildSettings()
		{
			SettingsTag settings = new SettingsTag();
			settings.Enabled = "1";
			settings.EnableRowFormat = "1";
			return settings;
		}

		private void BuildGroupTag(FormTag formTag)
		{
			formTag.ItemGroups = this.m_cachedGroupTagList.ToArray();
		}
		
		#endregion

		#region onBuild...

		/// <summary>
		/// Defaults for every generated item, applied before its type builder runs; any of these
		/// attributes set earlier is overwritten, which is why callers set enabled, linkto and
		/// panes afterwards.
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
		/// Marks the item generated, applies defaults, then dispatches by int.Parse(type); the type
		/// must be a numeric string of a registered code, or the parse or lookup throws.
		/// </summary>
		internal virtual void OnBuildItemAddTag(ItemTag itemTag)
		{
			itemTag.IsAutoGenerated = "1";
			OnPreBuildItemAddTag(itemTag);
			// call the builder
			ItemSpecificBuilderManager.Instance.Build(int.Parse(itemTag.type), itemTag, this.m_cachedItemTags);
		}

		internal virtual void OnPreBuildItemGroupTag(ItemTag itemTag)
		{
			itemTag.AffectsFormMode = "1";
		}

		internal virtual void OnBuildItemGroupTag(ItemTag itemTag)
		{
			OnPreBuildItemAddTag(itemTag);
		}
		#endregion

	}

	#region -------------按钮类-----------
	/// <summary>
	/// 按钮Specific类，构造按钮的具体信息
	/// </summary>
	internal class ButtonSpecificTag : IItemSpecificBuilder
	{
		internal ButtonSpecificTag() { }

		#region IItemSpecificBuilder 成员


        /// <summary>
        /// Gives the button a fresh specific object so callers can set its caption; a null tag is
        /// left alone.
        /// </summary>
        public virtual void Build(ItemTag specificTag, ItemsTagArr cachedItemTags)
		{
			if (specificTag != null)
			{
				specificTag.specific = new GenneralSpecificTag();
			}
		}
		#endregion
	}
	#endregion

	#region -------------Folder类----------
	/// <summary>
	/// 当有子表时，构造子表上的Folder 标签页
	/// </summary>
	internal class FolderSpecificTag : IItemSpecificBuilder
	{
		internal FolderSpecificTag() { }

		#region IItemSpecificBuilder 成员

		/// <summary>
		/// 构建Folder控件
		/// F0_U_FD
		///  F0 + _U_FD
		/// </summary>
		/// <param name="specificTag">该类型的ItemTag</param>
		/// <param name="cachedItemTags">用来缓存ItemTag</param>
		public virtual void Build(ItemTag specificTag, ItemsTagArr cachedItemTags)
		{
			if (specificTag != null)
			{
				// Appends "_U_FD"; the caption "" and pane "1" set here are overwritten by
				// BuildFolderTag afterwards.
				specificTag.uid += UDOXmlConstant.FolderUIDPostfix;
				specificTag.specific = new GenneralSpecificTag();
				specificTag.specific.AffectsFormMode = "1";
				specificTag.specific.caption = "";
				// Folders bind to the user datasource "FolderDS" with Y and N values.
				specificTag.specific.val_on = "Y";
				specificTag.specific.val_off = "N";
				specificTag.specific.pane = "1";
                specificTag.specific.databind = new DataBindTag();
				specificTag.specific.databind.databound = "1";
				specificTag.specific.databind.table = "";
                specificTag.specific.databind.alias = "FolderDS";
            }
        }
		#endregion
		

	}
	#endregion
	#region ----------文本框类--------
	/// <summary>
	/// 用来构造文本框
	/// </summary>
	internal class EditTextSpecificTag : IItemSpecificBuilder
	{
		internal EditTextSpecificTag() { }
		
		#region IItemSpecificBuilder 成员

        public virtual void Build(ItemTag specificTag, ItemsTagArr cachedItemTags)
		{
			// Needs at least one field, and uses only the first; items without fields keep their
			// uid with no suffix and get no specific.
			if (specificTag != null && specificTag.fieldMD != null && specificTag.fieldMD.Length > 0)
			{
				specificTag.uid += UDOXmlConstant.EditUIDPostfix;
				specificTag.tab_order = "0";
				specificTag.enabled = specificTag.fieldMD[0].Editable;
				specificTag.description = specificTag.fieldMD[0].Description;
				specificTag.specific = new GenneralSpecificTag();
				// TabOrder is read from the layout manager at build time.
				specificTag.specific.TabOrder = UDOFormLayoutManager.TabOrder.ToString();
				specificTag.specific.databind = new DataBindTag();
				specificTag.specific.databind.alias = specificTag.fieldMD[0].Name;
				specificTag.specific.databind.databound = "1";
				// The table is set only when mainTableMD is present; BuildEditTextTag always sets
				// it for main-table fields.
				if (specificTag.mainTableMD != null)
				{
					specificTag.specific.databind.table = specificTag.mainTableMD.TableName;
				}
			}
			
		}
		#endregion

	}
	#endregion
	#region ---------复合框类-------
	/// <summary>
	/// 用来构造复合框
	/// </summary>
	internal class ComboBoxSpecificTag : IItemSpecificBuilder
	{
		internal ComboBoxSpecificTag() { }

		#region IItemSpecificBuilder 成员

        /// <summary>
        /// Same steps as the edit builder except for the "_U_Cb" suffix.
        /// </summary>
        public virtual void Build(ItemTag specificTag, ItemsTagArr cachedItemTags)
		{
			if (specificTag != null && specificTag.fieldMD != null && specificTag.fieldMD.Length > 0)
			{
				specificTag.uid += UDOXmlConstant.ComboboxUIDPostfix;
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
		#endregion

	}
	#endregion
	#region ----------方框类-------
	/// <summary>
	/// 用来构造方框，因为之前已经构造了一个方框去包括Folder和Item，
	/// 这里只简单用ItemTag类继承它的内容。
	/// </summary>
	internal class RectangleSpecificTag : IItemSpecificBuilder
	{
		internal RectangleSpecificTag() { }

		#region IItemSpecificBuilder 成员

        /// <summary>
        /// Leaves the item untouched, so a rectangle keeps its default attributes and gets no
        /// specific object here.
        /// </summary>
        public virtual void Build(ItemTag specificTag, ItemsTagArr cachedItemTags)
		{

		}

		#endregion


	}
	#endregion
	#region -------静态文本类-------
	/// <summary>
	/// 用来构造‘静态文本’
	/// </summary>
	internal class StaticTextSpecificTag : IItemSpecificBuilder
	{
		internal StaticTextSpecificTag() { }

		#region IItemSpecificBuilder 成员

        public virtual void Build(ItemTag specificTag, ItemsTagArr cachedItemTags)
		{
			if (specificTag != null && specificTag.fieldMD != null && specificTag.fieldMD.Length > 0)
			{
				// Appends "_U_S" and shows the field description as the caption; no data binding
				// is made.
				specificTag.uid += UDOXmlConstant.StaticUIDPostfix;
				specificTag.tab_order = "0";
				specificTag.description = specificTag.fieldMD[0].Description;
				specificTag.specific = new GenneralSpecificTag();
				specificTag.specific.caption = specificTag.fieldMD[0].Description;
			}
		}
		#endregion

	}
	#endregion
	#region -------表格类--------
	/// <summary>
	/// 用来创建表格，其中有一列是序列，用‘#’表示，
	/// 之后的列由fieldMD里内容生成，但由于作定制， 
	/// 这儿固定长度取‘100’.
	/// </summary>
	internal class GridSpecificTag : IItemSpecificBuilder
	{
		internal GridSpecificTag() { }

		#region IItemSpecificBuilder 成员

        public virtual void Build(ItemTag specificTag, ItemsTagArr cachedItemTags)
		{
			if (specificTag != null && specificTag.fieldMD != null && specificTag.fieldMD.Length > 0)
			{
				// The bare index is kept before the suffix so that column uids read, e.g. for
				// matrix "0" column 2, "C_0_2".
				string gridId = specificTag.uid;
				specificTag.uid += UDOXmlConstant.GridUIDPostfix;
				specificTag.specific = new GenneralSpecificTag();
				specificTag.specific.SelectionMode = UDOXmlConstant.SM_Single;
				//由于表格中没有一列是用来放置序列，所以放在构造fieldMD时（1）控件数要+1，否则少数最后一列
				for (int i = 0; i < specificTag.fieldMD.Length + 1; i++)
				{
					// Runs once per field plus once: column 0 is the "#" header column, and column
					// i binds to field i-1 of the child table.
					GridColumnTag gridColumnTag = new GridColumnTag();
					//序列列内不需要填充数据信息，即不需要创建‘databind’
					if (i != 0)
					{
						// BuildColumn's width "20" and editable "1" are replaced by the lines
						// below.
						this.BuildColumn(gridColumnTag, specificTag.fieldMD[i - 1]);
						gridColumnTag.uid = UDOXmlConstant.ColumnUIDPrefix + gridId + "_" + i.ToString();
						gridColumnTag.databind = new DataBindTag();
						gridColumnTag.databind.databound = "1";
						gridColumnTag.databind.table = specificTag.childTableMD.TableName;
						gridColumnTag.databind.alias = specificTag.fieldMD[i-1].Name;
						gridColumnTag.editable = specificTag.fieldMD[i - 1].Editable;
						//为了解决‘表格’中最后一列需要填充余下长度的需求
						if (i == specificTag.fieldMD.Length)
						{
							// The last column stretches to fill the grid, e.g. 3 fields and
							// GridWidth 500: 300 < 500, so width = 100+500-300+1 = 301; when the
							// columns already reach GridWidth it stays 100.
							int tmpWidth = 100 * specificTag.fieldMD.Length;
							if (tmpWidth < UDOFormLayoutManager.GridWidth)
							{
								int width = 100 + UDOFormLayoutManager.GridWidth - tmpWidth + 1;
								gridColumnTag.width = width.ToString();
							}
							else
							{
								gridColumnTag.width = "100";
							}
						}
						else
						{
							gridColumnTag.width = "100";
						}
					}
					else
					{
						this.BuildColumnHeader(gridColumnTag);
						// The header column is 20 wide and not editable, overriding the "1" set by
						// BuildColumnHeader.
						gridColumnTag.width = "20";
						gridColumnTag.editable = "0";
					}
                    //缓存构造的数据
					cachedItemTags.AddAutoColumnTag(specificTag, gridColumnTag);
				}
			}
		}

		/// <summary>
		/// 构造‘表格’中列信息
		/// </summary>
		/// <param name="columnTag">表格中列</param>
		/// <param name="fieldMD">用户输入字定义表格中个列的内容信息</param>
		private void BuildColumn(GridColumnTag columnTag, FieldMD fieldMD)
		{
			// Attributes shared by every data column; type, title and description come from the
			// field.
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

		/// <summary>
		/// 构造‘表格’第一列中信息
		/// </summary>
		/// <param name="columnTag">表格中列</param>
		private void BuildColumnHeader(GridColumnTag columnTag)
		{
			// The header column is an edit column whose uid and title are both "#".
			columnTag.type = B1UIItemTypes.it_EDIT.ToString();
			columnTag.title = UDOXmlConstant.ColumnHeaderTitle;
			columnTag.description = UDOXmlConstant.ColumnHeaderTitle;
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


	#region ---------ItemSpecificBuilderManager-----
	internal class ItemSpecificBuilderManager
	{
		/// <summary>
		/// Created on the first Instance access and reused after.
		/// </summary>
		private static ItemSpecificBuilderManager m_Instance;
		private Dictionary<int, IItemSpecificBuilder> m_BuilderMap;

		private ItemSpecificBuilderManager()
		{
			m_BuilderMap = new Dictionary<int, IItemSpecificBuilder>();
			this.InitMap();
		}

		// 为该Map添加新的元素是用：m_BuilderMap.Add(类型，new 实现该接口的类);
		private void InitMap()
		{
			// Seven item types are registered; the others, such as linked button, picture and
			// grid, have no builder.
			m_BuilderMap.Add(B1UIItemTypes.it_BUTTON, new ButtonSpecificTag());
			m_BuilderMap.Add(B1UIItemTypes.it_EDIT, new EditTextSpecificTag());
			m_BuilderMap.Add(B1UIItemTypes.it_FOLDER, new FolderSpecificTag());
			m_BuilderMap.Add(B1UIItemTypes.it_STATIC, new StaticTextSpecificTag());
			m_BuilderMap.Add(B1UIItemTypes.it_MATRIX, new GridSpecificTag());
			m_BuilderMap.Add(B1UIItemTypes.it_COMBO_BOX, new ComboBoxSpecificTag());
			m_BuilderMap.Add(B1UIItemTypes.it_RECTANGLE, new RectangleSpecificTag());
		}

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
			// The dictionary indexer throws KeyNotFoundException for an unregistered type.
			m_BuilderMap[itemType].Build(specificTag, cachedItemTags);
		}
	}
	#endregion
	
}
