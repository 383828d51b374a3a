/*
 * Keeps a chain of child layout regions, joined by splitter bars and running from a header to a
 * tail, inside a rectangle that is itself one link in its parent's chain. Hit tests, moves,
 * resizes and layout passes enter the chain at the header or tail and continue to this region's
 * next sibling through its next bar. The Link methods insert children and claim them by setting
 * their parent, and the split helpers wrap an existing child in a new composite that takes its
 * slot. UnLink gives a removed child's space back to its neighbours and collapses a composite that
 * is left with one child into its parent, or promotes that child to the manager's root.
 */
using System;
using System.Linq;

namespace DrataZo.Designer.WinFormShell.Layout
{
    /// <summary>
    /// A composite is itself a LayoutRegionBase, so it has its own bars, parent and sizes and takes
    /// part in its parent's chain like any leaf region.
    /// </summary>
    class LayoutCompositeRegion : LayoutRegionBase,ILayoutCompositeRegion
    {
        /// <summary>
        /// First child of the chain; null only while the composite is empty, and the same object as
        /// m_tailRegion when there is exactly one child.
        /// </summary>
        internal ILayoutRegion m_headerRegion;
        /// <summary>
        /// Last child of the chain; LinkLast and LinkAfter append here, and UnLink compares against
        /// it to choose the tail path.
        /// </summary>
        internal ILayoutRegion m_tailRegion;
        internal LayoutCompositeRegion()
        { }

        #region Implement ILayoutRegion Member
        /// <summary>
        /// A point inside this composite is resolved only by the children, starting at the header,
        /// so the result is null if the composite has no children; a point outside is handed to the
        /// sibling after the next bar, which lets one call on the first region search the whole
        /// level.
        /// </summary>
        public override ILayoutRegion GetLayoutRegion(ref System.Drawing.Point hitTestLocation)
        {
            ILayoutRegion retRegion = null;
            if (this.Bounds.Contains(hitTestLocation))
            {
                if (m_headerRegion != null)
                    retRegion = m_headerRegion.GetLayoutRegion(ref hitTestLocation);
                return retRegion;
            }
            if (m_nextBar != null)
            {
                ILayoutRegion compositeRegion = m_nextBar.NextRegion;
                if (compositeRegion != null)
                    retRegion = compositeRegion.GetLayoutRegion(ref hitTestLocation);
            }
            return retRegion;
        }


        /// <summary>
        /// The base class applies the offset first, and RecentWidthOffset is then read back, so
        /// children receive the offset the base actually applied rather than the requested one.
        /// </summary>
        public override void ResizeWidthFromLeft(int widthOffset, bool isAutoUpdatePreferSize)
        {
            if (widthOffset == 0)
                return;
            base.ResizeWidthFromLeft(widthOffset, isAutoUpdatePreferSize);
            int recentWidthOffset = this.RecentWidthOffset;
            // Zero or negative applied offsets go to the header child, positive ones to the tail
            // child.
            if (recentWidthOffset <= 0)
            {
                if (m_headerRegion != null)
                    m_headerRegion.ResizeWidthFromLeft(recentWidthOffset, isAutoUpdatePreferSize);
                return;
            }
            if(m_tailRegion != null)
                m_tailRegion.ResizeWidthFromLeft(recentWidthOffset, isAutoUpdatePreferSize);
        }

        /// <summary>
        /// Mirrors ResizeWidthFromLeft for the right edge: zero or negative applied offsets go to
        /// the tail child, positive ones to the header child.
        /// </summary>
        public override void ResizeWidthFromRight(int widthOffset, bool isAutoUpdatePreferSize)
        {
            if (widthOffset == 0)
                return;
            base.ResizeWidthFromRight(widthOffset, isAutoUpdatePreferSize);
            int recentWidthOffset = this.RecentWidthOffset;
            if (recentWidthOffset <= 0)
            {
                if (m_tailRegion != null)
                    m_tailRegion.ResizeWidthFromRight(recentWidthOffset, isAutoUpdatePreferSize);
                return;
            }
            if(m_headerRegion != null)
                m_headerRegion.ResizeWidthFromRight(recentWidthOffset, isAutoUpdatePreferSize);
        }

        /// <summary>
        /// Vertical counterpart of ResizeWidthFromLeft: after the base resize, zero or negative
        /// applied height offsets go to the header child and positive ones to the tail child.
        /// </summary>
        public override void ResizeHeightFromTop(int heightOffset, bool isAutoUpdatePreferSize)
        {
            if (heightOffset == 0)
                return;
            base.ResizeHeightFromTop(heightOffset, isAutoUpdatePreferSize);
            int recentWidthOffset = this.RecentHeightOffset;
            if (recentWidthOffset <= 0)
            {
                if (m_headerRegion != null)
                    m_headerRegion.ResizeHeightFromTop(recentWidthOffset, isAutoUpdatePreferSize);
                return;
            }
            if (m_tailRegion != null)
                m_tailRegion.ResizeHeightFromTop(recentWidthOffset, isAutoUpdatePreferSize);
        }

        /// <summary>
        /// Vertical counterpart of ResizeWidthFromRight: zero or negative applied height offsets go
        /// to the tail child and positive ones to the header child.
        /// </summary>
        public override void ResizeHeightFromBottom(int heightOffset, bool isAutoUpdatePreferSize)
        {
            if (heightOffset == 0)
                return;
            base.ResizeHeightFromBottom(heightOffset, isAutoUpdatePreferSize);
            int recentWidthOffset = this.RecentHeightOffset;
            if (recentWidthOffset <= 0)
            {
                if (m_tailRegion != null)
                    m_tailRegion.ResizeHeightFromBottom(recentWidthOffset, isAutoUpdatePreferSize);
                return;
            }
            if (m_headerRegion != null)
                m_headerRegion.ResizeHeightFromBottom(recentWidthOffset);
        }

        /// <summary>
        /// Only the header child is moved here, before this region's own top is set; the later
        /// children are not positioned by this method.
        /// </summary>
        public override void SetTop(int topValue)
        {
            if (m_headerRegion != null)
                m_headerRegion.SetTop(topValue);
            base.SetTop(topValue);
        }

        /// <summary>
        /// Same order as SetTop: the header child is moved to the new left edge first, then this
        /// region's own left is set.
        /// </summary>
        public override void SetLeft(int leftValue)
        {
            if (m_headerRegion != null)
                m_headerRegion.SetLeft(leftValue);
            base.SetLeft(leftValue);
        }

        /// <summary>
        /// Lays out the children starting at the header, then continues the pass to the sibling
        /// region after this one's next bar.
        /// </summary>
        public override void PerformLayout()
        {
            if (m_headerRegion != null)
                m_headerRegion.PerformLayout();
            if (m_nextBar != null)
            {
                ILayoutRegion header = m_nextBar.NextRegion;
                if (header != null)
                    header.PerformLayout();
            }
        }
        /// <summary>
        /// Children are initialised before this region adds m_minSize to its parent, so any sizes
        /// that children feed into this composite during their own InitLayout are in place first;
        /// Size addition sums both width and height.
        /// </summary>
        public override void InitLayout()
        {
            if (m_headerRegion != null)
                m_headerRegion.InitLayout();

            if (m_parentRegion != null)
                m_parentRegion.MinSize += m_minSize;

            // A following bar adds its thickness along the chain's axis: height for vertical
            // chains, width for horizontal ones. For example, a parent MinSize of (100, 50) with a
            // 4-pixel bar below becomes (100, 54).
            if (m_nextBar != null)
            {
                switch (LayoutCategory)
                {
                    case LayoutCategoryEnum.VerticalLinked:
                        m_parentRegion.MinSize = new System.Drawing.Size(m_parentRegion.MinSize.Width, m_nextBar.Height + m_parentRegion.MinSize.Height);
                        break;
                    case LayoutCategoryEnum.HorizontalLinked:
                        m_parentRegion.MinSize = new System.Drawing.Size(m_nextBar.Width + m_parentRegion.MinSize.Width, m_parentRegion.MinSize.Height);
                        break;
                }
                ILayoutRegion header = m_nextBar.NextRegion;
                if (header != null)
                    header.InitLayout();
            }
            // The size in place when layout is initialised becomes the preferred size.
            m_preferedSize = m_bounds.Size;
        }
        #endregion

        #region Implement ILayoutCompositeRegion Member
        /// <summary>
        /// Inserts a region in front of the header. The first child becomes both header and tail
        /// and takes linkedCategory directly; later ones are passed to the old header's LinkPrev.
        /// Either way the new region's parent becomes this composite. Regions not derived from
        /// LayoutRegionBase are rejected with InvalidOperationException.
        /// </summary>
        public void LinkFirst(ILayoutRegion recentRegion, LayoutCategoryEnum linkedCategory)
        {
            LayoutRegionBase region = recentRegion as LayoutRegionBase;
            if (region != null)
            {
                if (m_headerRegion == null)
                {
                    m_headerRegion = recentRegion;
                    m_tailRegion = recentRegion;
                    region.m_linkedCategory = linkedCategory;
                }
                else
                {
                    m_headerRegion.LinkPrev(recentRegion, linkedCategory);
                    m_headerRegion = recentRegion;
                }
                region.m_parentRegion = this;
                return;
            }
            throw new InvalidOperationException("Linked region is not valid implementation");
        }

        /// <summary>
        /// Appends a region after the tail, with the same rules as LinkFirst: the first child
        /// becomes both ends, later ones go through the old tail's LinkAfter, and any region that
        /// is not a LayoutRegionBase throws.
        /// </summary>
        public void LinkLast(ILayoutRegion recentRegion, LayoutCategoryEnum linkedCategory)
        {
            LayoutRegionBase region = recentRegion as LayoutRegionBase;
            if (region != null)
            {
                if (m_headerRegion == null)
                {
                    m_headerRegion = recentRegion;
                    m_tailRegion = recentRegion;
                    region.m_linkedCategory = linkedCategory;
                }
                else
                {
                    m_tailRegion.LinkAfter(recentRegion, linkedCategory);
                    m_tailRegion = recentRegion;
                }
                region.m_parentRegion = this;
                return;
            }
            throw new InvalidOperationException("Linked region is not valid implementation");
        }
        /// <summary>
        /// Inserts newRegion in front of recentRegion, which is expected to be a child of this
        /// composite; the header pointer follows only when recentRegion was the header.
        /// </summary>
        public void LinkPrev(ILayoutRegion recentRegion, ILayoutRegion newRegion, LayoutCategoryEnum linkedCategory)
        {
            LayoutRegionBase linkedRegion = newRegion as LayoutRegionBase;
            if (linkedRegion != null)
            {
                if (m_headerRegion == recentRegion)
                    m_headerRegion = newRegion;
                recentRegion.LinkPrev(newRegion, linkedCategory);
                linkedRegion.m_parentRegion = this;
                return;
            }
            throw new InvalidOperationException("Linked region is not valid implementation");
        }

        /// <summary>
        /// Inserts newRegion after recentRegion; the tail pointer moves only when recentRegion was
        /// the tail, and newRegion is claimed by setting its parent.
        /// </summary>
        public void LinkAfter(ILayoutRegion recentRegion, ILayoutRegion newRegion, LayoutCategoryEnum linkedCategory)
        {
            LayoutRegionBase linkedRegion = newRegion as LayoutRegionBase;
            if (linkedRegion != null)
            {
                if (m_tailRegion == recentRegion)
                    m_tailRegion = newRegion;
                recentRegion.LinkAfter(newRegion, linkedCategory);
                linkedRegion.m_parentRegion = this;
                return;
            }
            throw new InvalidOperationException("Linked region is not valid implementation");
        }
        /// <summary>
        /// Splits recentRegion: a new composite takes over its bounds, bars, sizes, category and
        /// slot in the original parent, and recentRegion and newRegion become that composite's two
        /// children along linkedCategory. isPrev puts newRegion before recentRegion, otherwise
        /// after it.
        /// </summary>
        private void OnLinkIfNeedSplitRegion(ILayoutRegion recentRegion, ILayoutRegion newRegion, LayoutCategoryEnum linkedCategory,bool isPrev)
        {
            LayoutRegionBase linkedRegion = newRegion as LayoutRegionBase;
            LayoutRegionBase curRegion = recentRegion as LayoutRegionBase;
            if (linkedRegion != null || curRegion != null)
            {
                //Create a new composite region
                LayoutCompositeRegion compositeRegion = LayoutRegionManager.Instance.CreateCompositeRegion() as LayoutCompositeRegion;
                // The composite copies the full original area before recentRegion is shrunk below,
                // so the two children together fill exactly the space recentRegion used to fill.
                compositeRegion.Bounds = recentRegion.Bounds;
                // The composite keeps recentRegion's relation to its previous sibling, while
                // recentRegion is relinked further down with the new split axis.
                compositeRegion.m_linkedCategory = recentRegion.LayoutCategory;
                compositeRegion.m_prevBar = curRegion.m_prevBar;
                compositeRegion.m_nextBar = curRegion.m_nextBar;
                compositeRegion.m_preferedSize = curRegion.m_preferedSize;
                compositeRegion.m_minSize = curRegion.m_minSize;
                LayoutCompositeRegion orginalParentRegion = curRegion.m_parentRegion as LayoutCompositeRegion;
                compositeRegion.m_parentRegion = orginalParentRegion;
                // The original parent's header and tail pointers and the neighbouring bars are
                // redirected to the composite according to where recentRegion sat: alone, first,
                // last or in the middle.
                if (curRegion.PrevRegion == null && curRegion.NextRegion == null)
                {
                    orginalParentRegion.m_headerRegion = compositeRegion;
                    orginalParentRegion.m_tailRegion = compositeRegion;
                }
                else if (curRegion.PrevRegion == null)
                {
                    orginalParentRegion.m_headerRegion = compositeRegion;
                    curRegion.m_nextBar.PrevRegion = compositeRegion;
                }
                else if (curRegion.NextRegion == null)
                {
                    orginalParentRegion.m_tailRegion = compositeRegion;
                    curRegion.m_prevBar.NextRegion = compositeRegion;
                }
                else
                {
                    curRegion.m_prevBar.NextRegion = compositeRegion;
                    curRegion.m_nextBar.PrevRegion = compositeRegion;
                }
                // Cutting recentRegion's bars detaches it from the old chain, so it can be linked
                // into the new composite as a fresh first child.
                curRegion.m_prevBar = null;
                curRegion.m_nextBar = null;
                //Link to new composite region
                switch (linkedCategory)
                {
                    case LayoutCategoryEnum.HorizontalLinked:
                        // Splits along the axis and keeps room for one splitter. For example, a
                        // width of 101 with a splitter Size of 4 gives newRegion 101 - 50 = 51 and
                        // recentRegion 50 - 4 = 46, and 46 + 4 + 51 = 101. Only the cross-axis
                        // position is copied here.
                        newRegion.Width = recentRegion.Width - recentRegion.Width / 2;
                        recentRegion.Width = recentRegion.Width / 2 - LayoutSplitterConstant.Size;
                        newRegion.Height = recentRegion.Height;
                        linkedRegion.m_bounds.Y = recentRegion.Top;
                        break;
                    case LayoutCategoryEnum.VerticalLinked:
                        newRegion.Height = recentRegion.Height - recentRegion.Height / 2;
                        recentRegion.Height = recentRegion.Height / 2 - LayoutSplitterConstant.Size;
                        newRegion.Width = recentRegion.Width;
                        linkedRegion.m_bounds.X = recentRegion.Left;
                        break;
                    default:
                        break;
                }
                // recentRegion becomes the only child, so it is both header and tail and holds
                // linkedCategory; the following LinkPrev or LinkAfter then moves the matching end
                // pointer to newRegion.
                compositeRegion.LinkFirst(recentRegion, linkedCategory);
                if (isPrev)
                    compositeRegion.LinkPrev(recentRegion, newRegion, linkedCategory);
                else
                    compositeRegion.LinkAfter(recentRegion, newRegion, linkedCategory);
                return;
            }
            throw new InvalidOperationException("Linked region is not valid implementation");
        }
        /// <summary>
        /// Inserts newRegion before recentRegion by splitting recentRegion into a new two-child
        /// composite.
        /// </summary>
        public void LinkPrevIfNeedSplitRegion(ILayoutRegion recentRegion, ILayoutRegion newRegion, LayoutCategoryEnum linkedCategory)
        {
            OnLinkIfNeedSplitRegion(recentRegion, newRegion, linkedCategory, true);
        }

        /// <summary>
        /// Inserts newRegion after recentRegion by splitting recentRegion into a new two-child
        /// composite.
        /// </summary>
        public void LinkAfterIfNeedSplitRegion(ILayoutRegion recentRegion, ILayoutRegion newRegion, LayoutCategoryEnum linkedCategory)
        {
            OnLinkIfNeedSplitRegion(recentRegion, newRegion, linkedCategory, false);
        }
        /// <summary>
        /// Removes a child. The header and tail cases are delegated; a middle child's space is
        /// divided between its two neighbours, which are then linked to each other. In every case
        /// the child ends NonLinked, remembers its old category and parent, and is handed to the
        /// manager for release.
        /// </summary>
        public void UnLink(ILayoutRegion recentRegion)
        {
            if (m_headerRegion == recentRegion)
            {
                OnUnLinkFromHeader(recentRegion);
            }
            else if (m_tailRegion == recentRegion)
            {
                OnUnLinkFromTail(recentRegion);
            }
            else
            {
                // The neighbours are read before UnLinkPrev and UnLinkAfter clear the links that
                // lead to them.
                ILayoutRegion prevRegion = recentRegion.PrevRegion;
                ILayoutRegion nextRegion = recentRegion.NextRegion;

                recentRegion.UnLinkPrev();
                recentRegion.UnLinkAfter();
                if (prevRegion != null && nextRegion != null)
                {
                    prevRegion.UnLinkAfter();
                    nextRegion.UnLinkPrev();
                    // prevRegion's category gives the axis. For a height of 101 and a splitter
                    // Size of 4, prev grows 50 + 4 = 54 at its bottom and next grows 51 at its
                    // top, which covers the removed region and one of its two splitters.
                    switch (prevRegion.LayoutCategory)
                    {
                        case LayoutCategoryEnum.VerticalLinked:
                             {
                                 int recentRegionHeight = recentRegion.Bounds.Height;
                                 prevRegion.ResizeHeightFromBottom(recentRegionHeight / 2 + LayoutSplitterConstant.Size, true);
                                 nextRegion.ResizeHeightFromTop(recentRegionHeight - recentRegionHeight / 2, true);
                                 break;
                             }
                        case LayoutCategoryEnum.HorizontalLinked:
                             {
                                 int recentRegionWidth = recentRegion.Bounds.Width;
                                 prevRegion.ResizeWidthFromRight(recentRegionWidth / 2 + LayoutSplitterConstant.Size, true);
                                 nextRegion.ResizeWidthFromLeft(recentRegionWidth - recentRegionWidth / 2, true);
                                 break;
                             }
                        default:
                            break;
                    }
                    // Rejoins the chain by linking the former neighbours directly, keeping
                    // prevRegion's category.
                    prevRegion.LinkAfter(nextRegion,prevRegion.LayoutCategory);
                }
            }
            // The old category and the old parent are kept on the removed region so that it still
            // carries its former placement after it is detached.
            recentRegion.OldLinkedCategory = recentRegion.LayoutCategory;
            recentRegion.LayoutCategory = LayoutCategoryEnum.NonLinked;
            (recentRegion as LayoutRegionBase).m_oldParentRegion = (recentRegion as LayoutRegionBase).m_parentRegion;
            (recentRegion as LayoutRegionBase).m_parentRegion = null;
            LayoutRegionManager.Instance.ReleaseLayoutRegion(recentRegion);
        }

        /// <summary>
        /// Removing the header: the next child becomes header and grows from its top or left edge
        /// by the removed size plus one splitter. A composite left empty removes itself from its
        /// own parent.
        /// </summary>
        private void OnUnLinkFromHeader(ILayoutRegion recentRegion)
        {
            m_headerRegion = recentRegion.NextRegion;
            if (m_headerRegion == null)
            {
                m_tailRegion = null;
                if (ParentRegion != null)
                    this.ParentRegion.UnLink(this);
            }
            else
            {
                m_headerRegion.UnLinkPrev();
                switch (m_headerRegion.LayoutCategory)
                {
                    case LayoutCategoryEnum.VerticalLinked:
                         {
                             int recentRegionHeight = recentRegion.Bounds.Height + LayoutSplitterConstant.Size;
                             m_headerRegion.ResizeHeightFromTop(recentRegionHeight, true);
                             break;
                         }
                    case LayoutCategoryEnum.HorizontalLinked:
                         {
                             int recentRegionWidth = recentRegion.Bounds.Width + LayoutSplitterConstant.Size;
                             m_headerRegion.ResizeWidthFromLeft(recentRegionWidth, true);
                             break;
                         }
                    default:
                        break;
                }
            }
            recentRegion.UnLinkPrev();
            recentRegion.UnLinkAfter();
            // When header and tail end up the same, this composite is collapsed. A parent puts
            // that last child into this composite's slot; at the root, a remaining composite child
            // becomes the manager's new root and this region is released.
            if (m_headerRegion == m_tailRegion)
            {
                if (ParentRegion != null)
                {
                    ((ParentRegion as LayoutCompositeRegion)).OnSwitchChild(this, m_headerRegion);
                }
                else if (m_headerRegion is ILayoutCompositeRegion)
                {
                    LayoutRegionManager.Instance.RootRegion = m_headerRegion as ILayoutCompositeRegion;
                    LayoutRegionManager.Instance.ReleaseLayoutRegion(this);
                }
            }
        }

        /// <summary>
        /// Mirror of OnUnLinkFromHeader for the tail: the previous child becomes tail and grows at
        /// its bottom or right edge by the removed size plus one splitter, followed by the same
        /// empty and single-child collapsing.
        /// </summary>
        private void OnUnLinkFromTail(ILayoutRegion recentRegion)
        {
            m_tailRegion = recentRegion.PrevRegion;
            if (m_tailRegion == null)
            {
                m_headerRegion = null;
                if (ParentRegion != null)
                    this.ParentRegion.UnLink(this);
            }
            else
            {
                m_tailRegion.UnLinkAfter();
                switch (m_tailRegion.LayoutCategory)
                {
                    case LayoutCategoryEnum.VerticalLinked:
                         {
                             int recentRegionHeight = recentRegion.Bounds.Height + LayoutSplitterConstant.Size;
                             m_tailRegion.ResizeHeightFromBottom(recentRegionHeight, true);
                             break;
                         }
                    case LayoutCategoryEnum.HorizontalLinked:
                         {
                             int recentRegionWidth = recentRegion.Bounds.Width + LayoutSplitterConstant.Size;
                             m_tailRegion.ResizeWidthFromRight(recentRegionWidth, true);
                             break;
                         }
                    default:
                        break;
                }
            }
            recentRegion.UnLinkPrev();
            recentRegion.UnLinkAfter();
            if (m_headerRegion == m_tailRegion)
            {
                if (ParentRegion != null)
                {
                    ((ParentRegion as LayoutCompositeRegion)).OnSwitchChild(this, m_headerRegion);
                }
                else if (m_headerRegion is ILayoutCompositeRegion)
                {
                    LayoutRegionManager.Instance.RootRegion = m_headerRegion as ILayoutCompositeRegion;
                    LayoutRegionManager.Instance.ReleaseLayoutRegion(this);
                }
            }
        }
        /// <summary>
        /// Recomputes each child's minimum along the header's category and keeps the smallest
        /// cross-axis value, for example child minimum widths 80, 120 and 60 in a vertical chain
        /// give 60. The axis along the chain is not changed here, and nothing happens when the
        /// header is NonLinked.
        /// </summary>
        public override void RecaculateMinSize()
        {
            if (m_headerRegion != null)
            {
                switch (m_headerRegion.LayoutCategory)
                {
                    case LayoutCategoryEnum.VerticalLinked:
                        {
                            int WidthValue = m_headerRegion.MinSize.Width;
                            ILayoutRegion currentRegion = m_headerRegion;
                            while (currentRegion != null)
                            {
                                currentRegion.RecaculateMinSize();
                                if (currentRegion.MinSize.Width < WidthValue)
                                    WidthValue = currentRegion.MinSize.Width;
                                currentRegion = currentRegion.NextRegion;
                            }
                            m_minSize.Width = WidthValue;
                            break;
                        }
                    case LayoutCategoryEnum.HorizontalLinked:
                        {
                            int HeightValue = m_headerRegion.MinSize.Height;
                            ILayoutRegion currentRegion = m_headerRegion;
                            while (currentRegion != null)
                            {
                                currentRegion.RecaculateMinSize();
                                if (currentRegion.MinSize.Height < HeightValue)
                                    HeightValue = currentRegion.MinSize.Height;
                                currentRegion = currentRegion.NextRegion;
                            }
                            m_minSize.Height = HeightValue;
                            break;
                        }
                }
            }
        }
        #endregion

        /// <summary>
        /// Called on the parent to replace oldChild, a collapsing composite, with newChild, its
        /// last remaining child. newChild takes over the bars, the neighbours' back references, the
        /// parent, a header or tail slot and the linked category, which moves it up one level.
        /// oldChild is then detached and released. Nothing happens unless both are
        /// LayoutRegionBase.
        /// </summary>
        private void OnSwitchChild(ILayoutRegion oldChild, ILayoutRegion newChild)
        {
            LayoutRegionBase oldChildObj = oldChild as LayoutRegionBase;
            LayoutRegionBase newChildObj = newChild as LayoutRegionBase;
            if (oldChildObj != null && newChildObj != null)
            {
                newChildObj.m_prevBar = oldChildObj.m_prevBar;
                if (oldChildObj.m_prevBar != null)
                    oldChildObj.m_prevBar.NextRegion = newChildObj;
                newChildObj.m_nextBar = oldChildObj.m_nextBar;
                if (oldChildObj.m_nextBar != null)
                    oldChildObj.m_nextBar.PrevRegion = newChildObj;
                newChildObj.m_parentRegion = oldChildObj.m_parentRegion;
                if ((oldChildObj.m_parentRegion as LayoutCompositeRegion).m_headerRegion == oldChildObj)
                    (oldChildObj.m_parentRegion as LayoutCompositeRegion).m_headerRegion = newChildObj;
                if ((oldChildObj.m_parentRegion as LayoutCompositeRegion).m_tailRegion == oldChildObj)
                    (oldChildObj.m_parentRegion as LayoutCompositeRegion).m_tailRegion = newChildObj;
                newChildObj.m_linkedCategory = oldChildObj.m_linkedCategory;

                oldChildObj.m_nextBar = null;
                oldChildObj.m_prevBar = null;

                LayoutRegionManager.Instance.ReleaseLayoutRegion(oldChild);
            }
        }
    }
}
