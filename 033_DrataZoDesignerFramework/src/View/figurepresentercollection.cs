/*
 * Holds an ordered list of figure presenters plus one active presenter, refilled by selection
 * handling and handed to figure views. Presenters stay in the order they were added, and Add
 * performs no check, so duplicates and nulls are kept. The active presenter is tracked separately
 * from the list and is reset only by Clear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Framework.View
{
    /// <summary>
    /// FigurePresenterCollection
    /// </summary>
    internal class FigurePresenterCollection : IFigurePresenterCollection
    {
        /// <summary>
        /// IFigurePresenter集
        /// </summary>
        private LinkedList<IFigurePresenter> m_collections;
        /// <summary>
        /// 当前激活的IFigurePresenter
        /// </summary>
        private IFigurePresenter m_activeFigurePresenter;

        /// <summary>
        /// 构造FigurePresenterCollection
        /// </summary>
        public FigurePresenterCollection()
        {
            m_collections = new LinkedList<IFigurePresenter>();
        }

        /// <summary>
        /// 增加IFigurePresenter
        /// </summary>
        public void Add(IFigurePresenter target)
        {
            m_collections.AddLast(target);
        }

        /// <summary>
        /// 取得集合数量
        /// </summary>
        public int Count
        {
            get
            {
                // Enumerable.Count uses the list's own Count property here, so this does not walk
                // the list.
                return m_collections.Count();
            }
        }

        /// <summary>
        /// 根据索引返回被选中的IFigurePresenter
        /// </summary>
        public IFigurePresenter this[int index]
        {
            get 
            {
                // ElementAt walks from the head, so each indexed read costs time in proportion to
                // the index, and an index out of range throws ArgumentOutOfRangeException.
                return m_collections.ElementAt(index);
            }
        }

        /// <summary>
        /// 判断当前集合是否包含某个IFigurePresenter
        /// </summary>
        public bool Contains(IFigurePresenter target)
        {
            return m_collections.Contains(target);
        }

        /// <summary>
        /// 清空当前集合
        /// </summary>
        public void Clear()
        {
            m_collections.Clear();
            // The active presenter is reset along with the list so that it does not outlive the
            // selection it belonged to.
            m_activeFigurePresenter = null;
        }

        /// <summary>
        /// 当前激活的IFigurePresenter
        /// </summary>
        public IFigurePresenter ActiveFigurePresenter
        {
            get
            {
                return m_activeFigurePresenter;
            }
            set
            {
                // The value is not checked against the list, so the active presenter need not be
                // one of its members.
                m_activeFigurePresenter = value;
            }
        }

        /// <summary>
        /// 取得当前集合的枚举器
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Changing the list while enumerating it makes the enumerator throw
            // InvalidOperationException.
            return m_collections.GetEnumerator();
        }
    }
}
