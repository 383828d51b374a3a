/*
 * Subscribes the collection's four handlers to the application's item, menu, right-click and form
 * data events, and removes them again. OnHookEvent needs m_app set first, while UnHookEvent skips
 * a null one; hooking twice without unhooking subscribes each handler twice.
 */
namespace UDOFormManagement.FormUtility
{
    internal partial class UDOFormCollection
    {
        /// <summary>
        /// Routes the application's events to the forms of this collection.
        /// </summary>
        private void OnHookEvent()
        {
            m_app.ItemEvent += m_app_ItemEvent;
            m_app.MenuEvent += m_app_MenuEvent;
            m_app.RightClickEvent += m_app_RightClickEvent;
            m_app.FormDataEvent += m_app_FormDataEvent;
        }

        private void UnHookEvent()
        {
            if (m_app != null)
            {
                m_app.ItemEvent -= m_app_ItemEvent;
                m_app.MenuEvent -= m_app_MenuEvent;
                m_app.RightClickEvent -= m_app_RightClickEvent;
                m_app.FormDataEvent -= m_app_FormDataEvent;
            }
        }
    }
}
