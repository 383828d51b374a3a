/*
 * Adapts the form proxy to documents that carry DocEntry and DocNum. When a new document is
 * opened, it reads the newest header row to predict the next DocNum. Each successful add then
 * shifts that prediction by how far DocEntry moved. In add mode the prediction is written into the
 * find-key field, and in find mode that field gets focus. A key query switches to find mode, types
 * the key and clicks OK. Each status refresh enables or disables one find-key item by form mode.
 */
using System;
using System.Collections.Generic;
using SAPbouiCOM;
using System.Xml;
using UDOFormManagement.FormUtility;

namespace UDOFormManagement.FormUtility
{
    /// <summary>
    /// 单据窗口,添加的时候设置焦点
    /// </summary>
    public class UDODocumentForm : UDOFormProxy
    {
        /// <summary>
        /// DocNum shown for the next new document; it stays 1 until the header table is read.
        /// </summary>
        private int m_nextDocNum;
        /// <summary>
        /// Latest DocEntry known, used as the base when an add reports its new DocEntry.
        /// </summary>
        private int m_currentDocEntry;
        /// <summary>
        /// 状态变化响应的Item集合作用还是挺大的,过滤不需要的控件 的设置,改用列表
        /// </summary>
        private List<string> m_modeChangeItems;
        /// <summary>
        /// Enabled state for the items in m_modeChangeItems, indexed by the integer value of the
        /// form mode. Slot 0 is true and the other six are false, so those items are enabled only
        /// in the mode whose value is 0.
        /// </summary>
        private bool[] m_modeStatus;

        public UDODocumentForm()
        {
            this.m_nextDocNum = 1;
            this.m_currentDocEntry = 0;

            m_modeChangeItems = new List<string>();
            m_modeChangeItems.Add(UDOResourceManager.DocUIFindKeyUID);
            this.m_modeStatus = new bool[7];
            this.m_modeStatus[3] = false;
            this.m_modeStatus[0] = true;
            this.m_modeStatus[1] = false;
        }

        #region 父类方法重载

        internal override void OnSetAddOrFindFocus()
        {
            try
            {
                // The field is looked up once and cached; if the find-key item is absent it stays
                // null and nothing happens.
                if (m_defaultFocus == null)
                {
                    UiApiItemProxy findKeyItem = null;
                    if (ContainsItem(UDOResourceManager.DocUIFindKeyUID))
                    {
                        findKeyItem = GetChildItem(UDOResourceManager.DocUIFindKeyUID);
                    }
                    if (findKeyItem != null)
                    {
                        m_defaultFocus = findKeyItem.ItemSpecific as SAPbouiCOM.EditText;
                    }
                }
                if (m_defaultFocus != null)
                {
                    // Find mode only moves the cursor to the field. Add mode writes the predicted
                    // DocNum without activating the field, e.g. 11 after a newest DocNum of 10.
                    if (FormImp.Mode == BoFormMode.fm_FIND_MODE)
                    {
                        m_defaultFocus.Active = true;
                    }
                    else if (FormImp.Mode == BoFormMode.fm_ADD_MODE)
                    {
                        m_defaultFocus.Value = m_nextDocNum.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a focus problem never stops the caller.
                UsedLogger.TraceError(UDOResourceManager.FailToSetFocusInDocument, ex.ToString());
            }
        }

        /// <summary>
        /// 初始化表单数据,默认方式是打开窗口的时候自动新建一个
        /// </summary>
        /// <param name="queryKey"></param>
        internal override void OnInitFormData(string queryKey)
        {
            //查询序列最大值
            base.OnInitFormData(queryKey);
            // Only an empty key means a new document; the base call already sent a non-empty key
            // to OnQueryData.
            if (queryKey == "")
            {
                try
                {
                    DBDataSource dbds = GetDataSource(0);
                    if (dbds != null)
                    {
                        // A temporary data table, named from the header table between marker
                        // characters, holds the query results.
                        var table = FormImp.DataSources.DataTables.Add("#&*" + dbds.TableName + "#&*");
                        // Taking one row ordered by DocEntry descending gives the newest header,
                        // with DocEntry in column 0 and DocNum in column 1.
                        table.ExecuteQuery(String.Format("SELECT top 1 \"DocEntry\", \"DocNum\" FROM \"{0}\"" +
                                                         " order by \"DocEntry\" desc", dbds.TableName));
                        if (!table.IsEmpty)
                        {
                            object docNumResult = table.GetValue(1, 0);
                            object nextDocEntry = table.GetValue(0, 0);
                            String tempDocNumResult = docNumResult.ToString();
                            String tempDocEntry = nextDocEntry.ToString();
                            // Example: a newest row with DocEntry 10 and DocNum 10 gives
                            // m_nextDocNum 11 and m_currentDocEntry 10. A non-numeric value throws
                            // and is logged below.
                            m_nextDocNum = int.Parse(tempDocNumResult) + 1;
                            m_currentDocEntry = int.Parse(tempDocEntry);

                            //查询数据
                            table.ExecuteQuery(String.Format("SELECT top 1 \"DocEntry\" FROM \"{0}\"" +
                                                             " order by \"DocEntry\"", dbds.TableName));
                            // The second query reads the lowest DocEntry, which becomes the
                            // equality condition for querying the header data source.
                            nextDocEntry = table.GetValue(0, 0);
                            tempDocEntry = nextDocEntry.ToString();

                            var condition = new Conditions();
                            Condition cond = condition.Add();
                            cond.BracketOpenNum = 1;

                            cond.Alias = "DocEntry";
                            cond.Operation = BoConditionOperation.co_EQUAL;
                            cond.CondVal = tempDocEntry;
                            cond.BracketCloseNum = 1;
                            dbds.Query(condition);

                            //加载到单据中.
                            dbds.Clear();
                            // The data source is then cleared and given one blank record at
                            // position 0, so the form starts from an empty header.
                            dbds.InsertRecord(0);
                            if(m_FormImp.Mode == BoFormMode.fm_ADD_MODE)
                            {
                                OnSetAddOrFindFocus();
                            }
                        }
                        else
                        {
                            // With no rows yet, the form starts from a blank record with a
                            // DocEntry base of 0 and DocNum 1 written into the header.
                            dbds.Clear();
                            dbds.InsertRecord(0);
                            m_currentDocEntry = 0;
                            m_nextDocNum = 1;
                            dbds.SetValue("DocNum", 0, m_nextDocNum.ToString());
                        }
                        // The data table is emptied once its values have been read.
                        table.Clear();
                    }
                }
                catch (Exception ex)
                {
                    UsedLogger.TraceError(UDOResourceManager.FailToInitDocNum, ex.ToString());
                }

            }
        }

        internal override void OnQueryData(String queryKey)
        {
            if (ContainsItem(UDOResourceManager.DocFindKeyUID))
            {
                UiApiItemProxy docFindKeyItem = GetChildItem(UDOResourceManager.DocFindKeyUID);
                if (m_queryItem == null)
                {
                    m_queryItem = docFindKeyItem.ItemSpecific as EditText;
                }
                // Switching to find mode, enabling the key field, typing the key and clicking OK
                // makes the client run the search. The key field is cached in m_queryItem on first
                // use.
                FormImp.Mode = BoFormMode.fm_FIND_MODE;
                docFindKeyItem.ItemImp.Enabled = true;
                m_queryItem.String = queryKey;
                OkButtonItem.ItemImp.Click(BoCellClickType.ct_Regular);
            }
            else
            {
                // Without the find-key item no search runs; only an error is logged.
                UsedLogger.TraceError(
                    UDOFormManagement.TranslationResource.UDOTranslationInfo.ErrInDocNumMissing, "");
            }
        }
       
        internal override void UpdateItemStatus()
        {
            base.UpdateItemStatus();
            // Each listed item takes its enabled state from m_modeStatus. A failing item is logged
            // and the rest are still processed.
            foreach (string itemUID in this.m_modeChangeItems)
            {
                try
                {
                    UiApiItemProxy item = GetChildItem(itemUID);
                    if (item != null)
                    {
                        item.ItemImp.Enabled = (this.m_modeStatus[((int)this.m_FormImp.Mode)]);
                    }
                }
                catch (Exception ex)
                {
                    UsedLogger.TraceError(UDOResourceManager.FailToUpdateItemEditableStatus, ex.ToString());
                }
            }

        }

        /// <summary>
        /// 处理单据添加事件
        /// </summary>
        /// <param name="BusinessObjectInfo"></param>
        /// <param name="BubbleEvent"></param>
        internal override void OnHandleFormDataAdd(
            ref BusinessObjectInfo BusinessObjectInfo, out Boolean BubbleEvent)
        {
            // The base call stores ActionSuccess in IsAddOperationSuccess and sets BubbleEvent, so
            // the counters move only after a successful add.
            base.OnHandleFormDataAdd(ref BusinessObjectInfo, out BubbleEvent);
            if (IsAddOperationSuccess)
            {
                try
                {
                    XmlDocument objectKeyDoc = new XmlDocument();
                    // ObjectKey is XML whose root element's text holds the new DocEntry.
                    objectKeyDoc.LoadXml(BusinessObjectInfo.ObjectKey);
                    XmlElement docEntryNode = objectKeyDoc.DocumentElement;
                    if (docEntryNode != null)
                    {
                        string docEntryStr = docEntryNode.InnerText;
                        if (docEntryStr != "")
                        {
                            int docEntry = int.Parse(docEntryStr);
                            // Example: m_currentDocEntry 10, m_nextDocNum 11 and a new DocEntry of
                            // 12 give an offset of 2, so the base becomes 12 and the next DocNum
                            // 13. Empty text leaves both unchanged.
                            int offset = docEntry - m_currentDocEntry;
                            m_currentDocEntry = docEntry;
                            m_nextDocNum += offset;
                        }
                    }
                    else
                    {
                        UsedLogger.TraceError(UDOResourceManager.InValidDocKeyInfo, "");
                    }
                }
                catch (Exception ex)
                {
                    UsedLogger.TraceError(UDOResourceManager.FailToHandleDocNum, ex.ToString());
                }
            }
        }
        #endregion
    }
}
