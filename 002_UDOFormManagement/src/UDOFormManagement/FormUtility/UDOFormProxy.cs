/*
 * Provides the shared behaviour of user-defined object forms built on the command form base.
 * Before load it rewrites the form XML with a generated uid, hidden visibility and "1" as the
 * default button, and it adds a context menu with add-line and delete-line items when matrices
 * exist. It registers commands for matrix, folder and OK presses. It tracks the active matrix by
 * pane level and the row last right-clicked, and adds or deletes matrix rows through the bound
 * data sources. Subclasses supply OnQueryData, UpdateItemStatus and OnSetAddOrFindFocus, which the
 * init and menu flows call.
 */
using System;
using SAPbouiCOM;

using System.Xml;
using UDOFormManagement.TranslationResource;
using UDOFormManagement.UDOCommandUtility;

namespace UDOFormManagement.FormUtility
{
    /// <summary>
    /// 通用表单模型的代理类
    /// 复杂的表单服务装配类型,它决定了通用表单入口函数的映射关系，缺省属性初始化，
    ///事件处理和表单指令的应答。
    /// </summary>
    public abstract class UDOFormProxy : UDOCommandFormBase
    {
        //自定义菜单
        private UDOFormMenu m_ContextMenu;
        /// <summary>
        /// Shared by all instances and incremented by each constructor, so every form gets its own
        /// number appended to its uid in OnPrevLoad.
        /// </summary>
        private static int m_uidStartIdx = 0; //用一个系统唯一键管理uid的生成
        private UiApiItemProxy m_OkButton;
        private UiApiItemProxy m_CancelButton;
        private UiApiItemProxy m_MatrixBorder;
        private static readonly string DEFAULT_BUTTON_UID = "1";
        /// <summary>
        /// Key into m_matrixMap holding the pane level as text. It is "1" after Reset and takes the
        /// current pane level after load and after folder clicks.
        /// </summary>
        private string m_ActiveMatrixIndex;
        /// <summary>
        /// Row last right-clicked in the active matrix; 0 after Reset, which makes DeleteLine do
        /// nothing.
        /// </summary>
        private int m_CurrentMatrixRowIdx;
        //对应的表单管理集合
        private UDOFormCollection m_FormContainer;
        /// <summary>
        /// Set from ActionSuccess after an add, and cleared by HandleOKClickCommand once empty
        /// matrices are reseeded.
        /// </summary>
        private bool m_bIsAddSuccessfully;
        /// <summary>
        /// Edit field that subclasses focus or fill, cached after the first lookup.
        /// </summary>
        internal SAPbouiCOM.EditText m_defaultFocus;
        /// <summary>
        /// Key field that subclasses type the query key into, cached after the first lookup.
        /// </summary>
        internal SAPbouiCOM.EditText m_queryItem;
        private long m_UDOTableType;

        public UDOFormProxy()
        {
            // Incremented before load so that OnPrevLoad sees this instance's number.
            m_uidStartIdx++;
            Reset();
        }

        /// <summary>
        /// Restores the active matrix key to "1" and the right-clicked row to 0. It is called by
        /// the constructor and again at the start of OnAfterLoad.
        /// </summary>
        public void Reset()
        {
            //默认activeindex
            m_ActiveMatrixIndex = "1";
            //默认activeline
            m_CurrentMatrixRowIdx = 0;
        }

        /// <summary>
        /// 获取当前激活可编辑的Matrix(可直接获取到矩阵控件，方便调用)
        /// </summary>
        public IMatrix ActiveMatrix
        {
            get
            {
                // Null when no matrix is mapped under the current pane level or the mapped item is
                // not a matrix.
                UiApiItemProxy matrix = GetMatrix(m_ActiveMatrixIndex);
                if (matrix != null)
                {
                    return matrix.ItemSpecific as IMatrix;
                }
                else
                {
                    return null;
                }
            }
        }

        protected override void OnRegisterCommands()
        {
            base.OnRegisterCommands();
            // Matrix presses activate the clicked cell, folder presses retarget the form's matrix
            // setting, and presses on item "1" finish an add.
            RegisterCommand(BoFormItemTypes.it_MATRIX,
                            BoEventTypes.et_ITEM_PRESSED,
                            new ActiveCellCommand(),false);
            RegisterCommand(BoFormItemTypes.it_FOLDER,
                            BoEventTypes.et_ITEM_PRESSED,
                            new ChangeFormSettingCommand(),false);
            RegisterCommand(DEFAULT_BUTTON_UID,
                            BoEventTypes.et_ITEM_PRESSED,
                            new HandleOKClickCommand(),false);
        }

        #region 缺省控件属性

        internal UiApiItemProxy OkButtonItem
        {
            get
            {
                // Looked up on first access. A failed lookup is logged and returns null, and the
                // next access tries again.
                if (m_OkButton == null)
                {
                    try
                    {
                        m_OkButton = GetChildItem(DEFAULT_BUTTON_UID);
                    }
                    catch (Exception ex)
                    {
                        UsedLogger.TraceError(UDOResourceManager.FailToInitOKButton, ex.ToString());
                    }
                }

                return m_OkButton;
            }
        }

        internal UiApiItemProxy CancelButtonItem
        {
            get
            {
                if (m_CancelButton == null)
                {
                    try
                    {
                        // Item "2" is taken as the Cancel button, looked up lazily like the OK
                        // button.
                        m_CancelButton = GetChildItem("2");
                    }
                    catch (Exception ex)
                    {
                        UsedLogger.TraceError(UDOResourceManager.FailToInitCancelButton, ex.ToString());
                    }
                }

                return m_CancelButton;
            }
        }

        public Button OKButton
        {
            get
            {
                // Null when the item is missing or is not a button.
                if (OkButtonItem != null)
                {
                    if (OkButtonItem.ItemSpecific != null)
                    {
                        return OkButtonItem.ItemSpecific as Button;
                    }
                }

                return null;
            }
        }

        public Button CancelButton
        {
            get
            {
                if (CancelButtonItem != null)
                {
                    if (CancelButtonItem.ItemSpecific != null)
                    {
                        return CancelButtonItem.ItemSpecific as Button;
                    }
                }

                return null;
            }
        }

        internal long UDOTableType
        {
            set { m_UDOTableType = value; }
        }

        /// <summary>
        /// matrix获取
        /// </summary>
        /// <param name="panelevel"></param>
        /// <returns></returns>
        public UiApiItemProxy GetMatrix(string panelevel)
        {
            UiApiItemProxy matrix = null;
            // Null when no matrix is registered under this pane level.
            m_matrixMap.TryGetValue(panelevel, out matrix);
            return matrix;
        }
        #endregion

        #region 内部属性
        //供内部使用的容器访问通道,这些内部变量将充当协调内部组件之间内容传递的角色
        internal UDOFormCollection FormContainer
        {
            get { return m_FormContainer; }
            set { m_FormContainer = value; }
        }

        internal bool IsAddOperationSuccess
        {
            get { return m_bIsAddSuccessfully; }
            set { m_bIsAddSuccessfully = value; }
        }
        #endregion

        #region 父类方法重载

        internal override void OnInitItem()
        {
            base.OnInitItem();
            // Item "U_RC" is looked up after the base has set up the items.
            m_MatrixBorder = GetChildItem("U_RC");
        }

        internal override void OnInitFormMenu()
        {
            XmlNode formNode = m_CurrentDoc.SelectSingleNode("descendant::form");
            if (formNode != null)
            {
                XmlNode menuNode = formNode.SelectSingleNode("FormMenu");
                //如果尚未设置
                if (menuNode == null)
                {
                    // A menu is built only when the form XML has no FormMenu yet. Otherwise
                    // m_ContextMenu stays null, and right-click and menu handling skip all menu
                    // work.
                    menuNode = m_CurrentDoc.CreateNode(XmlNodeType.Element, "FormMenu", "");
                    m_ContextMenu = new UDOFormMenu(this);
                    // BuildFormMenu adds its items to m_ContextMenu, so that field must be
                    // assigned first.
                    BuildFormMenu(m_ContextMenu);
                    m_ContextMenu.BuildFormMenuItems();
                    menuNode.InnerXml = m_ContextMenu.ToString();
                    // The serialized menu is appended as the last child of the form node.
                    formNode.InsertAfter(menuNode, formNode.LastChild);
                }
            }
        }

        /// <summary>
        /// ObjectType默认通过注册表单读取
        /// 默认UID生成规则:格式化前缀+每个表单建立的自动递增uid
        /// QueryCategory属性可以决定表单公用的UDO的访问清单
        /// </summary>
        internal override void OnPrevLoad()
        {
            base.OnPrevLoad();
            XmlNode formNode = m_CurrentDoc.SelectSingleNode("descendant::form");
            if (formNode != null)
            {
                // The form node must have an ObjectType attribute; if it is missing, this line
                // throws.
                m_ObjectType = formNode.Attributes["ObjectType"].Value;
                // Example: with counter value 3, the uid is the prefix followed by the object type
                // and "3".
                formNode.Attributes["uid"].Value = UDOResourceManager.UDOFormUIDPrefix + m_ObjectType +
                                                   m_uidStartIdx.ToString();
                // The form is loaded hidden.
                formNode.Attributes["visible"].Value = "0";
                m_FormUID = formNode.Attributes["uid"].Value;
                //定义默认的OK按钮的UID
                formNode.Attributes["default_button"].Value = DEFAULT_BUTTON_UID;
            }
        }

        /// <summary>
        /// 各个数据集加载完成后的事件
        /// </summary>
        internal override void OnAfterLoad()
        {
            // Reset runs before the base load, so the active key is then taken from the pane level
            // the loaded form actually has.
            Reset();
            base.OnAfterLoad();
            m_ActiveMatrixIndex = FormImp.PaneLevel.ToString();
            FormImp.EnableFormatSearch();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="queryKey"></param>
        internal override void OnInitFormData(string queryKey)
        {
            //查询已有数据
            if (queryKey != "")
            {
                try
                {
                    // A non-empty key opens an existing record through the subclass query;
                    // failures are logged, not thrown.
                    OnQueryData(queryKey);
                }
                catch (Exception ex)
                {
                    UsedLogger.TraceError(UDOResourceManager.FailToBrowserData, ex.ToString());
                }
            }
            //加载默认
            else
            {
                try
                {
                    // An empty key means a new record, so every empty matrix gets one starting
                    // line.
                    AddFirstLineToAllMatrix();
                }
                catch (Exception ex)
                {
                    UsedLogger.TraceError(UDOResourceManager.FailToInitData, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Empty by default; subclasses run the search for the key.
        /// </summary>
        internal virtual void OnQueryData(string queryKey)
        {
        }

        internal virtual void UpdateItemStatus()
        {
            
        }

        //用于获取指定的单元格以便定位处理
        internal override void OnHandleRightClickEvent(ref ContextMenuInfo eventInfo, out bool BubbleEvent)
        {
            // Right-click is never blocked; it only records the row and sets the menu status.
            BubbleEvent = true;
            if (eventInfo.BeforeAction)
            {
                if ((eventInfo.FormUID == FormUID))
                {
                    UiApiItemProxy matrixproxy = GetMatrix(m_ActiveMatrixIndex);
                    if (matrixproxy != null && eventInfo.ItemUID == matrixproxy.UID)
                    {
                        // The row is kept only for the active matrix, so a later DeleteLine
                        // removes that row.
                        m_CurrentMatrixRowIdx = eventInfo.Row;
                    }
                    if (m_ContextMenu != null)
                    {
                        // A click on a real cell passes status 1 to the menu, and a click anywhere
                        // else passes 0.
                        if (eventInfo.Row != -1 && eventInfo.ColUID != "")
                        {
                            m_ContextMenu.UpdateStatus(1);
                        }
                        else
                        {
                            m_ContextMenu.UpdateStatus(0);
                        }
                    }
                }
            }
        }

        internal override void OnHandleMenuEvent(ref MenuEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            // Menu events are ignored unless this form is the activated one.
            if (FormState == UserDefinedFormState.UDFS_Activated)
            {
                //判定添加或者查找完毕之后添加空行
                if (pVal.BeforeAction == false)
                {
                    // After any of these four menus, a form in add mode gets first lines in its
                    // empty matrices. Item status is then refreshed, the form redrawn and focus
                    // set.
                    if (pVal.MenuUID == "1282" ||
                        pVal.MenuUID == "1281" ||
                        pVal.MenuUID == "1284" ||
                        pVal.MenuUID == "1285")
                    {
                        if (m_FormImp.Mode == BoFormMode.fm_ADD_MODE)
                        {
                            AddFirstLineToAllMatrix();
                        }
                        UpdateItemStatus();
                        m_FormImp.Update();
                        OnSetAddOrFindFocus();
                    }
                 }

                //移除确认
                if (pVal.BeforeAction == true)
                {
                    //移除行
                    if (pVal.MenuUID == "1283")
                    {
                        var retButton = 1;
                        // Before the remove menu runs, the user confirms. Button 1 lets it go on,
                        // and button 2 cancels it by clearing BubbleEvent.
                        retButton = m_app.MessageBox(TranslationResource.UDOTranslationInfo.RemovalReminding, 1,
                                                     TranslationResource.UDOTranslationInfo.OKButtonCaption,
                                                     TranslationResource.UDOTranslationInfo.CancelButtonCaption,
                                                     UDOResourceManager.Empty);
                        switch (retButton)
                        {
                            case 1:
                                BubbleEvent = true;
                                break;
                            case 2:
                                BubbleEvent = false;
                                break;
                        }
                        return;
                    }
                    if (pVal.MenuUID == "1286")
                    {
                        var retButton = 1;
                        // The same confirmation is asked before the close menu.
                        retButton = m_app.MessageBox(TranslationResource.UDOTranslationInfo.CloseReminding, 1,
                                                     TranslationResource.UDOTranslationInfo.OKButtonCaption,
                                                     TranslationResource.UDOTranslationInfo.CancelButtonCaption,
                                                     UDOResourceManager.Empty);
                        switch (retButton)
                        {
                            case 1:
                                BubbleEvent = true;
                                break;
                            case 2:
                                BubbleEvent = false;
                                break;
                        }
                        return;
                    }
                }
                // Only the after-action close gets here, because the before-action case returned
                // above. It resets focus and skips the context menu.
                if (pVal.MenuUID == "1286")
                {
                    OnSetAddOrFindFocus();
                    return;
                }

                if (m_ContextMenu != null)
                {
                    // Every other menu, including the four handled above, goes to the context
                    // menu, whose return value decides bubbling.
                    BubbleEvent = m_ContextMenu.DoMenuAction(ref pVal);
                }
            }
        }

        internal override void OnHandleFormDataAdd(ref BusinessObjectInfo BusinessObjectInfo, out bool BubbleEvent)
        {
            BubbleEvent = true;
            if (!BusinessObjectInfo.BeforeAction)
            {
                try
                {
                    // Recorded only after the action; HandleOKClickCommand and subclasses read it.
                    m_bIsAddSuccessfully = BusinessObjectInfo.ActionSuccess;
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
        }

        internal override void OnHandleFormDataUpdate(ref BusinessObjectInfo BusinessObjectInfo, out bool BubbleEvent)
        {
            BubbleEvent = true;
            if (BusinessObjectInfo.BeforeAction)
            {
                try
                {
                    // The form is frozen before an update and unfrozen after it, so redraws are
                    // held back during the update.
                    m_FormImp.Freeze(true);
                }
                catch (Exception ex)
                {
                    UsedLogger.TraceError(UDOResourceManager.ErrInFormDataUpdateBefore, ex.ToString());
                }
            }
            else
            {
                try
                {
                    m_FormImp.Freeze(false);
                }
                catch (Exception ex)
                {
                    UsedLogger.TraceError(UDOResourceManager.ErrInFormDataUpdateAfter, ex.ToString());
                }
            }
        }

        internal override void OnHandleItemPressed(ref ItemEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            if (pVal.BeforeAction == false)
            {
                BoFormItemTypes currentType = OnHitTest(pVal.ItemUID);
                //--Change DataSource
                if (currentType == BoFormItemTypes.it_FOLDER)
                {
                    // After a folder click, the active matrix follows the new pane level.
                    m_ActiveMatrixIndex = m_FormImp.PaneLevel.ToString();
                }
            }
        }

        internal override void OnHandleClose(ref ItemEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            // The base call sets BubbleEvent, and the container removes this form before it
            // closes.
            base.OnHandleClose(ref pVal, out BubbleEvent);
            if (pVal.BeforeAction)
            {
                m_FormContainer.CloseForm(this);
            }
        }

        /// <summary>
        /// 响应选择搜索事件用来替换系统的修改数据
        /// </summary>
        internal override void OnHandleFormatSearchCompleted(
            ref ItemEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            // Acts only after a format search that changed a matrix row.
            if (pVal.BeforeAction == false && pVal.Row > 0 && (pVal.ItemChanged == true))
            {
                UiApiItemProxy matrixproxy = GetMatrix(m_ActiveMatrixIndex);
                {
                    if (matrixproxy != null)
                    {
                        var matrix = matrixproxy.ItemSpecific as Matrix;
                        int columnCount = matrix.Columns.Count;
                        for (int i = 0; i < columnCount; i++)
                        {
                            string tableName = matrix.Columns.Item(i).DataBind.TableName;
                            for (int dataSourceId = 0; dataSourceId < m_DataSources.Length; dataSourceId++)
                            {
                                if (GetDataSource(dataSourceId).TableName == tableName)
                                {
                                    // Each data source bound to one of the matrix's columns moves
                                    // to the zero-based record of the changed row; for example,
                                    // row 3 gives offset 2.
                                    GetDataSource(dataSourceId).Offset = pVal.Row - 1;
                                }
                            }
                        }
                        Matrix mtrx = matrixproxy.ItemSpecific as Matrix;
                        // The row's values are then read from the matrix into those data sources.
                        mtrx.GetLineData(pVal.Row);
                    }
                }
            }
        } 
        #endregion

        #region 本类扩展

        internal virtual void BuildFormMenu(UDOFormMenu menu)
        {
           // Menu items are added only when the form has matrices. The delete item comes before
           // the add item, and each UID is the object type plus a suffix.
           if(m_matrixMap!=null&&m_matrixMap.Count>0)
           {
               UDOFormMenuItem menuitem;
               menuitem = new UDODeleteLineMenuItem(menu);
               menuitem.UID = m_ObjectType + "_Remove_Line";
               menuitem.DisplayName = UDOFormManagement.TranslationResource.UDOTranslationInfo.MenuDelLine;
               m_ContextMenu.AddItem(menuitem);

               menuitem = new UDOAddLineMenuItem(menu);
               menuitem.UID = m_ObjectType + "_Add_Line";
               menuitem.DisplayName = UDOFormManagement.TranslationResource.UDOTranslationInfo.MenuAddLine;
               m_ContextMenu.AddItem(menuitem);
           }
        }

        internal void ActivateCell(ItemEvent pVal)
        {
            try
            {
                IMatrix mtrx = ActiveMatrix;
                if (mtrx != null)
                {
                    // Rows beyond the matrix count, non-text cells and read-only columns are left
                    // alone. Errors are logged and rethrown to ActiveCellCommand.
                    if (pVal.Row <= mtrx.RowCount)
                    {
                        EditText edit = mtrx.GetCellSpecific(pVal.ColUID,
                                                             pVal.Row) as EditText;
                        if (edit != null)
                        {
                            if (mtrx.Columns.Item(pVal.ColUID).Editable)
                            {
                                edit.Active = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UsedLogger.TraceError(UDOResourceManager.FailToActiveCell, ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// 切换Folder时动态修改矩阵的数据集
        /// </summary>
        internal void DynamicChangeFormSetting()
        {
            UiApiItemProxy matrixproxy = GetMatrix(m_ActiveMatrixIndex);
            if (matrixproxy != null)
            {
                // The form's settings then apply to the matrix of the active pane.
                FormImp.Settings.MatrixUID = matrixproxy.UID;
            }
        }

        internal void AddFirstLineToAllMatrix()
        {
            // Data source numbers start at 1 and step once per mapped matrix, empty or not, so the
            // Nth matrix in map order uses data source N; index 0 is never used here.
            var currentActiveDataSource = 1;
            foreach (UiApiItemProxy proxy in m_matrixMap.Values)
            {
                IMatrix imatrix = proxy.ItemSpecific as IMatrix;
                if (imatrix != null)
                {
                    // Matrices that already have rows are left untouched.
                    if (imatrix.RowCount == 0)
                    {
                        OnAddLineIntoMatrix(imatrix, currentActiveDataSource);
                    }
                }
                currentActiveDataSource++;
            }
        }

        private void OnAddLineIntoMatrix(IMatrix matrix, int dataSourceIndex)
        {
            try
            {
                DBDataSource dbduds = GetDataSource(dataSourceIndex);
                if (dbduds != null)
                {
                    string lineId = "1";
                    int offset = 0;
                    // The data source is reduced to one record with LineId "1", and the matrix is
                    // reloaded from it.
                    dbduds.Clear();
                    dbduds.InsertRecord(offset);
                    dbduds.SetValue("LineId", offset, lineId);
                    matrix.LoadFromDataSourceEx(false);
                }
            }
            catch (Exception ex)
            {
                UsedLogger.TraceError(UDOResourceManager.FailToAddLine, ex.ToString());
            }
        }

        internal void AddNewLine()
        {
            try
            {
                // The focused cell is focused again before the line is added.
                CellPosition position = ActiveMatrix.GetCellFocus();
                if (position != null)
                {
                    ActiveMatrix.SetCellFocus(position.rowIndex, position.ColumnIndex);
                }
                OnAddLine();
            }
            catch (Exception ex)
            {
                UsedLogger.TraceError(UDOResourceManager.FailToAutoAddLine, ex.ToString());
            }
        }

        internal void DeleteLine()
        {
            OnDeleteLine();
        }

        internal virtual void OnSetAddOrFindFocus()
        {
        }

        #endregion

        #region 数据行操作

        private void OnAddLine()
        {
            try
            {
                // The form stays frozen for the whole operation and is unfrozen in finally, even
                // when the add fails.
                m_FormImp.Freeze(true);
                // Outside add mode the form goes to OK mode here, then to update mode after the
                // line is added.
                if (m_FormImp.Mode != BoFormMode.fm_ADD_MODE)
                {
                    m_FormImp.Mode = BoFormMode.fm_OK_MODE;
                }
                int matrixRowCount = ActiveMatrix.RowCount;
                if (matrixRowCount >= 0)
                {
                    // The data source index is the active pane level, the same numbering
                    // AddFirstLineToAllMatrix uses.
                    DBDataSource dbds = GetDataSource(int.Parse(m_ActiveMatrixIndex));
                    if (dbds != null)
                    {
                        // Matrix edits are flushed first, so the data source holds them before a
                        // record is inserted.
                        ActiveMatrix.FlushToDataSource();
                        int lineID = 1;
                        if (matrixRowCount > 0)
                        {
                            // Example: with 3 rows and LineId "5" on record 2, record 3 is
                            // inserted with LineId 6. An empty previous LineId leaves the new
                            // record's LineId unset.
                            dbds.InsertRecord(matrixRowCount);
                            String prevRowLineIDStr = dbds.GetValue("LineId", matrixRowCount - 1);
                            //在添加之前需要填入LineID的最小值
                            if (prevRowLineIDStr != "")
                            {
                                lineID = int.Parse(prevRowLineIDStr) + 1;
                                dbds.SetValue("LineId", matrixRowCount, lineID.ToString());
                            }
                        }
                        //非表格化
                        else
                        {
                            // With no rows, no record is inserted and record 0 gets LineId 1.
                            dbds.SetValue("LineId", matrixRowCount, lineID.ToString());
                        }
                        // The matrix is reloaded from the data source so that the new line shows.
                        ActiveMatrix.LoadFromDataSourceEx(false);
                    }
                    if (m_FormImp.Mode != BoFormMode.fm_ADD_MODE)
                    {
                        m_FormImp.Mode = BoFormMode.fm_UPDATE_MODE;
                    }
                }
                else if (m_FormImp.Mode == BoFormMode.fm_OK_MODE)
                {
                    m_FormImp.Mode = BoFormMode.fm_UPDATE_MODE;
                }
            }
            catch (Exception ex)
            {
                UsedLogger.TraceError(UDOResourceManager.FailToAddLine, ex.ToString());
            }
            finally
            {
                m_FormImp.Freeze(false);
            }
        }

        private void OnDeleteLine()
        {
            try
            {
                int matrixRowCount = ActiveMatrix.RowCount;
                if (matrixRowCount > 0)
                {
                    // Nothing is deleted until a row of the active matrix has been right-clicked.
                    if (m_CurrentMatrixRowIdx > 0)
                    {
                        ActiveMatrix.DeleteRow(m_CurrentMatrixRowIdx);
                        // The deletion is flushed to the data source, and outside add mode the
                        // form moves to update mode.
                        ActiveMatrix.FlushToDataSource();
                        //修改状态,控制删除按钮
                        if (m_FormImp.Mode != BoFormMode.fm_ADD_MODE)
                        {
                            m_FormImp.Mode = BoFormMode.fm_UPDATE_MODE;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UsedLogger.TraceError(UDOResourceManager.FailToRemoveLine, ex.ToString());
            }
        }
        #endregion
    }

}
