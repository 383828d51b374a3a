/*
 * A leaf region that hosts one ILayoutTarget and sits in a sibling chain, where each region
 * reaches the next one through its m_nextBar splitter's NextRegion. Hit testing, layout and init
 * each handle this region and then pass the call on to the next sibling. Calling any of them on a
 * composite's first child therefore walks the whole chain. InitLayout adds each sibling's minimum
 * size, and the thickness of each splitter after it, into the parent's MinSize.
 */
using System;

namespace DrataZo.Designer.WinFormShell.Layout
{
    /// <summary>
    /// 针对ILayoutSimpleRegion接口的具体实现
    /// </summary>
    internal class LayoutRegion : LayoutRegionBase, ILayoutSimpleRegion
    {
        /// <summary>
        /// 持继的客户端UI
        /// </summary>
        private ILayoutTarget m_hostedTarget;

        /// <summary>
        /// 构造函数
        /// </summary>
        internal LayoutRegion()
        {
            m_hostedTarget = null;
            // The 30x30 minimum feeds the parent's MinSize in InitLayout. The 100x200 preferred
            // size holds only until InitLayout replaces it with the actual bounds.
            m_minSize = new System.Drawing.Size(30, 30);
            m_preferedSize = new System.Drawing.Size(100, 200);

        }

        /// <summary>
        /// 测试该region是否被命中
        /// 1.如果被命中则返回该区域
        /// 2.如果没命中则测试兄弟节点
        /// </summary>
        /// <param name="hitTestLocation">命中的坐标</param>
        /// <returns>命中的区域</returns>
        public override ILayoutRegion GetLayoutRegion(ref System.Drawing.Point hitTestLocation)
        {
            ILayoutRegion ret = null;

            // Rectangle.Contains excludes the right and bottom edges, so a point on a shared edge
            // goes to the next sibling. The result is null when no region in the rest of the chain
            // contains the point.
            if (this.Bounds.Contains(hitTestLocation))
            {
                ret = this;
            }
            else
            {
                if (m_nextBar != null)
                {
                    ILayoutRegion nextRegion = m_nextBar.NextRegion;
                    if (nextRegion != null)
                    {
                        ret = nextRegion.GetLayoutRegion(ref hitTestLocation);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 进行布局操作
        /// </summary>
        public override void PerformLayout()
        {
            if (m_hostedTarget != null)
            {
                // Pushes this region's bounds to the hosted control. Without a target, only the
                // pass down the chain happens.
                this.m_hostedTarget.SetBounds(this.m_bounds.Left, this.m_bounds.Top, this.m_bounds.Width, this.m_bounds.Height);
            }
            if (m_nextBar != null)
            {
                ILayoutRegion nextRegion = m_nextBar.NextRegion;
                if (nextRegion != null)
                {
                    nextRegion.PerformLayout();
                }
            }
        }

        /// <summary>
        /// 进行初始化布局操作
        /// </summary>
        public override void InitLayout()
        {
            // The preferred size becomes whatever size the region has when layout is initialized.
            m_preferedSize = this.m_bounds.Size;
            // Both dimensions of the minimum are added, whatever the link direction. For example,
            // a parent starting at (0, 0) with two 30x30 regions joined by a horizontal bar 5 wide
            // ends with (30, 30) + (5, 0) + (30, 30) = (65, 60).
            if (m_parentRegion != null)
            {
                // 将自己的最小大小算进Parent的最小大小
                this.m_parentRegion.MinSize = this.m_parentRegion.MinSize + m_minSize;
            }
            if (m_nextBar != null)
            {
                // Only the bar's thickness along this region's own link direction is added; any
                // other category adds nothing for the bar.
                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.VerticalLinked:
                        m_parentRegion.MinSize = new System.Drawing.Size(m_parentRegion.MinSize.Width, m_nextBar.Height + m_parentRegion.MinSize.Height);
                        break;
                    case LayoutCategoryEnum.HorizontalLinked:
                        m_parentRegion.MinSize = new System.Drawing.Size(m_nextBar.Width + m_parentRegion.MinSize.Width, m_parentRegion.MinSize.Height);
                        break;

                }
                ILayoutRegion nextRegion = m_nextBar.NextRegion;
                if (nextRegion != null)
                {
                    // The next sibling runs the same steps, so each region after this one adds its
                    // own minimum and the bar after it.
                    nextRegion.InitLayout();
                }
            }
        }

        /// <summary>
        /// 承载的客户端UI，对internal方法全部开放
        /// </summary>
        public ILayoutTarget LayoutTarget
        {
            get
            {
                return m_hostedTarget;
            }
            set
            {
                m_hostedTarget = value;
                // The setter also points the target's LayoutRegion back at this region, keeping
                // the link in both directions.
                m_hostedTarget.LayoutRegion = this;
            }
        }
    }
}
