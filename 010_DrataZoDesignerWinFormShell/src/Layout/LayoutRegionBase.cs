/*
 * Resizes and positions layout regions that sit in chains, side by side or stacked, joined by
 * splitter bars; each region keeps its own bounds, minimum size and preferred size. LinkPrev and
 * LinkAfter insert a region into a chain: they create a bar through LayoutRegionManager and store
 * it as one region's next bar and the other's previous bar. UnLinkPrev and UnLinkAfter detach one
 * side of a region. The four public Resize methods go through eight private grow and shrink
 * helpers, which change only this region's width or height and then pass an offset through the
 * bars to neighbours, which run the same code in turn. SetTop and SetLeft walk the chain forward,
 * placing each bar and each later region, and the empty virtual hooks are left for derived
 * classes.
 */
#region

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace DrataZo.Designer.WinFormShell.Layout
{
    /// <summary>
    /// A region reaches its neighbours only through its bars: m_prevBar.PrevRegion is the region
    /// before it and m_nextBar.NextRegion the region after it, so a null bar marks the start or end
    /// of a chain. m_linkedCategory tells whether the chain runs across (HorizontalLinked, where
    /// bars span the height) or down (VerticalLinked, where bars span the width). m_minSize is the
    /// floor for shrinking, and m_preferedSize is the point past which growth spills to neighbours.
    /// The recent offsets hold the value the last resize step recorded for this region.
    /// </summary>
    internal abstract class LayoutRegionBase : ILayoutRegion
    {
        /// <summary>
        ///   布局区域名称
        /// </summary>
        private string m_name;

        /// <summary>
        ///   布局区域描述
        /// </summary>
        private string m_description;

        /// <summary>
        ///   布局连关系
        /// </summary>
        internal LayoutCategoryEnum m_linkedCategory = LayoutCategoryEnum.NonLinked;

        /// <summary>
        ///   前一个布局连接器
        /// </summary>
        internal LayoutSplitterBar m_prevBar;

        /// <summary>
        ///   后一个布局连接器
        /// </summary>
        internal LayoutSplitterBar m_nextBar;

        /// <summary>
        ///   布局大小
        /// </summary>
        internal Rectangle m_bounds = Rectangle.Empty;

        /// <summary>
        ///   最后一次变化的高度偏移值
        ///   <remarks>对于高度/宽度进行连接的布局区域边界接触并拖拽的时候需要此值</remarks>
        /// </summary>
        protected int m_recentHeightOffset;

        /// <summary>
        ///   最后一次变化的宽度偏移值
        ///   <remarks>对于高度/宽度进行连接的布局区域边界接触并拖拽的时候需要此值</remarks>
        /// </summary>
        protected int m_recentWidthOffset;

        /// <summary>
        ///   父布局属性
        /// </summary>
        internal ILayoutCompositeRegion m_parentRegion;

        /// <summary>
        ///   最小的显示大小
        /// </summary>
        internal Size m_minSize;

        /// <summary>
        ///   最好的显示大小
        /// </summary>
        internal Size m_preferedSize;

        /// <summary>
        ///   原来的下一个布局
        /// </summary>
        private ILayoutRegion m_oldNextRegion;

        /// <summary>
        ///   原来的上一个布局
        /// </summary>
        private ILayoutRegion m_oldPrevRegion;

        /// <summary>
        ///   原来的父布局
        /// </summary>
        internal ILayoutCompositeRegion m_oldParentRegion;

        /// <summary>
        ///   原来的连接关系信息
        /// </summary>
        private LayoutCategoryEnum m_oldLinkedCategory;

        /// <summary>
        ///   布局区域基类
        /// </summary>
        protected LayoutRegionBase()
        {
        }


        #region ILayoutRegion 成员

        /// <summary>
        ///   布局区域名称
        /// </summary>
        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }

        /// <summary>
        ///   布局区域描述
        /// </summary>
        public string Description
        {
            get
            {
                return m_description;
            }
            set
            {
                m_description = value;
            }
        }

        /// <summary>
        ///   布局区域连接关系
        /// </summary>
        public LayoutCategoryEnum LayoutCategory
        {
            get
            {
                return m_linkedCategory;
            }
            set
            {
                // Setting the category here changes only this region. LinkPrev and LinkAfter set
                // it on both neighbours, and the resize and SetTop/SetLeft code reads it to choose
                // which neighbour to update.
                m_linkedCategory = value;
            }
        }

        /// <summary>
        ///   获取布局区域
        /// </summary>
        /// <param name="hitTestLocation"> </param>
        /// <returns> 布局区域 </returns>
        public virtual ILayoutRegion GetLayoutRegion(ref Point hitTestLocation)
        {
            // The base class does no hit test of its own, so it reports no match; overrides get
            // the point by ref and may return a region for it.
            return null;
        }

        /// <summary>
        ///   从布局区域左侧移动连接的改变宽度
        /// </summary>
        /// <param name="widthOffset"> 宽度偏移量 </param>
        public virtual void ResizeWidthFromLeft(int widthOffset)
        {
            // Forwards with isAutoUpdatePreferSize false, so growth past the preferred width takes
            // the overflow rules instead of raising the preferred width.
            ResizeWidthFromLeft(widthOffset, false);
        }

        /// <summary>
        ///   从布局区域左侧移动连接的改变宽度
        /// </summary>
        /// <param name="widthOffset"> 宽度偏移量 </param>
        public virtual void ResizeWidthFromLeft(int widthOffset, bool isAutoUpdatePreferSize)
        {
            // A zero offset changes nothing and leaves m_recentWidthOffset at its previous value.
            if (widthOffset == 0)
            {
                return;
            }

            // Positive offsets widen the region and negative ones narrow it. Only the width
            // changes; Location is never moved by the resize code, so positions are applied later
            // through SetTop and SetLeft.
            if (widthOffset > 0)
            {
                OnIncreaseWidthFromLeft(widthOffset, isAutoUpdatePreferSize);
            }
            else
            {
                OnDecreaseWidthFromLeft(widthOffset);
            }
        }

        /// <summary>
        ///   减少布局宽度（从左侧）
        /// </summary>
        /// <param name="widthOffset"> 宽度偏移值 </param>
        private void OnDecreaseWidthFromLeft(int widthOffset)
        {
            // Fits path: the region can narrow by the full offset without going below
            // m_minSize.Width, for example width 150, min 100, offset -30 gives 120. In a stack
            // all regions share one width, so the bar below and the next region narrow by the same
            // offset, and that region repeats this step further down the chain. Other categories
            // change only this region.
            if (m_bounds.Width + widthOffset >= m_minSize.Width)
            {
                m_bounds.Width = m_bounds.Width + widthOffset;
                m_recentWidthOffset = widthOffset;
                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.VerticalLinked:
                        {
                            // 如果是竖直连接的话，那么需
                            // 要同时调整连接条的宽度和后一个布局区域的位置信息
                            if (m_nextBar != null)
                            {
                                m_nextBar.Width = m_bounds.Width;

                                ILayoutRegion nextRegion = m_nextBar.NextRegion;
                                if (nextRegion != null)
                                {
                                    nextRegion.ResizeWidthFromLeft(widthOffset);
                                }
                            }

                            break;
                        }
                }
            }
            else
            {
                // Clamp path: the recorded offset is the part this region can still give up, for
                // example width 120, min 100 gives -20, whatever offset was asked for. For
                // NonLinked regions only this value is recorded and the bounds stay as they are.
                m_recentWidthOffset = m_minSize.Width - m_bounds.Width;

                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.VerticalLinked:
                        {
                            // 如果是竖直连接的话，那么需
                            // 要同时调整连接条的宽度和后一个布局区域的位置信息
                            m_bounds.Width = m_minSize.Width;

                            // The next region still receives the full requested offset, not the
                            // clamped amount, so it applies its own minimum check on its own.
                            if (m_nextBar != null)
                            {
                                m_nextBar.Width = m_bounds.Width;

                                ILayoutRegion nextRegion = m_nextBar.NextRegion;
                                if (nextRegion != null)
                                {
                                    nextRegion.ResizeWidthFromLeft(widthOffset);
                                }
                            }

                            break;
                        }
                    case LayoutCategoryEnum.HorizontalLinked:
                        {
                            // Side-by-side regions hand on the shortfall. This region gives up
                            // what it can down to its minimum, and the rest, still negative, goes
                            // to the next region. Example: width 120, min 100, offset -50 gives
                            // actualOffset 20, so this region becomes 100 wide and the next region
                            // is asked for -30. If this region is already at its minimum, the
                            // whole offset passes on.
                            if (m_bounds.Width != m_minSize.Width)
                            {
                                int actualOffset = m_bounds.Width - m_minSize.Width;
                                widthOffset = widthOffset + actualOffset;
                                m_bounds.Width = m_minSize.Width;
                            }

                            // With no next bar the remainder is dropped, so the total shrink can
                            // be less than asked when the regions after this one are at their
                            // minimums.
                            if (m_nextBar != null)
                            {
                                ILayoutRegion nextRegion = m_nextBar.NextRegion;
                                if (nextRegion != null)
                                {
                                    nextRegion.ResizeWidthFromLeft(widthOffset);
                                }
                            }

                            break;
                        }
                }
            }
        }

        /// <summary>
        ///   增大布局宽度（从左侧）
        /// </summary>
        /// <param name="widthOffset"> 宽度偏移值 </param>
        private void OnIncreaseWidthFromLeft(int widthOffset, bool isAutoUpdatePreferSize)
        {
            // The plain path runs when the new width stays within m_preferedSize.Width, or when
            // isAutoUpdatePreferSize is set. In the second case the preferred width is raised to
            // the new width, so later growth measures from it. Example: width 80, preferred 100,
            // offset 15 gives 95 and takes this path.
            if (isAutoUpdatePreferSize || (m_bounds.Width + widthOffset) <= m_preferedSize.Width)
            {
                m_recentWidthOffset = widthOffset;
                m_bounds.Width = m_bounds.Width + widthOffset;
                if (isAutoUpdatePreferSize)
                {
                    m_preferedSize.Width = m_bounds.Width;
                }

                // A stack keeps one shared width, so the bar above and the previous region grow by
                // the same offset. Growth from the left walks toward the start of the chain, while
                // shrinking from the left walks toward its end. The neighbour is called through
                // the one-argument overload, so its own preferred width is not raised.
                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.VerticalLinked:
                        {
                            // 如果是竖直连接的话，那么需
                            // 要同时调整连接条的宽度和前一个布局区域的位置信息
                            if (m_prevBar != null)
                            {
                                m_prevBar.Width = m_bounds.Width;

                                ILayoutRegion prevRegion = m_prevBar.PrevRegion;
                                if (prevRegion != null)
                                {
                                    prevRegion.ResizeWidthFromLeft(widthOffset);
                                }
                            }

                            break;
                        }
                }
            }
            else
            {
                // Overflow path: the new width would pass the preferred width and
                // isAutoUpdatePreferSize is false. NonLinked regions fall through the switch
                // unchanged, with no offset recorded.
                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.VerticalLinked:
                        {
                            // 如果是竖直连接的话，那么需
                            // 要同时调整连接条的宽度和前一个布局区域的位置信息
                            m_recentWidthOffset = widthOffset;
                            // Stacked regions grow past their preferred width anyway to keep the
                            // shared width, and the previous region gets the same offset.
                            m_bounds.Width = m_bounds.Width + widthOffset;
                            if (m_prevBar != null)
                            {
                                m_prevBar.Width = m_bounds.Width;

                                ILayoutRegion prevRegion = m_prevBar.PrevRegion;
                                if (prevRegion != null)
                                {
                                    prevRegion.ResizeWidthFromLeft(widthOffset);
                                }
                            }

                            break;
                        }
                    case LayoutCategoryEnum.HorizontalLinked:
                        {
                            // 如果此块不是第一个块
                            if (m_prevBar != null)
                            {
                                // Side by side, a region that has a previous neighbour records
                                // only the gap up to its preferred width, because the rest goes to
                                // that neighbour. The first region in the chain records the whole
                                // offset because it keeps all of it.
                                m_recentWidthOffset = m_preferedSize.Width - m_bounds.Width;
                            }
                            else
                            {
                                m_recentWidthOffset = widthOffset;
                            }

                            //如果大小未达到最好的宽度
                            if (m_bounds.Width != m_preferedSize.Width)
                            {
                                // This region is set to exactly its preferred width and the
                                // remainder passes on. Example: width 80, preferred 100, offset 50
                                // gives actualOffset 20, remainder 30, width 100. If the width was
                                // already above preferred, actualOffset is negative: width 110,
                                // offset 5 gives actualOffset -10, remainder 15, and the width
                                // drops to 100.
                                int actualOffset = m_preferedSize.Width - m_bounds.Width;
                                widthOffset = widthOffset - actualOffset;
                                m_bounds.Width = m_preferedSize.Width;
                            }

                            //如果此块不是第一个块，那么这些块需要重新排版
                            if (m_prevBar != null)
                            {
                                // The previous region is asked to grow by the remainder and
                                // applies the same rules, so growth walks leftward until some
                                // region absorbs it or the chain starts.
                                ILayoutRegion prevRegion = m_prevBar.PrevRegion;
                                if (prevRegion != null)
                                {
                                    prevRegion.ResizeWidthFromLeft(widthOffset);
                                }
                            }
                            else
                            {
                                // The first region has nowhere to pass the remainder, so it takes
                                // it itself and ends above its preferred width; in the 80/100/50
                                // example it ends at 130.
                                m_bounds.Width = m_bounds.Width + widthOffset;
                            }

                            break;
                        }
                }
            }
        }


        #endregion

        #region ILayoutRegion 成员

        /// <summary>
        ///   从布局区域右侧移动连接的改变宽度
        /// </summary>
        /// <param name="widthOffset"> 宽度偏移量 </param>
        public virtual void ResizeWidthFromRight(int widthOffset)
        {
            // Like the left-side overload, this never raises the preferred width.
            ResizeWidthFromRight(widthOffset, false);
        }

        /// <summary>
        ///   从布局区域右侧移动连接的改变宽度
        /// </summary>
        /// <param name="widthOffset"> 宽度偏移量 </param>
        public virtual void ResizeWidthFromRight(int widthOffset, bool isAutoUpdatePreferSize)
        {
            if (widthOffset == 0)
            {
                return;
            }
            // Same dispatch as the left side: positive offsets grow the region and negative ones
            // shrink it, with zero ignored above.
            if (widthOffset > 0)
            {
                OnIncreaseWidthFromRight(widthOffset, isAutoUpdatePreferSize);
            }
            else
            {
                OnDecreaseWidthFromRight(widthOffset);
            }
        }

        /// <summary>
        ///   减少布局宽度（从右侧）
        /// </summary>
        /// <param name="widthOffset"> 宽度偏移值 </param>
        private void OnDecreaseWidthFromRight(int widthOffset)
        {
            // Mirror of the left-side shrink with the directions swapped. A stacked region that
            // narrows from the right passes the same offset to the previous region through the bar
            // above it, so this walk heads toward the start of the chain.
            if (m_bounds.Width + widthOffset >= m_minSize.Width)
            {
                m_bounds.Width = m_bounds.Width + widthOffset;
                m_recentWidthOffset = widthOffset;
                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.VerticalLinked:
                        {
                            // 如果是竖直连接的话，那么需
                            // 要同时调整连接条的宽度和前一个布局区域的位置信息
                            if (m_prevBar != null)
                            {
                                m_prevBar.Width = m_bounds.Width;

                                ILayoutRegion prevRegion = m_prevBar.PrevRegion;
                                if (prevRegion != null)
                                {
                                    prevRegion.ResizeWidthFromRight(widthOffset);
                                }
                            }

                            break;
                        }
                }
            }
            else
            {
                // The clamped amount is recorded, for example width 130, min 100 gives -30. The
                // stacked case then clamps and passes the full offset on, and NonLinked regions
                // keep their bounds.
                m_recentWidthOffset = m_minSize.Width - m_bounds.Width;
                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.VerticalLinked:
                        {
                            // 如果是竖直连接的话，那么需
                            // 要同时调整连接条的宽度和前一个布局区域的位置信息
                            m_bounds.Width = m_minSize.Width;

                            if (m_prevBar != null)
                            {
                                m_prevBar.Width = m_bounds.Width;

                                ILayoutRegion prevRegion = m_prevBar.PrevRegion;
                                if (prevRegion != null)
                                {
                                    prevRegion.ResizeWidthFromRight(widthOffset);
                                }
                            }

                            break;
                        }
                    case LayoutCategoryEnum.HorizontalLinked:
                        {
                            // Side by side, the shortfall goes to the previous region. Example:
                            // width 110, min 100, offset -25 gives actualOffset 10 and width 100,
                            // and the previous region is asked for -15. With no previous bar the
                            // remainder is dropped.
                            if (m_bounds.Width != m_minSize.Width)
                            {
                                int actualOffset = m_bounds.Width - m_minSize.Width;
                                widthOffset = widthOffset + actualOffset;
                                m_bounds.Width = m_minSize.Width;
                            }

                            if (m_prevBar != null)
                            {
                                ILayoutRegion prevRegion = m_prevBar.PrevRegion;
                                if (prevRegion != null)
                                {
                                    prevRegion.ResizeWidthFromRight(widthOffset);
                                }
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        ///   增大布局宽度（从右侧）
        /// </summary>
        /// <param name="widthOffset"> 宽度偏移值 </param>
        private void OnIncreaseWidthFromRight(int widthOffset, bool isAutoUpdatePreferSize)
        {
            // Growth from the right follows the left-side rules but walks toward the end of the
            // chain through the next bar.
            if (isAutoUpdatePreferSize || (m_bounds.Width + widthOffset) <= m_preferedSize.Width)
            {
                m_recentWidthOffset = widthOffset;
                m_bounds.Width = m_bounds.Width + widthOffset;
                if (isAutoUpdatePreferSize)
                {
                    m_preferedSize.Width = m_bounds.Width;
                }

                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.VerticalLinked:
                        {
                            // 如果是竖直连接的话，那么需
                            // 要同时调整连接条的宽度和后一个布局区域的位置信息
                            if (m_nextBar != null)
                            {
                                m_nextBar.Width = m_bounds.Width;

                                ILayoutRegion nextRegion = m_nextBar.NextRegion;
                                if (nextRegion != null)
                                {
                                    nextRegion.ResizeWidthFromRight(widthOffset);
                                }
                            }

                            break;
                        }
                }
            }
            else
            {
                // Overflow path: stacked regions still take the full offset and hand it to the
                // next region, while NonLinked regions stay unchanged.
                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.VerticalLinked:
                        {
                            // 如果是竖直连接的话，那么需
                            // 要同时调整连接条的宽度和后一个布局区域的位置信息
                            m_recentWidthOffset = widthOffset;
                            m_bounds.Width = m_bounds.Width + widthOffset;
                            if (m_nextBar != null)
                            {
                                m_nextBar.Width = m_bounds.Width;

                                ILayoutRegion nextRegion = m_nextBar.NextRegion;
                                if (nextRegion != null)
                                {
                                    nextRegion.ResizeWidthFromRight(widthOffset);
                                }
                            }

                            break;
                        }
                    case LayoutCategoryEnum.HorizontalLinked:
                        {
                            // 如果此块不是最后一个块
                            if (m_nextBar != null)
                            {
                                // Here the last region in the chain, which has no next bar, keeps
                                // the whole offset and records it. Any other region records only
                                // its gap to the preferred width.
                                m_recentWidthOffset = m_preferedSize.Width - m_bounds.Width;
                            }
                            else
                            {
                                m_recentWidthOffset = widthOffset;
                            }

                            // Example: width 90, preferred 100, offset 25 gives actualOffset 10,
                            // width 100, and a remainder of 15 for the next region, or for this
                            // region itself if it is the last.
                            if (m_bounds.Width != m_preferedSize.Width)
                            {
                                int actualOffset = m_preferedSize.Width - m_bounds.Width;
                                widthOffset = widthOffset - actualOffset;
                                m_bounds.Width = m_preferedSize.Width;
                            }

                            //如果此块不是最后一个块
                            if (m_nextBar != null)
                            {
                                ILayoutRegion nextRegion = m_nextBar.NextRegion;
                                if (nextRegion != null)
                                {
                                    nextRegion.ResizeWidthFromRight(widthOffset);
                                }
                            }
                            else
                            {
                                // The last region absorbs the remainder, ending at 115 in the
                                // example above.
                                m_bounds.Width = m_bounds.Width + widthOffset;
                            }

                            break;
                        }
                }
            }
        }


        #endregion

        #region ILayoutRegion 成员

        /// <summary>
        ///   从顶部移动连接改变高度
        /// </summary>
        /// <param name="heightOffset"> 高度偏移量 </param>
        public virtual void ResizeHeightFromTop(int heightOffset)
        {
            // Forwards with isAutoUpdatePreferSize false, as the width overloads do.
            ResizeHeightFromTop(heightOffset, false);
        }

        /// <summary>
        ///   从顶部移动连接改变高度
        /// </summary>
        /// <param name="heightOffset"> 高度偏移量 </param>
        /// <param name="isAutoUpdatePreferSize"> 是否需要同步修改suggest大小 </param>
        public virtual void ResizeHeightFromTop(int heightOffset, bool isAutoUpdatePreferSize)
        {
            // Height resizing mirrors the width logic with the categories' roles swapped:
            // side-by-side (HorizontalLinked) regions share one height, and stacked
            // (VerticalLinked) regions pass overflow along the chain.
            if (heightOffset == 0)
            {
                return;
            }
            if (heightOffset > 0)
            {
                OnIncreaseHeightFromTop(heightOffset, isAutoUpdatePreferSize);
            }
            else
            {
                OnDecreaseHeightFromTop(heightOffset);
            }
        }

        /// <summary>
        ///   减少布局高度（从顶部）
        /// </summary>
        /// <param name="heightOffset"> 高度偏移值 </param>
        private void OnDecreaseHeightFromTop(int heightOffset)
        {
            // Shrinking from the top: if the new height stays at or above m_minSize.Height it is
            // applied in full. A side-by-side chain then shrinks the bar and the next region by
            // the same offset, for example height 200, min 120, offset -40 gives 160 for both.
            if (m_bounds.Height + heightOffset >= m_minSize.Height)
            {
                m_bounds.Height = m_bounds.Height + heightOffset;
                m_recentHeightOffset = heightOffset;
                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.HorizontalLinked:
                        {
                            // 如果是水平连接的话，那么需
                            // 要同时调整连接条的高度和后一个布局区域的位置信息
                            if (m_nextBar != null)
                            {
                                m_nextBar.Height = m_bounds.Height;

                                ILayoutRegion nextRegion = m_nextBar.NextRegion;
                                if (nextRegion != null)
                                {
                                    nextRegion.ResizeHeightFromTop(heightOffset);
                                }
                            }
                            break;
                        }
                }
            }
            else
            {
                // Clamped: the recorded offset is the minimum minus the current height. The
                // side-by-side case sets the height to the minimum but still passes the full
                // offset to the next region.
                m_recentHeightOffset = m_minSize.Height - m_bounds.Height;
                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.HorizontalLinked:
                        {
                            // 如果是水平连接的话，那么需
                            // 要同时调整连接条的高度和后一个布局区域的位置信息
                            m_bounds.Height = m_minSize.Height;
                            if (m_nextBar != null)
                            {
                                m_nextBar.Height = m_bounds.Height;

                                ILayoutRegion nextRegion = m_nextBar.NextRegion;
                                if (nextRegion != null)
                                {
                                    nextRegion.ResizeHeightFromTop(heightOffset);
                                }
                            }

                            break;
                        }
                    case LayoutCategoryEnum.VerticalLinked:
                        {
                            // Stacked regions give up height down to the minimum and pass the rest
                            // on. Example: height 150, min 120, offset -50 gives actualOffset 30
                            // and height 120, and the next region is asked for -20.
                            if (m_bounds.Height != m_minSize.Height)
                            {
                                int actualOffset = m_bounds.Height - m_minSize.Height;
                                heightOffset = heightOffset + actualOffset;
                                m_bounds.Height = m_minSize.Height;
                            }

                            if (m_nextBar != null)
                            {
                                ILayoutRegion nextRegion = m_nextBar.NextRegion;
                                if (nextRegion != null)
                                {
                                    nextRegion.ResizeHeightFromTop(heightOffset);
                                }
                            }

                            break;
                        }
                }
            }
        }

        /// <summary>
        ///   增大布局高度（从顶部）
        /// </summary>
        /// <param name="heightOffset"> 高度偏移值 </param>
        private void OnIncreaseHeightFromTop(int heightOffset, bool isAutoUpdatePreferSize)
        {
            // Growing from the top: the plain path applies the offset and, with
            // isAutoUpdatePreferSize, moves the preferred height to match. A side-by-side chain
            // then grows the bar and the previous region by the same offset.
            if (isAutoUpdatePreferSize || (m_bounds.Height + heightOffset) <= m_preferedSize.Height)
            {
                m_recentHeightOffset = heightOffset;
                m_bounds.Height = m_bounds.Height + heightOffset;
                if (isAutoUpdatePreferSize)
                {
                    m_preferedSize.Height = m_bounds.Height;
                }

                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.HorizontalLinked:
                        {
                            // 如果是水平连接的话，那么需
                            // 要同时调整连接条的高度和前一个布局区域的位置信息
                            if (m_prevBar != null)
                            {
                                m_prevBar.Height = m_bounds.Height;

                                ILayoutRegion prevRegion = m_prevBar.PrevRegion;
                                if (prevRegion != null)
                                {
                                    prevRegion.ResizeHeightFromTop(heightOffset);
                                }
                            }

                            break;
                        }
                }
            }
            else
            {
                // Overflow without a preferred-size update: side-by-side regions grow anyway to
                // keep the shared height, and NonLinked regions stay unchanged.
                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.HorizontalLinked:
                        {
                            // 如果是水平连接的话，那么需
                            // 要同时调整连接条的高度和前一个布局区域的位置信息
                            m_recentHeightOffset = heightOffset;
                            m_bounds.Height = m_bounds.Height + heightOffset;
                            if (m_prevBar != null)
                            {
                                m_prevBar.Height = m_bounds.Height;

                                ILayoutRegion prevRegion = m_prevBar.PrevRegion;
                                if (prevRegion != null)
                                {
                                    prevRegion.ResizeHeightFromTop(heightOffset);
                                }
                            }

                            break;
                        }
                    case LayoutCategoryEnum.VerticalLinked:
                        {
                            // 如果此块不是第一个块
                            if (m_prevBar != null)
                            {
                                // Stacked and past the preferred height: a region with a previous
                                // neighbour records only its gap to the preferred height, while
                                // the first region records the whole offset because it keeps all
                                // of it.
                                m_recentHeightOffset = m_preferedSize.Height - m_bounds.Height;
                            }
                            else
                            {
                                m_recentHeightOffset = heightOffset;
                            }

                            // Example: height 60, preferred 80, offset 30 gives actualOffset 20,
                            // height 80, and a remainder of 10. The remainder goes to the previous
                            // region, or is added here if this is the first region, which then
                            // ends at 90.
                            if (m_bounds.Height != m_preferedSize.Height)
                            {
                                int actualOffset = m_preferedSize.Height - m_bounds.Height;
                                heightOffset = heightOffset - actualOffset;
                                m_bounds.Height = m_preferedSize.Height;
                            }

                            //如果此块不是第一个块，那么这些块需要重新排版
                            if (m_prevBar != null)
                            {
                                ILayoutRegion prevRegion = m_prevBar.PrevRegion;
                                if (prevRegion != null)
                                {
                                    prevRegion.ResizeHeightFromTop(heightOffset);
                                }
                            }
                            else
                            {
                                m_bounds.Height = m_bounds.Height + heightOffset;
                            }

                            break;
                        }
                }
            }
        }


        #endregion

        #region ILayoutRegion 成员

        /// <summary>
        ///   从底部移动连接改变高度
        /// </summary>
        /// <param name="heightOffset"> 高度偏移量 </param>
        public virtual void ResizeHeightFromBottom(int heightOffset)
        {
            ResizeHeightFromBottom(heightOffset, false);
        }

        /// <summary>
        ///   从底部移动连接改变高度
        /// </summary>
        /// <param name="heightOffset"> 高度偏移值 </param>
        public virtual void ResizeHeightFromBottom(int heightOffset, bool isAutoUpdatePreferSize)
        {
            if (heightOffset == 0)
            {
                return;
            }
            // Checks the negative case first, but the dispatch matches the other three: negative
            // shrinks and positive grows.
            if (heightOffset < 0)
            {
                OnDecreaseHeightFromBottom(heightOffset);
            }
            else
            {
                OnIncreaseHeightFromBottom(heightOffset, isAutoUpdatePreferSize);
            }
        }

        /// <summary>
        ///   减少布局高度（从底部）
        /// </summary>
        /// <param name="heightOffset"> 高度偏移值 </param>
        private void OnDecreaseHeightFromBottom(int heightOffset)
        {
            // Shrinking from the bottom walks toward the start of the chain. A side-by-side region
            // that stays at or above its minimum passes the same offset to the previous region
            // through the bar before it.
            if (m_bounds.Height + heightOffset >= m_minSize.Height)
            {
                m_bounds.Height = m_bounds.Height + heightOffset;
                m_recentHeightOffset = heightOffset;

                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.HorizontalLinked:
                        {
                            // 如果是水平连接的话，那么需
                            // 要同时调整连接条的高度和前一个布局区域的位置信息
                            if (m_prevBar != null)
                            {
                                m_prevBar.Height = m_bounds.Height;

                                ILayoutRegion prevRegion = m_prevBar.PrevRegion;
                                if (prevRegion != null)
                                {
                                    prevRegion.ResizeHeightFromBottom(heightOffset);
                                }
                            }

                            break;
                        }
                }
            }
            else
            {
                // Clamp path, recorded as the minimum minus the current height, for example height
                // 100, min 90 gives -10.
                m_recentHeightOffset = m_minSize.Height - m_bounds.Height;
                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.HorizontalLinked:
                        {
                            // 如果是水平连接的话，那么需
                            // 要同时调整连接条的高度和前一个布局区域的位置信息
                            m_bounds.Height = m_minSize.Height;
                            if (m_prevBar != null)
                            {
                                m_prevBar.Height = m_bounds.Height;

                                ILayoutRegion prevRegion = m_prevBar.PrevRegion;
                                if (prevRegion != null)
                                {
                                    prevRegion.ResizeHeightFromBottom(heightOffset);
                                }
                            }

                            break;
                        }
                    case LayoutCategoryEnum.VerticalLinked:
                        {
                            // Stacked regions pass the shortfall to the previous region; with no
                            // previous bar it is dropped.
                            if (m_bounds.Height != m_minSize.Height)
                            {
                                int actualOffset = m_bounds.Height - m_minSize.Height;
                                heightOffset = heightOffset + actualOffset;
                                m_bounds.Height = m_minSize.Height;
                            }

                            if (m_prevBar != null)
                            {
                                ILayoutRegion prevRegion = m_prevBar.PrevRegion;
                                if (prevRegion != null)
                                {
                                    prevRegion.ResizeHeightFromBottom(heightOffset);
                                }
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        ///   增大布局高度（从底部）
        /// </summary>
        /// <param name="heightOffset"> 高度偏移值 </param>
        private void OnIncreaseHeightFromBottom(int heightOffset, bool isAutoUpdatePreferSize)
        {
            // Growing from the bottom walks toward the end of the chain through the next bar, with
            // the same preferred-size rules as growing from the top.
            if (isAutoUpdatePreferSize || (m_bounds.Height + heightOffset) <= m_preferedSize.Height)
            {
                m_recentHeightOffset = heightOffset;
                m_bounds.Height = m_bounds.Height + heightOffset;
                if (isAutoUpdatePreferSize)
                {
                    m_preferedSize.Height = m_bounds.Height;
                }

                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.HorizontalLinked:
                        {
                            // 如果是水平连接的话，那么需
                            // 要同时调整连接条的高度和后一个布局区域的位置信息
                            if (m_nextBar != null)
                            {
                                m_nextBar.Height = m_bounds.Height;

                                ILayoutRegion nextRegion = m_nextBar.NextRegion;
                                if (nextRegion != null)
                                {
                                    nextRegion.ResizeHeightFromBottom(heightOffset);
                                }

                            }
                            break;
                        }
                }
            }
            else
            {
                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.HorizontalLinked:
                        {
                            // 如果是水平连接的话，那么需
                            // 要同时调整连接条的高度和后一个布局区域的位置信息
                            m_recentHeightOffset = heightOffset;
                            m_bounds.Height = m_bounds.Height + heightOffset;
                            if (m_nextBar != null)
                            {
                                m_nextBar.Height = m_bounds.Height;

                                ILayoutRegion nextRegion = m_nextBar.NextRegion;
                                if (nextRegion != null)
                                {
                                    nextRegion.ResizeHeightFromBottom(heightOffset);
                                }
                            }

                            break;
                        }
                    case LayoutCategoryEnum.VerticalLinked:
                        {
                            // 如果此块不是最后一个块
                            if (m_nextBar != null)
                            {
                                // Here the last region of a stack keeps any remainder, so it
                                // records the whole offset; other regions record only their gap to
                                // the preferred height.
                                m_recentHeightOffset = m_preferedSize.Height - m_bounds.Height;
                            }
                            else
                            {
                                m_recentHeightOffset = heightOffset;
                            }

                            if (m_bounds.Height != m_preferedSize.Height)
                            {
                                int actualOffset = m_preferedSize.Height - m_bounds.Height;
                                heightOffset = heightOffset - actualOffset;
                                m_bounds.Height = m_preferedSize.Height;
                            }

                            //如果此块不是最后一个块，那么这些块需要重新排版
                            if (m_nextBar != null)
                            {
                                ILayoutRegion nextRegion = m_nextBar.NextRegion;
                                if (nextRegion != null)
                                {
                                    nextRegion.ResizeHeightFromBottom(heightOffset);
                                }
                            }
                            else
                            {
                                // The last region absorbs the leftover height itself.
                                m_bounds.Height = m_bounds.Height + heightOffset;
                            }

                            break;
                        }
                }
            }
        }


        #endregion


        #region ILayoutRegion 成员

        /// <summary>
        ///   设置到某一个位置（只垂直连接改变顶部位置）
        /// </summary>
        /// <param name="topValue"> 顶部的位置信息 </param>
        public virtual void SetTop(int topValue)
        {
            // Moves only this region's top and keeps its left and size. The later part of the
            // chain is then repositioned forward from here, so called on the first region it sets
            // the top of every later bar and region. Regions before this one are not moved.
            Location = new Point(Left, topValue);
            if (m_nextBar != null)
            {
                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.VerticalLinked:
                        {
                            // In a stack the bar sits directly under this region, and the next
                            // region starts under the bar. Example: top 0, height 100 puts the bar
                            // at 100, and with a bar 4 high the next region starts at 104. That
                            // region then places its own successors.
                            m_nextBar.Location = new Point(m_nextBar.Left, Bounds.Bottom);

                            ILayoutRegion nextRegion = m_nextBar.NextRegion;
                            if (nextRegion != null)
                            {
                                nextRegion.SetTop(m_nextBar.Bottom);
                            }
                            break;
                        }
                    case LayoutCategoryEnum.HorizontalLinked:
                        {
                            // Side by side, the bar and every later region share this region's
                            // top.
                            m_nextBar.Location = new Point(m_nextBar.Left, Top);

                            ILayoutRegion nextRegion = m_nextBar.NextRegion;
                            if (nextRegion != null)
                            {
                                nextRegion.SetTop(Top);
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        ///   设置到某一个位置（只水平连接改变左侧位置）
        /// </summary>
        /// <param name="leftValue"> 左侧的位置信息 </param>
        public virtual void SetLeft(int leftValue)
        {
            // Same forward walk as SetTop, for the horizontal coordinate: the region moves to
            // leftValue and keeps its top and size.
            Location = new Point(leftValue, Top);


            if (m_nextBar != null)
            {
                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.HorizontalLinked:
                        {
                            // Side by side, the bar starts at this region's right edge and the
                            // next region at the bar's right edge, for example left 10, width 200
                            // puts the bar at 210.
                            m_nextBar.Location = new Point(Bounds.Right, m_nextBar.Top);

                            ILayoutRegion nextRegion = m_nextBar.NextRegion;
                            if (nextRegion != null)
                            {
                                nextRegion.SetLeft(m_nextBar.Right);
                            }
                            break;
                        }
                    case LayoutCategoryEnum.VerticalLinked:
                        {
                            // In a stack every later region and bar share this region's left.
                            m_nextBar.Location = new Point(Left, m_nextBar.Top);

                            ILayoutRegion nextRegion = m_nextBar.NextRegion;
                            if (nextRegion != null)
                            {
                                nextRegion.SetLeft(Left);
                            }
                            break;
                        }
                }
            }
        }


        #endregion

        #region ILayoutRegion 成员

        /// <summary>
        ///   连接到前面
        /// </summary>
        /// <param name="newRegion"> 准备连接的布局区域 </param>
        /// <param name="linkedCategory"> 连接区域信息 </param>
        public void LinkPrev(ILayoutRegion newRegion, LayoutCategoryEnum linkedCategory)
        {
            // Inserts newRegion directly before this region. newRegion must be a LayoutRegionBase:
            // otherwise the as-cast gives null and the field writes below throw
            // NullReferenceException.
            LayoutRegionBase layoutRegion = newRegion as LayoutRegionBase;

            //断开前面Region的Link关系，并重新设定Link关系
            if (m_prevBar != null)
            {
                // An existing bar before this region is handed over to newRegion, so the old
                // previous region stays linked, now to newRegion. For A–bar1–C, C.LinkPrev(B)
                // gives A–bar1–B–bar2–C. No AddRef is made for the handed-over bar, which still
                // links two regions.
                m_prevBar.NextRegion = layoutRegion;
                layoutRegion.m_prevBar = m_prevBar;
            }

            //新建立和前面Region的Link关系
            m_prevBar = LayoutRegionManager.Instance.CreateSpilitterBar(linkedCategory);
            // The new bar comes from LayoutRegionManager and gets one AddRef for each region that
            // stores it.
            m_prevBar.NextRegion = this;
            m_prevBar.AddRef();
            m_prevBar.PrevRegion = newRegion;
            m_prevBar.AddRef();

            layoutRegion.m_nextBar = m_prevBar;
            // Both regions take the link category, so the resize and placement code on either side
            // uses the same direction.
            m_linkedCategory = linkedCategory;
            layoutRegion.m_linkedCategory = linkedCategory;

            // Only the bar's cross-axis size is set, from this region: its height for side-by-side
            // regions and its width for stacked ones. Positions are left to SetTop and SetLeft.
            switch (linkedCategory)
            {
                case LayoutCategoryEnum.HorizontalLinked:
                    {
                        layoutRegion.m_nextBar.Height = Height;
                        break;
                    }
                case LayoutCategoryEnum.VerticalLinked:
                    {
                        layoutRegion.m_nextBar.Width = Width;
                        break;
                    }
            }
        }

        /// <summary>
        ///   连接到后面
        /// </summary>
        /// <param name="newRegion"> 准备连接的布局区域 </param>
        /// <param name="linkedCategory"> 连接区域信息 </param>
        public void LinkAfter(ILayoutRegion newRegion, LayoutCategoryEnum linkedCategory)
        {
            // Mirror of LinkPrev: inserts newRegion directly after this region and hands any
            // existing next bar to newRegion, with the same LayoutRegionBase requirement.
            LayoutRegionBase layoutRegion = newRegion as LayoutRegionBase;

            //断开后面Region的Link关系，并重新设定Link关系
            if (m_nextBar != null)
            {
                m_nextBar.PrevRegion = layoutRegion;
                layoutRegion.m_nextBar = m_nextBar;
            }

            //新建立和后面Region的Link关系
            m_nextBar = LayoutRegionManager.Instance.CreateSpilitterBar(linkedCategory);
            // For A–bar1–C, A.LinkAfter(B) gives A–bar2–B–bar1–C, and the new bar is AddRef'd once
            // for each side.
            m_nextBar.PrevRegion = this;
            m_nextBar.AddRef();
            m_nextBar.NextRegion = newRegion;
            m_nextBar.AddRef();

            layoutRegion.m_prevBar = m_nextBar;
            m_linkedCategory = linkedCategory;
            layoutRegion.m_linkedCategory = linkedCategory;

            switch (linkedCategory)
            {
                case LayoutCategoryEnum.HorizontalLinked:
                    {
                        layoutRegion.m_prevBar.Height = Height;
                        break;
                    }
                case LayoutCategoryEnum.VerticalLinked:
                    {
                        layoutRegion.m_prevBar.Width = Width;
                        break;
                    }
            }
        }

        /// <summary>
        ///   取消连接到前面
        /// </summary>
        public void UnLinkPrev()
        {
            // Detaches only this side. The region that was before this one is kept in
            // m_oldPrevRegion, read through OldPrevRegion, and one Release balances the AddRef
            // made for this region. The neighbour still holds the same bar as its m_nextBar, while
            // PrevRegion here now returns null. With no bar nothing happens, and the old value is
            // kept.
            if (m_prevBar != null)
            {
                m_oldPrevRegion = m_prevBar.PrevRegion;
                m_prevBar.Release();
                m_prevBar = null;
            }
        }

        /// <summary>
        ///   取消连接到后面
        /// </summary>
        public void UnLinkAfter()
        {
            // Same as UnLinkPrev for the next side. With no next bar nothing changes, and
            // OldNextRegion keeps its earlier value.
            if (m_nextBar != null)
            {
                m_oldNextRegion = m_nextBar.NextRegion;
                m_nextBar.Release();
                m_nextBar = null;
            }
        }

        /// <summary>
        ///   排版本布局区域
        /// </summary>
        public virtual void PerformLayout()
        {
        }

        /// <summary>
        ///   初始本布局区域
        /// </summary>
        public virtual void InitLayout()
        {
        }


        #endregion

        #region ILayoutRegion 成员

        /// <summary>
        ///   布局区域的左侧位置
        /// </summary>
        public int Left
        {
            get
            {
                return m_bounds.Left;
            }
        }

        /// <summary>
        ///   布局区域的顶部位置
        /// </summary>
        public int Top
        {
            get
            {
                return m_bounds.Top;
            }
        }

        /// <summary>
        ///   布局区域的右侧位置
        /// </summary>
        public int Right
        {
            get
            {
                // Right and Bottom are computed from position plus size, so they follow both
                // Location and Width/Height changes.
                return m_bounds.Right;
            }
        }

        /// <summary>
        ///   布局区域的底部位置
        /// </summary>
        public int Bottom
        {
            get
            {
                return m_bounds.Bottom;
            }
        }

        /// <summary>
        ///   布局区域的宽度
        /// </summary>
        public int Width
        {
            get
            {
                return m_bounds.Width;
            }
            set
            {
                // Sets the width directly, with no minimum or preferred check and no update of
                // bars or neighbours, unlike the Resize methods.
                m_bounds.Width = value;
            }
        }

        /// <summary>
        ///   布局区域的高度
        /// </summary>
        public int Height
        {
            get
            {
                return m_bounds.Height;
            }
            set
            {
                // Sets the height directly, without the resize rules or any propagation.
                m_bounds.Height = value;
            }
        }

        /// <summary>
        ///   布局区域的位置
        /// </summary>
        public Point Location
        {
            get
            {
                return m_bounds.Location;
            }
            set
            {
                // Moves only this region; bars and neighbours keep their places, unlike with
                // SetTop and SetLeft.
                m_bounds.Location = value;
            }
        }

        /// <summary>
        ///   布局区域的大小 
        /// </summary>
        public Size Size
        {
            get
            {
                return m_bounds.Size;
            }
            set
            {
                m_bounds.Size = value;
            }
        }

        /// <summary>
        ///   布局区域的位置和大小信息
        /// </summary>
        public Rectangle Bounds
        {
            get
            {
                // Rectangle is a struct, so callers get a copy; changing that copy does not move
                // the region unless it is assigned back.
                return m_bounds;
            }
            set
            {
                // Replaces position and size at once, again without touching bars or neighbours.
                m_bounds = value;
            }
        }

        /// <summary>
        ///   上次变化的高度偏移量
        /// </summary>
        internal int RecentHeightOffset
        {
            get
            {
                // Reports what the last height step on this region recorded: the applied offset on
                // plain paths, or the gap to the minimum or preferred height on clamped ones. A
                // zero request leaves it unchanged.
                return m_recentHeightOffset;
            }
        }

        /// <summary>
        ///   上次变化的宽度偏移量
        /// </summary>
        internal int RecentWidthOffset
        {
            get
            {
                // Works like RecentHeightOffset for the width steps.
                return m_recentWidthOffset;
            }
        }

        /// <summary>
        ///   父区域
        /// </summary>
        public ILayoutCompositeRegion ParentRegion
        {
            get
            {
                // Read-only here; m_parentRegion is internal and is not assigned in this class.
                return m_parentRegion;
            }
        }

        #endregion

        #region ILayoutRegion 成员

        /// <summary>
        ///   最小大小
        /// </summary>
        public Size MinSize
        {
            get
            {
                return m_minSize;
            }
            set
            {
                // Does not resize the region; the new minimum is applied on the next shrink.
                m_minSize = value;
            }
        }

        /// <summary>
        ///   最佳大小
        /// </summary>
        public Size PreferSize
        {
            get
            {
                return m_preferedSize;
            }
            set
            {
                // Only changes the threshold that later growth compares against. Resizes with
                // isAutoUpdatePreferSize also update it.
                m_preferedSize = value;
            }
        }

        #endregion

        #region ILayoutRegion 成员

        /// <summary>
        ///   后一个区域
        /// </summary>
        public ILayoutRegion NextRegion
        {
            get
            {
                // Found through the next bar, so this is null at the chain's end or after
                // UnLinkAfter, even though the neighbour may still hold the bar.
                if (m_nextBar != null)
                {
                    return m_nextBar.NextRegion;
                }
                return null;
            }
        }

        /// <summary>
        ///   前一个区域
        /// </summary>
        public ILayoutRegion PrevRegion
        {
            get
            {
                // Found through the previous bar, so this is null at the chain's start or after
                // UnLinkPrev.
                if (m_prevBar != null)
                {
                    return m_prevBar.PrevRegion;
                }
                return null;
            }
        }

        /// <summary>
        ///   重新计算 MinSize
        /// </summary>
        public virtual void RecaculateMinSize()
        {
        }

        #endregion

        #region ILayoutRegion 成员

        /// <summary>
        ///   原来的下一个布局
        /// </summary>
        public ILayoutRegion OldNextRegion
        {
            get
            {
                // Written only by UnLinkAfter in this class, and null until then.
                return m_oldNextRegion;
            }
        }

        /// <summary>
        ///   原来的上一个布局
        /// </summary>
        public ILayoutRegion OldPrevRegion
        {
            get
            {
                // Written only by UnLinkPrev in this class, and null until then.
                return m_oldPrevRegion;
            }
        }

        /// <summary>
        ///   原来的父布局
        /// </summary>
        public ILayoutCompositeRegion OldParentRegion
        {
            get
            {
                // The backing field is internal and is not written in this class.
                return m_oldParentRegion;
            }
        }

        /// <summary>
        ///   原来布局的关联信息
        /// </summary>
        public LayoutCategoryEnum OldLinkedCategory
        {
            get
            {
                return m_oldLinkedCategory;
            }
            set
            {
                // Stored as given; no code in this class reads it except the getter.
                m_oldLinkedCategory = value;
            }
        }

        #endregion
    }
}
