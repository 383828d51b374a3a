/*
 * Builds the menu XML for one form's menu items and sends that form's menu clicks and enable
 * states to those items. AddItem stores items by UID, BuildFormMenuItems turns them into one
 * add-action XML block, and ToString returns that block. DoMenuAction finds the item whose UID
 * matches the clicked menu and runs its action on the host form. UpdateStatus enables or disables
 * each item for a hit-test position through the client menu objects reached by RawMenus. Item
 * subclasses set their enable flags per position and override InvokeFormAction.
 */
using System;
using System.Collections.Generic;
using System.Text;

using SAPbouiCOM;
using UDOFormManagement.CommonUtility;

namespace UDOFormManagement.FormUtility
{
    internal class UDOFormMenu
    {
        /// <summary>
        /// Grows across calls: each BuildFormMenuItems appends another full block and nothing
        /// clears it.
        /// </summary>
        private System.Text.StringBuilder   m_formMenusStr;
        /// <summary>
        /// Keyed by menu UID; DoMenuAction matches the clicked MenuUID against these keys.
        /// </summary>
        private Dictionary<string, UDOFormMenuItem> m_menuItems;

        UDOFormProxy m_HostForm;
        private Menus m_Menus;

        internal UDOFormMenu(UDOFormProxy udoForm)
        {
            m_formMenusStr = new StringBuilder();
            m_menuItems = new Dictionary<string, UDOFormMenuItem>();
            m_HostForm = udoForm;
        }

        internal void AddItem(UDOFormMenuItem item)
        {
            // A second item with the same UID makes Dictionary.Add throw ArgumentException.
            m_menuItems.Add(item.UID, item);
        }

        internal void BuildFormMenuItems()
        {
            // All items are wrapped in a single add action, so the client creates every item in
            // one batch.
            m_formMenusStr.Append(@"<Menus><action type=""add"">");
            foreach (UDOFormMenuItem item in m_menuItems.Values)
            {
                item.Build(ref m_formMenusStr);
            }
            m_formMenusStr.Append(@"</action></Menus>");
        }

        /// <summary>
        /// Returns true, letting the event continue, when there is no host form or the clicked menu
        /// is not one of these items; otherwise it returns the item's result.
        /// </summary>
        internal bool DoMenuAction(ref MenuEvent pVal)
        {
            bool bubbleEvent = true;
            if (m_HostForm != null)
            {
                UDOFormMenuItem menuItem = null;
                if (m_menuItems.TryGetValue(pVal.MenuUID, out menuItem))
                {
                    bubbleEvent = menuItem.InvokeFormAction(m_HostForm, ref pVal);
                }
            }
            return bubbleEvent;
        }

        /// <summary>
        /// hitTest is one of the UDOMenuHitTest positions and is passed to every item.
        /// </summary>
        internal void UpdateStatus(int hitTest)
        {
            foreach (UDOFormMenuItem item in m_menuItems.Values)
            {
                item.UpdateStatus(hitTest);
            }
        }

        public override string ToString()
        {
            return m_formMenusStr.ToString();
        }

        /// <summary>
        /// Looked up once and cached; if the lookup fails, the error is logged, null is returned,
        /// and the next access tries again.
        /// </summary>
        internal Menus RawMenus
        {
            get
            {
                if (m_Menus == null)
                {
                    try
                    {
                        m_Menus = m_HostForm.m_app.Menus;
                    }
                    catch (System.Exception e)
                    {
                        m_HostForm.UsedLogger.TraceError(UDOResourceManager.FailToCreateMenu, e.ToString());
                    }
                }
                return m_Menus;
            }
        }

        internal IUDOLogger UsedLogger
        {
            get
            {
                return m_HostForm.UsedLogger;
            }
        }
    }

    internal abstract class UDOFormMenuItem
    {
        private string m_UID;
        private string m_DisplayName;

        /// <summary>
        /// One flag per hit-test position, indexed by UDOMenuHitTest; every flag is false until a
        /// subclass sets it.
        /// </summary>
        internal bool[] m_editableStatusList;
        internal UDOFormMenu m_fatherMenu;

        internal UDOFormMenuItem(UDOFormMenu formMenu)
        {
            m_fatherMenu = formMenu;
            m_editableStatusList = new bool[UDOMenuHitTest.UDO_MenuStatusCount];
        }

        /// <summary>
        /// UID and DisplayName are inserted as given, so they must not contain quotes or angle
        /// brackets; Checked is fixed at 0 and Enabled at 1.
        /// </summary>
        internal void Build(ref System.Text.StringBuilder formMenuStr)
        {
            formMenuStr.Append(@"<Menu Type=""1""")
                       .Append(@" UniqueID=""" + m_UID + @"""")
                       .Append(@" String=""" + m_DisplayName + @"""")
                       .Append(@" Checked=""0"" Enabled=""1"" />");
        }

        internal string UID
        {
            get
            {
                return m_UID;
            }
            set
            {
                m_UID = value;
            }
        }

        internal string DisplayName
        {
            get
            {
                return m_DisplayName;
            }
            set
            {
                m_DisplayName = value;
            }
        }

        /// <summary>
        /// The base item has no action and returns true so the menu event goes on.
        /// </summary>
        internal virtual bool InvokeFormAction(UDOFormProxy actionForm, ref MenuEvent pVal)
        {
            // do nothing
            return true;
        }

        /// <summary>
        /// A hitTest outside 0 to 1 throws IndexOutOfRangeException, and a UID unknown to the
        /// client also fails; both are caught and logged without changing the item.
        /// </summary>
        internal void UpdateStatus(int hitTest)
        {
            try
            {
                MenuItem item = m_fatherMenu.RawMenus.Item(m_UID);
                item.Enabled = m_editableStatusList[hitTest];
            }
            catch (System.Exception e)
            {
                m_fatherMenu.UsedLogger.TraceError(UDOResourceManager.FailToUpdateMenuItemEditableStatus, e.ToString());
            }            
        }
    }

    internal class UDOAddLineMenuItem : UDOFormMenuItem
    {
        internal UDOAddLineMenuItem(UDOFormMenu formMenu)
            : base(formMenu)
        {
            // Disabled when the hit lands on the header and enabled when it lands on a column.
            m_editableStatusList[UDOMenuHitTest.UDO_HitHeader]  = false;
            m_editableStatusList[UDOMenuHitTest.UDO_HitColumn]  = true;
        }

        internal override bool InvokeFormAction(UDOFormProxy actionForm, ref MenuEvent pVal)
        {
            // Acts only in the after-action phase, once the client has handled the click, and
            // returns true so the event is never cancelled.
            if (!pVal.BeforeAction)
            {
                actionForm.AddNewLine();
            }

            return true;
        }
    }

    internal class UDODeleteLineMenuItem : UDOFormMenuItem
    {
        internal UDODeleteLineMenuItem(UDOFormMenu formMenu) : base(formMenu) 
        {
            m_editableStatusList[UDOMenuHitTest.UDO_HitHeader]  = false;
            // Same enable rules as adding a line: off on the header, on over a column.
            m_editableStatusList[UDOMenuHitTest.UDO_HitColumn]  = true;
        }  

        internal override bool InvokeFormAction(UDOFormProxy actionForm, ref MenuEvent pVal)
        {
            if (!pVal.BeforeAction)
            {
                actionForm.DeleteLine();                
            }
            return true;
        }
    }
}
