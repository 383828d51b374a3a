/*
 * Binds a key combination to a command and a category. A static set shared by every Shortcut
 * records which keys are taken, so the Key setter refuses any key that some instance already
 * holds. Assigning Keys.None releases the current key. The keyed constructor registers its key
 * through that setter, so a taken key leaves the new shortcut without a key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrataZo.Interface;

namespace DrataZo.UI
{
    /// <summary>
    /// 表示快捷键、其关联的命令、所属类别以及说明信息
    /// </summary>
    sealed class Shortcut
    {
        /// <summary>
        /// Process-wide set of assigned keys; Keys.None is never stored, so any number of shortcuts
        /// may be keyless.
        /// </summary>
        private readonly static HashSet<Keys> m_usedKeys = new HashSet<Keys>();

        private IUICommand m_command;
        private Keys m_keyCombination;
        private string m_category;

        public Keys Key
        {
            get { return m_keyCombination; }
            set
            {
                // A taken value is silently ignored, and so is reassigning the current key.
                // Example: if A holds Ctrl+S, setting B.Key = Ctrl+S leaves B unchanged.
                if (!m_usedKeys.Contains(value))
                {
                    m_usedKeys.Remove(m_keyCombination);
                    m_keyCombination = value;
                    if (value != Keys.None)
                    {
                        m_usedKeys.Add(m_keyCombination);
                    }
                }
            }
        }

        public object Command
        {
            get { return m_command; }
        }

        [System.ComponentModel.Browsable(false)]
        public string Category
        {
            get { return m_category; }
        }

        public Shortcut(Keys key, IUICommand cmd, string category)
        {
            m_keyCombination = key;
            m_command = cmd;
            m_category = category;
            string[] dummy;
            // A taken key only adds a message and does not make IsValid false, so this throws only
            // when the command is null.
            if (!this.IsValid(out dummy))
            {
                throw new InvalidShortcutDataException(String.Join(Environment.NewLine, dummy));
            }
            // The key is reset to None and then assigned through the setter so it enters the
            // shared set; if it is taken, the shortcut stays at None.
            m_keyCombination = Keys.None;
            Key = key;
        }

        /// <summary>
        /// Creates a keyless shortcut without validation; a null command is accepted here.
        /// </summary>
        public Shortcut(IUICommand cmd, string category)
        {
            m_keyCombination = Keys.None;
            m_command = cmd;
            m_category = category;
        }

        public bool IsValid()
        {
            string[] dummy;
            return IsValid(out dummy);
        }

        public bool IsValid(out string[] messages)
        {
            bool result = true;
            List<string> messageList = new List<string>();
            // Because of the else-if, the null-command check is skipped when the key is taken.
            // Example: Key None with a null command gives false with "Handler is null".
            if (m_usedKeys.Contains(this.Key))
            {
                messageList.Add("ShortcutKey is assigned to another command");
            }
            else if (this.Command == null)
            {
                messageList.Add("Handler is null");
                result = false;
            }

            messages = messageList.ToArray();
            return result;
        }
    }
} 
