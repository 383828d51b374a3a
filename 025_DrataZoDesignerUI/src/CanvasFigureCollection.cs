/*
 * Keeps the canvas's figure presenters in one list in registration order, plus separate lists for
 * containers, simple controls and data-source figures, and answers drop-target and render queries
 * from them. Registering a control figure files it as a container or a simple figure and
 * subscribes to its surface's SizeChanged; unregistering and Clear undo both. Container lookups
 * and layout rendering first call SortCompositeFigures, which re-sorts containers by descending
 * area only when a registration, removal or resize has set the dirty flag. The selection state
 * (active component, active container, align flag) lives here, and CanvasSelectionService writes
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DrataZo.Designer.UI.Interface;

namespace DrataZo.Designer.UI
{
    /// <summary>
    /// Canvas图形元素集合类
    /// </summary>
    internal class CanvasFigureCollection : IEnumerable<ICanvasFigurePresenter>
    {
        /// <summary>
        /// Stored and returned by ControlFigureContainer; nothing in this class reads it.
        /// </summary>
        private ICanvasCompositeFigurePresenter m_controlFigureContainer;
        private ICanvasCompositeFigurePresenter m_dataSourceFigureContainer;

        /// <summary>
        /// The figure that the parameterless FindContainer tests against; while it is null that
        /// lookup returns null.
        /// </summary>
        private ICanvasFigurePresenter m_activeSelectedComponent;
        /// <summary>
        /// Every registered figure in registration order, data-source figures included; enumeration
        /// and Clear walk this list.
        /// </summary>
        private List<ICanvasFigurePresenter> m_allVisualFigures;
        private List<ICanvasFigurePresenter> m_dataSourceFigures;
        /// <summary>
        /// Container presenters, ordered largest area first once SortCompositeFigures has run.
        /// </summary>
        private List<ICanvasFigurePresenter> m_compositeControlFigures;
        private CompositeSortComparer m_compositeSortComparer;
        private bool m_isNeedSort;
        private List<ICanvasFigurePresenter> m_simpleFigures;
        private ICanvasFigurePresenter m_activeContainer;
        private bool m_figuresCanAlign;

        internal CanvasFigureCollection()
        {
            m_allVisualFigures = new List<ICanvasFigurePresenter>();
            m_dataSourceFigures = new List<ICanvasFigurePresenter>();
            m_compositeControlFigures = new List<ICanvasFigurePresenter>();
            m_simpleFigures = new List<ICanvasFigurePresenter>();
            m_compositeSortComparer = new CompositeSortComparer();
            // Sorting is lazy: the list is sorted only when it is first used after a container has
            // been added, removed or resized.
            m_isNeedSort = true;
            m_figuresCanAlign = false;
        }

        /// <summary>
        /// 配合DropIt机制，获取Container
        /// </summary>
        /// <param name="dropPt"></param>
        /// <returns></returns>
        internal ICanvasCompositeFigurePresenter FindContainer(ref Point dropPt)
        {
            ICanvasCompositeFigurePresenter targetContainer = null;

            SortCompositeFigures();
            // Containers are visited largest first and every hit overwrites the result, so the
            // smallest container holding the point wins. With a 400x300 panel (area 120000) and a
            // 100x50 group box (area 5000) that both contain the point, the group box is returned.
            // Null means no container contains the point.
            foreach (ICanvasCompositeFigurePresenter compositeFigure in m_compositeControlFigures)
            {
	            if (compositeFigure.Contains(ref dropPt))
	            {
		            targetContainer = compositeFigure;
	            }
            }

            return targetContainer;
        }

        /// <summary>
        /// 配合DropIt机制，获取Container
        /// </summary>
        /// <returns></returns>
        internal ICanvasCompositeFigurePresenter FindContainer()
        {
            ICanvasCompositeFigurePresenter targetContainer = null;
            // Without an active selection there is nothing to test, and null is returned.
            if (m_activeSelectedComponent != null)
            {
                SortCompositeFigures();
                foreach (ICanvasCompositeFigurePresenter compositeFigure in m_compositeControlFigures)
                {
                    // Hidden containers and the selected figure itself are skipped, so a selected
                    // container is never returned as its own target. As above, the last match in
                    // largest-first order, which is the smallest container, is kept.
                    if (compositeFigure.UISurface.Visible && compositeFigure != m_activeSelectedComponent && compositeFigure.Contains(m_activeSelectedComponent))
                    {
                        targetContainer = compositeFigure;
                    }
                }
            }
            return targetContainer;
        }

        /// <summary>
        /// 渲染所有摸个特定条件的ICanvasFigure到LayoutLayer
        /// </summary>
        /// <param name="renderImage"></param>
        internal void RenderToLayoutLayer(Image renderImage)
        {
            SortCompositeFigures();
            // Containers are drawn before simple figures, largest container first, so smaller
            // figures end up painted over larger ones. Only figures that are both selected and
            // draggable are drawn. renderImage must really be a Bitmap, or the cast throws.
            foreach (ICanvasFigurePresenter containerFigure in m_compositeControlFigures)
            {
                if (containerFigure.Behavior.CanDragDrop && containerFigure.Behavior.IsSelected)
                {
                    containerFigure.Behavior.OnDrawToImage((Bitmap)renderImage);
                }
            }

            foreach (ICanvasFigurePresenter figure in m_simpleFigures)
            {
                if (figure.Behavior.CanDragDrop && figure.Behavior.IsSelected)
                {
                    figure.Behavior.OnDrawToImage((Bitmap)renderImage);
                }
            }
        }

        internal void RegisterControlFigurePresenter(ICanvasFigurePresenter item)
        {
            // Every control figure goes into the full list and into exactly one of the container
            // or simple lists, chosen by whether it implements the composite interface.
            m_allVisualFigures.Add(item);
            if (item is ICanvasCompositeFigurePresenter)
            {
                m_compositeControlFigures.Add(item);
                // Resizing a container later also marks the list for sorting, through the size
                // handler.
                m_isNeedSort = true;
            }
            else
            {
                m_simpleFigures.Add(item);
            }

            // A figure without a surface is still kept, but it never triggers a re-sort on resize.
            if (item.UISurface != null)
            {
                item.UISurface.SizeChanged += UISurface_SizeChanged;
            }
        }

        internal void RegisterDataSourceFigurePresenter(ICanvasFigurePresenter item)
        {
            // Data-source figures get no SizeChanged subscription and never enter the container
            // list, so drop-target lookups and layout rendering never see them.
            m_dataSourceFigures.Add(item);
            m_allVisualFigures.Add(item);
        }

        /// <summary>
        /// 删除一个对象
        /// </summary>
        /// <param name="item"></param>
        internal void UnRegisterControlFigurePresenter(ICanvasFigurePresenter item)
        {
            // Removal mirrors registration. Removing a figure that was never registered leaves the
            // lists unchanged, because List.Remove just returns false.
            m_allVisualFigures.Remove(item);

            if (item is ICanvasCompositeFigurePresenter)
            {
                m_compositeControlFigures.Remove(item);
                m_isNeedSort = true;
            }
            else
            {
                m_simpleFigures.Remove(item);
            }

            if (item.UISurface != null)
            {
                item.UISurface.SizeChanged -= UISurface_SizeChanged;
            }
        }

        internal void UnRegisterDataSourceFigurePresenter(ICanvasFigurePresenter item)
        {
            m_allVisualFigures.Remove(item);
            m_dataSourceFigures.Remove(item);
        }

        private void UISurface_SizeChanged(object sender, EventArgs e)
        {
            Control senderCtrl = sender as Control;

            // Resets the control's clip region to its new client rectangle so the region follows
            // the resize. The container order is then marked stale because areas have changed.
            senderCtrl.Region = new Region(senderCtrl.ClientRectangle);

            m_isNeedSort = true;

            senderCtrl.Invalidate();
        }

        /// <summary>
        /// 对控件进行排序
        /// </summary>
        private void SortCompositeFigures()
        {
            // Clearing the flag after sorting keeps repeated lookups from re-sorting an unchanged
            // list.
            if (m_isNeedSort)
            {
                m_compositeControlFigures.Sort(m_compositeSortComparer);
                m_isNeedSort = false;
            }
        }

        internal void UnRegisterFigurePresenters()
        {
            Clear();
        }

        internal void Clear()
        {
            // Handlers are detached before the lists are emptied, while the figures can still be
            // reached. Data-source figures were never subscribed, and removing a handler that is
            // not attached changes nothing.
            foreach (ICanvasFigurePresenter presenter in m_allVisualFigures)
            {
                if (presenter.UISurface != null)
                {
                    presenter.UISurface.SizeChanged -= UISurface_SizeChanged;
                }
            }

            m_allVisualFigures.Clear();
            m_dataSourceFigures.Clear();
            m_compositeControlFigures.Clear();
            m_simpleFigures.Clear();
            // The selection references are dropped too; ControlFigureContainer,
            // DataSourceFigureContainer and FiguresCanAlign keep their values.
            m_isNeedSort = true;
            m_activeSelectedComponent = null;
            m_activeContainer = null;
        }

        /// <summary>
        /// 活动的非容器控件
        /// </summary>
        internal ICanvasFigurePresenter ActiveSelectedComponent
        {
            get { return m_activeSelectedComponent; }
            set { m_activeSelectedComponent = value; }
        }

        internal ICanvasCompositeFigurePresenter ControlFigureContainer
        {
            get { return m_controlFigureContainer; }
            set { m_controlFigureContainer = value; }
        }

        internal ICanvasCompositeFigurePresenter DataSourceFigureContainer
        {
            get { return m_dataSourceFigureContainer; }
            set { m_dataSourceFigureContainer = value; }
        }

        /// <summary>
        /// 活动的控件
        /// </summary>
        public ICanvasFigurePresenter ActiveContainer
        {
            get { return m_activeContainer; }
            set { m_activeContainer = value; }
        }

        /// <summary>
        /// 用于批量对齐的判断
        /// </summary>
        internal bool FiguresCanAlign
        {
            get { return m_figuresCanAlign; }

            set { m_figuresCanAlign = value; }
        }

        #region IEnumerable<ICanvasFigure> 成员

        public IEnumerator<ICanvasFigurePresenter> GetEnumerator()
        {
            // Enumerates the live list, so registering or unregistering during a foreach over this
            // collection makes the enumerator throw.
            return m_allVisualFigures.GetEnumerator();
        }

        #endregion

        #region IEnumerable 成员

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_allVisualFigures.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// 用于对Composite控件按照实际矩形区域面积大小排序
        /// </summary>
        private class CompositeSortComparer : Comparer<ICanvasFigurePresenter>
        {
            public override int Compare(ICanvasFigurePresenter x, ICanvasFigurePresenter y)
            {
                var control1 = x.UISurface;
                var control2 = y.UISurface;

                // The area is Width times Height, and larger areas sort first: a 200x100 surface
                // (20000) comes before a 50x50 one (2500). Equal areas compare as 0, and List.Sort
                // does not keep their previous order.
                int value1 = control1.Height * control1.Width;
                int value2 = control2.Height * control2.Width;

                if (value1 > value2) return -1;
                if (value1 < value2) return 1;
                return 0;
            }
        }
    }
}
