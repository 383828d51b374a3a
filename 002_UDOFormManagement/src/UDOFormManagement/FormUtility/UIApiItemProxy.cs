/*
 * Wraps a UI API item that belongs to a user-defined form, built either from an item UID or from
 * an existing item object. When built from a UID, the item is looked up through the parent form
 * only when first needed and then cached. Its Specific object is fetched and cached the same way.
 * If no item can be resolved, an error is logged instead.
 */
using System;
using System.Windows.Forms;

namespace UDOFormManagement.FormUtility
{
    public class UiApiItemProxy
    {
        UserDefinedFormBase m_FormProxy;
        SAPbouiCOM.Item m_ItemImp;

        String m_UID;
        object m_itemSpefic;
        internal UiApiItemProxy(UserDefinedFormBase parent, String itemUID)
        {
            m_FormProxy = parent;
            m_UID = itemUID;
        }

        /// <summary>
        /// Takes the UID from the given item, so both constructors leave UID set.
        /// </summary>
        internal UiApiItemProxy(UserDefinedFormBase parent, SAPbouiCOM.Item itemImp)
        {
            m_FormProxy = parent;
            m_ItemImp = itemImp;
            m_UID = m_ItemImp.UniqueID;
        }

        public UserDefinedFormBase ParentForm
        {
            get { return m_FormProxy; }
        }
        public SAPbouiCOM.Item ItemImp
        {
            get
            {
                // The lookup needs a parent form and a non-empty UID; otherwise null is returned,
                // and Type, which dereferences this value, needs a resolvable item.
                if (m_ItemImp == null && m_FormProxy != null && m_UID != null && m_UID != "")
                {
                    m_ItemImp = m_FormProxy.FormImp.Items.Item(m_UID);
                }
                return m_ItemImp;
            }
        }

        public String UID
        {
            get { return m_UID; }
        }
        public SAPbouiCOM.BoFormItemTypes Type
        {
            get { return ItemImp.Type; }
        }
        internal object ItemSpecific
        {
            get
            {
                if (m_itemSpefic == null)
                {
                    if (ItemImp != null)
                    {
                        m_itemSpefic = ItemImp.Specific;
                    }
                    else
                    {
                        // Nothing is cached on this path, so null is returned and the next access
                        // tries the lookup again.
                        m_FormProxy.UsedLogger.TraceError(
                            UDOResourceManager.FailToCreateSpecifiedItem, UDOResourceManager.EmptyString);
                    }
                }
                return m_itemSpefic;
            }
        }
        
        
    }
}
