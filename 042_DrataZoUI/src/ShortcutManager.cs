/*
 * Keeps the application's shortcuts in one lazily created instance. RegisterCommand adds a keyless
 * entry for a command and category that is not yet known. Subscribe either moves a key onto an
 * existing entry with the same command and category, or adds the new entry. UnSubscribe clears a
 * key, and GetCommandByKey looks one up. All key conflicts are settled by Shortcut's shared
 * used-key set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrataZo.Interface;

namespace DrataZo.UI
{
    /// <summary>
    /// 快捷键管理类
    /// </summary>
    class ShortcutManager
    {
        private static ShortcutManager m_instance;

        internal static ShortcutManager Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new ShortcutManager();
                }

                return m_instance;
            }
        }

        private readonly ShortcutCollection m_shortcuts = new ShortcutCollection();

        private ShortcutManager()
        {
            
        }

        /// <summary>
        /// 只读
        /// </summary>
        public IEnumerable<Shortcut> SubscribedShortcuts
        {
            get { return m_shortcuts; }
        }

        /// <summary>
        /// 注册命令
        /// </summary>
        /// <param name="cmd">被注册的命令</param>
        /// <param name="category">命令类别</param>
        public void RegisterCommand(IUICommand cmd, string category)
        {
            // Building the shortcut throws InvalidShortcutDataException for a null command; an
            // existing command-and-category pair is left untouched.
            Shortcut sc = new Shortcut(Keys.None, cmd, category);
            if (m_shortcuts.GetShortcut(sc) == null)
            {
                Subscribe(sc);
            }
        }
        

        /// <summary>
        /// 添加Shortcut
        /// </summary>
        /// <param name="key">快捷键</param>
        /// <param name="handler">快捷键触发后响应的命令</param>
        /// <param name="category">快捷键所属类别</param>
        public Shortcut Subscribe(Keys key, IUICommand handler, string category)
        {
            Shortcut sc = new Shortcut(key, handler, category);
            this.Subscribe(sc);
            return sc;
        }


        /// <summary>
        /// 添加Shortcut
        /// </summary>
        public void Subscribe(Shortcut item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("Shortcut is null.");
            }
            string[] dummy;
            // Only a null command fails here; a taken key does not.
            if (!item.IsValid(out dummy))
            {
                throw new InvalidShortcutDataException("Shortcut is invalid.");
            }
            
            // An entry with the same command and category absorbs the request instead of a second
            // entry being added.
            Shortcut template = m_shortcuts.GetShortcut(item);
            if (template != null)
            {
                //修改当前快捷键
                // The item is not kept, so it gives up its key before the template takes it.
                Keys key = item.Key;
                // The item is discarded, so it releases its key before the template claims it.
                // Example: the template holds Ctrl+S and the item holds a free Ctrl+O; the item
                // drops Ctrl+O and the template's setter swaps Ctrl+S for Ctrl+O.
                item.Key = Keys.None;
                Shortcut holder = m_shortcuts.GetByKey(key);
                // If the requested key was taken when the item was built, the item's key is
                // already None, so the template's key is cleared.
                template.Key = (holder != null && holder != template) ? Keys.None : key;
                return;
            }
            //出现冲突的快捷键，设置为None
            if (m_shortcuts.GetByKey(item.Key) != null)
            {
                item.Key = Keys.None;
            }
            m_shortcuts.Add(item);
        }

        /// <summary>
        /// 取消一个快捷键注册
        /// </summary>
        public void UnSubscribe(Keys key)
        {
            Shortcut sc = m_shortcuts.GetByKey(key);
            //必须以设置为"None"的形式来取消
            if (sc != null)
            {
                // Clearing goes through the setter so the key also leaves the shared used-key set;
                // with Keys.None, this just finds a keyless entry and leaves it as is.
                sc.Key = Keys.None;
            }
        }

        /// <summary>
        /// 把Key对应的ICommand取出来
        /// </summary>
        public IUICommand GetCommandByKey(Keys key)
        {
            Shortcut sc = m_shortcuts.GetByKey(key);
            if (sc != null)
            {
                // Command is stored as object and cast back; a non-IUICommand yields null.
                return sc.Command as IUICommand;
            }
            return null;
        }
    }
}
