/*
 * Adapts the form proxy to master data, where the field named by BrowerByUID both takes focus and
 * receives the query key. That field gets focus in any mode. A query switches to find mode, types
 * the key and clicks OK to run the search.
 */
using System;
using SAPbouiCOM;

namespace UDOFormManagement.FormUtility
{
    /// <summary>
    /// 主数据窗口,添加的时候设置焦点
    /// </summary>
    public class UDOMasterDataForm : UDOFormProxy
    {
        public UDOMasterDataForm()
        {
        }

        #region 父类方法重载

        internal override void OnSetAddOrFindFocus()
        {
            try
            {
                // The field is looked up once and cached. Lookup and focus errors are logged and
                // swallowed, so the caller never sees them.
                if (m_defaultFocus == null)
                {
                    UiApiItemProxy findKeyItem = null;
                    findKeyItem = GetChildItem(UDOResourceManager.BrowerByUID);
                    if (findKeyItem != null)
                    {
                        m_defaultFocus = (findKeyItem.ItemSpecific as EditText);
                    }
                }
                if (m_defaultFocus != null)
                {
                    m_defaultFocus.Active = true;
                }
            }
            catch (Exception ex)
            {
                UsedLogger.TraceError(UDOResourceManager.FailToSetFocusInMasterData, ex.ToString());
            }
        }

        internal override void OnQueryData(String queryKey)
        {
            if (ContainsItem(UDOResourceManager.BrowerByUID))
            {
                // The key field is cached on the first query and reused by later ones.
                if (m_queryItem==null)
                {
                  UiApiItemProxy masterKeyItem = GetChildItem(UDOResourceManager.BrowerByUID);
                  m_queryItem = masterKeyItem.ItemSpecific as EditText;
                }
                FormImp.Mode = BoFormMode.fm_FIND_MODE;
                m_queryItem.String = queryKey;
                (OkButtonItem.ItemImp).Click(BoCellClickType.ct_Regular);
            }
            else
            {
                // Without the field no search runs; only an error is logged.
                UsedLogger.TraceError(
                    UDOFormManagement.TranslationResource.UDOTranslationInfo.ErrInMasterDataCodeMissing, "");
            }
        }
        #endregion
    }
}
