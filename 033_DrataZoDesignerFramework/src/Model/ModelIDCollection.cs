/*
 * Holds an ordered list of model ID strings with no duplicates, plus an active ID that only this
 * assembly may set. Add skips IDs already present, Clear also resets the active ID, and Sort
 * reorders in place. ModelSelectionNotifyService relies on Sort to choose a default active ID.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace DrataZo.Designer.Framework.Model
{
    /// <summary>
    /// 模型ID集合
    /// </summary>
    [Serializable]
    public class ModelIDCollection : IEnumerable
    {
        public ModelIDCollection()
        {
            m_modelIDs = new List<string>();
        }

        #region IEnumerable 成员
        /// <summary>
        /// 容纳ID的字段
        /// </summary>
        private List<string> m_modelIDs;

        /// <summary>
        /// Not tied to the list: Remove leaves it unchanged even when the removed ID is the active
        /// one, and only Clear resets it to null.
        /// </summary>
        private string m_actievModelID;

        public string this[int index]
        {
            get
            {
                return m_modelIDs[index];
            }
        }

        public void Sort()
        {
            // Uses the default string comparison, not a numeric one: IDs "9" and "10" sort as
            // "10", "9" because '1' precedes '9'.
            m_modelIDs.Sort();
        }

        #region "GetEnumerator 方法"

        /// <summary>
        /// 计数
        /// </summary>
        public int Count
        {
            get
            {
                return m_modelIDs.Count;
            }
        }
        /// <summary>
        /// 判断是否包含该ID 
        /// </summary>
        /// <param name="key">模型ID</param>
        /// <returns>是否包含</returns>
        public bool Contains(string key)
        {
            return m_modelIDs.Contains(key);
        }        

        /// <summary>
        /// 移除模型ID
        /// </summary>
        /// <param name="key"></param>
        public bool Remove(string key)
        {
            return m_modelIDs.Remove(key);
        }

        /// <summary>
        /// 增加模型ID
        /// </summary>
        /// <param name="modelID">模型ID</param>
        public void Add(string modelID)
        {
            // Linear search over the list, so adding n IDs costs O(n²) comparisons; a repeated ID
            // is ignored without error.
            if(!m_modelIDs.Contains(modelID) )
            {
                m_modelIDs.Add(modelID);
            }
        }

        /// <summary>
        /// 清空ID集合
        /// </summary>
        public void Clear()
        {
            m_modelIDs.Clear();
            m_actievModelID = null;
        }

        /// <summary>
        /// 激活的模型ID
        /// </summary>
        public string ActiveModelID
        {
            get
            {
                return m_actievModelID;
            }

            internal set 
            {
                m_actievModelID = value;
            }
        }

        #region IEnumerable 成员

        /// <summary>
        /// 获取迭代器
        /// </summary>
        /// <returns>迭代器</returns>
        public IEnumerator GetEnumerator()
        {
            // Returns the list's own enumerator, so modifying the list during a foreach makes the
            // next step throw InvalidOperationException.
            return m_modelIDs.GetEnumerator();
        }
        #endregion
        #endregion
        #endregion
    }
}
