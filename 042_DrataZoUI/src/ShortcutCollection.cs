/*
 * Stores Shortcut objects in a hash set and finds them by linear scans: by command and category,
 * by key, or by both. Add and GetExact reject null and invalid shortcuts before doing anything
 * else. Since Shortcut does not override Equals, set membership is by reference.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DrataZo.UI
{
    /// <summary>
    /// 一组Shortcut对象
    /// </summary>
    class ShortcutCollection : IEnumerable<Shortcut>
    {
        /// <summary>
        /// Reference equality applies, so adding the same instance twice keeps one entry, while two
        /// equal-looking shortcuts are both kept.
        /// </summary>
        private readonly HashSet<Shortcut> m_items = new HashSet<Shortcut>();

        /// <summary>
        /// 获取快捷键、命令以及类型完全相同的Shortcut
        /// </summary>
        public Shortcut GetExact(Shortcut template)
        {
            if (template == null)
            {
                throw new ArgumentNullException("template in null");
            }

            if (!template.IsValid())
            {
                throw new InvalidShortcutDataException("Shortcut is not valid");
            }

            Shortcut sc = GetShortcut(template);

            // The command-and-category match must also carry the template's key; otherwise null is
            // returned.
            if (sc != null && sc.Key == template.Key)
            {
                return sc;
            }

            return null;
        }

        /// <summary>
        /// 获取相同命令和类型的Shortcut
        /// </summary>
        public Shortcut GetShortcut(Shortcut template)
        {
            if (template == null)
            {
                throw new ArgumentNullException("template");
            }

            foreach (Shortcut sc in m_items)
            {
                // Command is typed object, so == compares references; Category uses string value
                // equality. The first match wins.
                if ((sc.Command == template.Command) && (sc.Category == template.Category))
                    return sc;
            }
            return null;
        }

        /// <summary>
        /// 根据快捷键设招相应Shortcut
        /// </summary>
        public Shortcut GetByKey(Keys key)
        {
            // With Keys.None, this returns some keyless shortcut, and which one depends on the
            // hash set's enumeration order.
            foreach (Shortcut sc in m_items)
            {
                if (sc.Key == key)
                {
                    return sc;
                }
            }
            return null;
        }

        public void Add(Shortcut item)
        {
            if (item==null)
            {
                throw new ArgumentNullException("item");
            }

            if (!item.IsValid())
            {
                throw new InvalidShortcutDataException("item is not valid");
            }

            // HashSet.Add ignores an instance that is already present.
            m_items.Add(item);
        }

        public void Remove(Shortcut item)
        {
            // Removing an absent item does nothing.
            m_items.Remove(item);
        }

        public IEnumerator<Shortcut> GetEnumerator()
        {
            return m_items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_items.GetEnumerator();
        }
    }
} 
