/*
 * Coordinates docking layout for a WinForms shell through a lazily created singleton. It holds the
 * root composite region, a transparent drag-drop overlay laid over the docking panel, and five
 * option forms (four edge forms plus one per-region form) that are hit-tested while dragging to
 * choose where a target docks. Region creation, registration and persistence go to whichever
 * layout provider is current, picked by key from a fixed dictionary. BeginInitLayout must run
 * before anything that touches the host panel, and a provider must be switched in before any call
 * that delegates to it. Layouts are loaded from and saved to one XML file under the user profile
 * folder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DrataZo.Interface;
using System.IO;
using System.Xml;
namespace DrataZo.Designer.WinFormShell.Layout
{

    #region LayoutRegion manager
    internal class LayoutRegionManager
    {
        #region singleton

        /// <summary>
        /// Fixed per-user path of the saved layout file; LoadRegions reads it and SaveRegions
        /// creates its folder and writes it.
        /// </summary>
        private static readonly string layoutUserPreferPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile) + "\\Contoso\\JalbeVio Studio\\LayoutRegionConfig.xml";
        #region drag drop data
        /// <summary>
        /// Reports the drag origin by reading the singleton's overlay location each time it is
        /// asked, so the value follows later moves of the overlay rather than being captured once.
        /// </summary>
        class DragDropDataImp : IDragDropData
        {
            #region IDragDropData 成员

            public Point DragDropOrgin
            {
                get { return LayoutRegionManager.Instance.DragDropSurfaceOrigin; }
            }

            #endregion
        }
        private IDragDropData m_dragDropData;
        internal IDragDropData DragDropData
        {
            get { return m_dragDropData; }
        }
        #endregion
        /// <summary>
        /// The one target whose pinned UI is currently shown; ShowPinnedForm hides it before
        /// showing a different target, and HidePinnedForm clears it.
        /// </summary>
        private ILayoutTarget m_lastActivePinnedTarget;
        /// <summary>
        /// Region picked by the last hit test, and the region TryDockTarget docks into; it is
        /// cleared whenever the option forms are hidden.
        /// </summary>
        private ILayoutRegion m_candidateRegion;
        /// <summary>
        /// Last root minimum size applied to the top-level window, so PerformLayout only resets the
        /// window minimum when the root's value changes.
        /// </summary>
        private Size m_oldMinsize;
        /// <summary>
        /// Screen bounds of the host panel at the last Resize; the next Resize compares against it
        /// to find how far and from which edge the panel moved.
        /// </summary>
        private Rectangle m_oldBounds;
        private LayoutCompositeRegion m_rootRegion;
        /// <summary>
        /// Overlay window laid over the host panel in screen coordinates; it is created by
        /// SetupDragDropSurface, and methods that use it without a null check need that call first.
        /// </summary>
        private CommonDragDropLayer m_dragDropSurface;
        private LayoutDockingPanel m_hostUI;
        private LayoutClientUI m_clientUI;
        private LayoutOptionForm m_dockingOptionForm;
        private LayoutDockingOptionForm m_leftOptionForm;
        private LayoutDockingOptionForm m_topOptionForm;
        private LayoutDockingOptionForm m_rightOptionForm;
        private LayoutDockingOptionForm m_bottomOptionForm;
        /// <summary>
        /// Providers keyed by layout category; the keys are also the ID values matched in the saved
        /// XML.
        /// </summary>
        private Dictionary<string, LayoutProvider> m_layoutProviders;
        private LayoutProvider m_currentLayoutProvider;
        /// <summary>
        /// Creates every option form and registers the two providers up front, so hit testing and
        /// provider switching never have to create them later.
        /// </summary>
        private LayoutRegionManager()
        {
            
            
            this.m_dockingOptionForm = new LayoutOptionForm();
            this.m_leftOptionForm=new LayoutDockingOptionForm(LayoutDockStyleEnum.Left);
            this.m_topOptionForm=new LayoutDockingOptionForm(LayoutDockStyleEnum.Top);
            this.m_rightOptionForm=new LayoutDockingOptionForm(LayoutDockStyleEnum.Right);
            this.m_bottomOptionForm=new LayoutDockingOptionForm(LayoutDockStyleEnum.Bottom);
            this.m_dragDropData = new DragDropDataImp();
            this.m_layoutProviders = new Dictionary<string, LayoutProvider>();
            this.m_layoutProviders.Add("FormDesigner", new FormDesignerLayoutProvider());
            this.m_layoutProviders.Add("WFDesigner", new WFDesignerLayoutProvider());
            
        }
        private static LayoutRegionManager m_instance;
        /// <summary>
        /// the instance of of LayoutRegionManager
        /// </summary>

        public static LayoutRegionManager Instance
        {
            // Creates the manager on first access and returns that same object from then on.
            get
            {
                if (m_instance == null)
                {
                    m_instance = new LayoutRegionManager();
                }
                return m_instance;

            }
        }
        #endregion
        /// <summary>
        /// Tests a screen point against the overlay's screen bounds, so the overlay must exist
        /// before this is called.
        /// </summary>
        private bool IsValidDockingRegion(ref Point hitTestPos)
        {
            return m_dragDropSurface.Bounds.Contains(hitTestPos);

        }
        /// <summary>
        /// Hit-tests a screen point during a drag and returns the chosen dock style, or None.
        /// Inside the overlay, the four edge forms are shown, their hit flags are cleared, and they
        /// are tested first; an edge hit picks the root as candidate and returns a *Most style.
        /// Otherwise the region under the point is looked up: a new region becomes the candidate
        /// and gets the per-region form, and that call returns None. Only when the region is
        /// unchanged or missing and the point is inside that form does the form decide the style.
        /// </summary>
        public LayoutDockStyleEnum LayoutOptionHitTest(ref Point hitPt)
        {
            LayoutDockStyleEnum opt = LayoutDockStyleEnum.None;
            if (IsValidDockingRegion(ref hitPt))
            {
                ShowSingleDockingOptionForm();
                m_leftOptionForm.IsHitted = false;
                m_rightOptionForm.IsHitted = false;
                m_topOptionForm.IsHitted = false;
                m_bottomOptionForm.IsHitted = false;
                if (m_leftOptionForm.Bounds.Contains(hitPt))
                {
                    m_leftOptionForm.IsHitted = true;
                    opt = LayoutDockStyleEnum.LeftMost;
                    m_candidateRegion = m_rootRegion;
                }
                else if (m_rightOptionForm.Bounds.Contains(hitPt))
                {
                    m_rightOptionForm.IsHitted = true;
                    opt = LayoutDockStyleEnum.RightMost;
                    m_candidateRegion = m_rootRegion;

                }
                else if (m_topOptionForm.Bounds.Contains(hitPt))
                {
                    m_topOptionForm.IsHitted = true;
                    opt = LayoutDockStyleEnum.TopMost;
                    m_candidateRegion = m_rootRegion;

                }
                else if (m_bottomOptionForm.Bounds.Contains(hitPt))
                {
                    m_bottomOptionForm.IsHitted = true;
                    opt = LayoutDockStyleEnum.BottomMost;
                    m_candidateRegion = m_rootRegion;

                }
                else
                {
                    ILayoutRegion candidateRegion = GetLayoutRegionFromScreen(ref hitPt);
                    // Comparing with the stored candidate keeps the per-region form from being
                    // shown again while the pointer stays over the same region.
                    if (candidateRegion != null && (candidateRegion != m_candidateRegion))
                    {
                        m_candidateRegion = candidateRegion;
                        ShowMultipleDockingOptionForm(candidateRegion.Bounds);
                    }
                    else if(m_dockingOptionForm.Bounds.Contains(hitPt))
                    {
                        opt=m_dockingOptionForm.LayoutOptionHitTest(hitPt);        
                    }
                    
                }
                

            }
            //switch out the region
            else
            {
               // Leaving the overlay hides every option form and clears the candidate, so a drop
               // there finds no candidate region.
               HideDockingOptionForm();

            }
            return opt;


        }
        /// <summary>
        /// Docks into whatever the most recent hit test left as candidate; after
        /// HideDockingOptionForm that candidate is null.
        /// </summary>
        public bool TryDockTarget(LayoutDockStyleEnum dockStyle, ILayoutTarget target)
        {

             
            return target.DockedIn(m_candidateRegion,dockStyle);
        }

        /// <summary>
        /// hide the docking option form
        /// </summary>
        public void HideDockingOptionForm()
        {
            this.m_bottomOptionForm.Visible = false;
            this.m_dockingOptionForm.Visible = false;
            this.m_topOptionForm.Visible = false;
            this.m_leftOptionForm.Visible = false;
            this.m_rightOptionForm.Visible = false;
            m_candidateRegion = null;
        }
        /// <summary>
        /// Hides the previously pinned target before a different one is shown, so at most one
        /// target tracked here shows its pinned UI; the same target is just shown again with the
        /// new bounds.
        /// </summary>
        public void ShowPinnedForm(ILayoutTarget target,int x, int y, int width, int height)
        {
            if (m_lastActivePinnedTarget != target)
            {
                if (m_lastActivePinnedTarget != null)
                {
                    m_lastActivePinnedTarget.HidePinnedUI();
                }
                m_lastActivePinnedTarget = target;
                target.ShowPinnedUI(x, y, width, height);
            }
            else
            {
                target.ShowPinnedUI(x, y, width, height);
            }
           

        }
        /// <summary>
        /// With no pinned target recorded, HidePinnedForm receives null and does nothing.
        /// </summary>
        public void HideLastPinnedUI()
        {
            HidePinnedForm(m_lastActivePinnedTarget);

        }
        public void HidePinnedForm(ILayoutTarget target)
        {
            if (target != null)
            {
                target.HidePinnedUI();
                m_lastActivePinnedTarget = null;
            }
        }
        public ILayoutRegion GetLayoutRegion(string regionName)
        {
            return this.m_currentLayoutProvider.GetRegion(regionName);
        }
        public void DumpLayout()
        {
            m_currentLayoutProvider.DumpLayout();
        }

        /// <summary>
        /// Keeps the root region and the overlay matched to the host panel's screen bounds. A
        /// change in width or height is applied from the edge that moved. For example, old Left 100
        /// Width 800 and new Left 80 Width 820 give xoffset 20 with a moved left edge, so
        /// ResizeWidthFromLeft(20) runs; if Left had stayed at 100, ResizeWidthFromRight(20) would
        /// run instead.
        /// </summary>
        public void Resize()
        {
            if (m_hostUI != null)
            {
                Rectangle bound = m_hostUI.Parent.RectangleToScreen(m_hostUI.Bounds);
                
                if (m_rootRegion != null)
                {

                    int xoffset = bound.Width - m_oldBounds.Width;
                    int yoffset = bound.Height - m_oldBounds.Height;
                    if (xoffset != 0)
                    {
                        if (bound.Left != m_oldBounds.Left)
                        {
                            m_rootRegion.ResizeWidthFromLeft(xoffset);
                        }
                        else
                        {
                            m_rootRegion.ResizeWidthFromRight(xoffset);
                        }
                    }
                    if (yoffset != 0)
                    {
                        if (bound.Top != m_oldBounds.Top)
                        {
                            m_rootRegion.ResizeHeightFromTop(yoffset);
                        }
                        else
                        {
                            m_rootRegion.ResizeHeightFromBottom(yoffset);
                        }
                    } 
                    
                }
                // Stored even when there is no root, so the first Resize after one is set measures
                // only the change from this point on.
                m_oldBounds = bound;
                if (m_dragDropSurface != null)
                {
                    // The overlay is sent back and made opaque while its bounds change, then made
                    // transparent and brought to the front again; UpdateLocation does the same
                    // around a move.
                    m_dragDropSurface.SendToBack();
                    m_dragDropSurface.MakeTransparent(false);
                    m_dragDropSurface.Bounds = bound;
                    m_dragDropSurface.MakeTransparent(true);
                    m_dragDropSurface.BringToFront();

                }

            }
        }
        public void SetCursor(Cursor newCursor)
        {
            this.m_dragDropSurface.Cursor = newCursor;
        }
        public void UpdateLocation()
        {
            if (m_dragDropSurface != null)
            {
                m_dragDropSurface.SendToBack();
                m_dragDropSurface.MakeTransparent(false);
                // The host panel's location is relative to its parent, so it is converted to
                // screen coordinates to match the overlay, which is positioned in screen space.
                m_dragDropSurface.Location = m_hostUI.Parent.PointToScreen(m_hostUI.Location);
                m_dragDropSurface.MakeTransparent(true);
                m_dragDropSurface.BringToFront();
            }
        }
        public Control TopLevelControl
        {
            get
            {
                return this.m_hostUI.TopLevelControl;
            }
        }
        /// <summary>
        /// The root region works in host-panel client coordinates, so the screen point is converted
        /// before the lookup.
        /// </summary>
        private ILayoutRegion GetLayoutRegionFromScreen(ref Point hitTestLocation)
        {

            Point pt = m_hostUI.PointToClient(hitTestLocation);
            return m_rootRegion.GetLayoutRegion(ref  pt);
        }
        /// <summary>
        /// Only records the client UI and its docking panel; it must run before any method that
        /// reads the host panel.
        /// </summary>
        public void BeginInitLayout(LayoutClientUI clientUI)
        {
            this.m_clientUI = clientUI;
            m_hostUI = clientUI.DockingPanel;
           
            
        }
        /// <summary>
        /// Initializes the current provider only once and takes that provider's saved normal bounds
        /// as the starting point for Resize.
        /// </summary>
        public void EndInitLayout()
        {
            if (!m_currentLayoutProvider.IsInitialized)
            {
                m_currentLayoutProvider.InitLayout();
               this.m_oldBounds = m_currentLayoutProvider.OldNormalRegionBound;
            }
            
        }
        /// <summary>
        /// Raises the top-level window's minimum size when the root minimum changes, then lays the
        /// root out from the panel's origin.
        /// </summary>
        public void PerformLayout()
        {
            if (m_rootRegion != null)
            {
                if (m_oldMinsize != m_rootRegion.MinSize)
                {
                    this.m_oldMinsize = m_rootRegion.MinSize;
                    // Adds window decoration to the root minimum: 4 to the width, and to the
                    // height two frame borders, the caption height and the parent's Top. For a
                    // 400x300 root minimum, a frame border of 4, a caption of 23 and a parent Top
                    // of 50, the window minimum is 404 x 381.
                    m_hostUI.TopLevelControl.MinimumSize = new Size(m_oldMinsize.Width + 4, m_oldMinsize.Height + SystemInformation.FrameBorderSize.Height * 2 + SystemInformation.CaptionHeight + m_hostUI.Parent.Top);

                }

                m_rootRegion.SetLeft(0);
                m_rootRegion.SetTop(0);
                m_rootRegion.PerformLayout();

            }

        }


        public void RecaulateMinSize()
        {
            if (m_rootRegion != null)
            {
                m_rootRegion.RecaculateMinSize();
            }
        }
        /// <summary>
        /// Creates the overlay, owned by the top-level form, and places it over the host panel in
        /// screen coordinates; the `as` cast makes the owner null when the top-level control is not
        /// a Form.
        /// </summary>
        public void SetupDragDropSurface()
        {
            m_dragDropSurface = new CommonDragDropLayer(1d);
            m_dragDropSurface.Owner = m_hostUI.TopLevelControl as Form;
            Rectangle bound = m_hostUI.Parent.RectangleToScreen(m_hostUI.Bounds);

            m_dragDropSurface.Bounds = bound;
            m_dragDropSurface.Show();
            m_dragDropSurface.BringToFront();
            m_dragDropSurface.Bounds = bound;
            m_dragDropSurface.DesktopBounds = m_dragDropSurface.Bounds;
            m_dragDropSurface.MakeTransparent(true);
        }
        /// <summary>
        /// Hands the dragged item to the overlay and starts its drag loop over the overlay's
        /// current bounds, passed as a local copy by reference.
        /// </summary>
        public void DoDragDrop(IDragableItem dragItem)
        {
            m_dragDropSurface.DragableItem = dragItem;

            Rectangle bound = m_dragDropSurface.Bounds;
            m_dragDropSurface.DoDragAndDrop(ref bound, true);
        }

        public Point DragDropSurfaceOrigin
        {
            get
            {
                return m_dragDropSurface.Location;
            }
        }
        /// <summary>
        /// The region bounds are relative to the host panel, so the panel's screen location is
        /// added. A region at (10, 20) in a panel whose screen origin is (300, 200) shows its form
        /// at (310, 220) with the same size.
        /// </summary>
        private void ShowMultipleDockingOptionForm(Rectangle bound)
        {
            if (m_dockingOptionForm != null)
            {
                Point pt = m_hostUI.Parent.PointToScreen(m_hostUI.Location);
                Rectangle regionBound = new Rectangle(bound.X + pt.X, bound.Y + pt.Y, bound.Width, bound.Height);
                m_dockingOptionForm.ShowAt(regionBound,m_hostUI.TopLevelControl as Form);
                m_dockingOptionForm.BringToFront();
            }

        }
        /// <summary>
        /// Shows only the edge forms that are hidden, so repeated hit tests during a drag do not
        /// show them again.
        /// </summary>
        public void ShowSingleDockingOptionForm()
        {
            if (!m_leftOptionForm.Visible)
            {
                m_leftOptionForm.ShowAt(m_hostUI, m_hostUI.TopLevelControl as Form);
            }
            if (!m_rightOptionForm.Visible)
            {
                m_rightOptionForm.ShowAt(m_hostUI, m_hostUI.TopLevelControl as Form);
            }
            if (!m_topOptionForm.Visible)
            {
                m_topOptionForm.ShowAt(m_hostUI, m_hostUI.TopLevelControl as Form);
            }
            if (!m_bottomOptionForm.Visible)
            {
                m_bottomOptionForm.ShowAt(m_hostUI, m_hostUI.TopLevelControl as Form);
            }
        }
        /// <summary>
        /// Pins the target to whichever side of the root it is nearer: the left gap is compared
        /// with the right gap. With a root width of 1000 and a region at Left 100, Width 200, the
        /// right gap is 700, so it pins Left; equal gaps also go Left. The target is told first,
        /// then the client UI.
        /// </summary>
        internal void AutoHideTarget(ILayoutTarget layoutTarget)
        {
            LayoutPinStyleEnum pinStyle = LayoutPinStyleEnum.Non;
            ILayoutRegion region = layoutTarget.LayoutRegion;
            if (region.Left <= m_rootRegion.Width - region.Left - region.Width)
            {
                pinStyle = LayoutPinStyleEnum.Left;
            }
            else
            {
                pinStyle = LayoutPinStyleEnum.Right;
            }
            
            layoutTarget.AutoHide(pinStyle);
            m_clientUI.AutoHideTarget(layoutTarget);
            
        }
        /// <summary>
        /// Undoes auto-hide: the client UI is told first, then the target docks into the root's
        /// header region for Left pins or its tail region for Right pins; any other pin style docks
        /// nothing.
        /// </summary>
        internal void AutoDockTarget(ILayoutTarget layoutTarget)
        {
            
            m_clientUI.AutoDockTarget(layoutTarget);
            switch (layoutTarget.PinStyle)
            {
                case LayoutPinStyleEnum.Left:
                    layoutTarget.DockedIn( m_rootRegion.m_headerRegion, LayoutDockStyleEnum.Left);
                    break;
                case LayoutPinStyleEnum.Right:
                   layoutTarget.DockedIn( m_rootRegion.m_tailRegion, LayoutDockStyleEnum.Right);
                    break;
                default:
                    break;

            }
           
        }
        internal void ReleaseSplitterBar(LayoutSplitterBar splitter)
        {
            m_currentLayoutProvider.ReleaseSplitterBar(splitter);
   
        }
        internal void ReleaseLayoutRegion(ILayoutRegion region)
        {
            m_currentLayoutProvider.ReleaseLayoutRegion(region);
        }
        internal void RegisterLayoutRegion(ILayoutRegion region)
        {
            
            m_currentLayoutProvider.RegisterLayoutRegion(region);

        }


        /// <summary>
        /// The setter casts with `as`, so a value that is not a LayoutCompositeRegion leaves the
        /// root null.
        /// </summary>
        internal ILayoutCompositeRegion RootRegion
        {
            get { return m_rootRegion; }
            set { m_rootRegion = value as LayoutCompositeRegion; }
        }
        #region linkRegion


        /// <summary>
        /// be invoked while the region is linked to the top or bottom of the RootRegion
        /// </summary>
        /// <param name="newRegion"></param>
        private void OnLinkToSideVertical(ILayoutRegion newRegion,bool linkBefore)
        {
            // Links a new region above or below the whole layout. If the root's header region is
            // already vertically linked, the root gives up about half its height from the chosen
            // edge, links the new region first or last, and both heights are then corrected by the
            // root's recent height offset and one splitter size. Otherwise a new composite root
            // takes over the old root's bounds, category, splitter bars, preferred and minimum
            // size, and holds the old root and the new region stacked vertically.
            int height;
            int hs;
            if (m_rootRegion.m_headerRegion.LayoutCategory == LayoutCategoryEnum.VerticalLinked)
            {
                if (linkBefore)
                {
                    height = m_rootRegion.Height;
                    hs = height / 2;
                    m_rootRegion.ResizeHeightFromTop(-hs);
                    m_rootRegion.LinkFirst(newRegion, LayoutCategoryEnum.VerticalLinked);
                    m_rootRegion.Height = m_rootRegion.Height - m_rootRegion.RecentHeightOffset;
                    newRegion.Height = height + m_rootRegion.RecentHeightOffset - LayoutSplitterConstant.Size;
                    newRegion.Width = m_rootRegion.Width;


                }
                else
                {
                    height = m_rootRegion.Height;
                    hs = height / 2;
                    m_rootRegion.ResizeHeightFromBottom(-hs);
                    m_rootRegion.LinkLast(newRegion, LayoutCategoryEnum.VerticalLinked);
                    m_rootRegion.Height = m_rootRegion.Height - m_rootRegion.RecentHeightOffset;
                    newRegion.Height = height + m_rootRegion.RecentHeightOffset - LayoutSplitterConstant.Size;
                    newRegion.Width = m_rootRegion.Width;

                }

            }
            else
            {

                LayoutCompositeRegion newRoot = m_currentLayoutProvider.CreateCompositeRegion() as LayoutCompositeRegion;
                newRoot.Bounds = m_rootRegion.Bounds;
                newRoot.m_linkedCategory = m_rootRegion.LayoutCategory;
                newRoot.m_prevBar = m_rootRegion.m_prevBar;
                newRoot.m_nextBar = m_rootRegion.m_nextBar;
                newRoot.m_preferedSize = m_rootRegion.m_preferedSize;
                newRoot.m_minSize = m_rootRegion.m_minSize;

                // The new region gets the rounded-up half and the old root loses the rounded-down
                // half plus one splitter. With a height of 601, the new region is 301 tall and the
                // old root shrinks by 300 plus the splitter size.
                newRegion.Height = m_rootRegion.Height - m_rootRegion.Height / 2;
                newRegion.Width = m_rootRegion.Width;
                int hOffset = m_rootRegion.Height / 2 + LayoutSplitterConstant.Size;
                m_rootRegion.ResizeHeightFromTop(-hOffset, true);
                // The old root must be linked into the new root before LinkPrev or LinkAfter,
                // since those position the new region relative to it.
                newRoot.LinkFirst(m_rootRegion, LayoutCategoryEnum.VerticalLinked);

                if (linkBefore)
                {
                    newRoot.LinkPrev(m_rootRegion, newRegion, LayoutCategoryEnum.VerticalLinked);
                }
                else
                {
                    newRoot.LinkAfter(m_rootRegion, newRegion, LayoutCategoryEnum.VerticalLinked);

                }
                m_rootRegion.Name = "old Root";
                // The demoted root is registered with the provider as a normal region, and the new
                // root becomes the manager's root and is released from the provider's register.
                Instance.RegisterLayoutRegion(m_rootRegion);
                m_rootRegion = newRoot;
                Instance.ReleaseLayoutRegion(newRoot);




            }
        }

        /// <summary>
        /// be invoked while the region is linked to the left or right side of the RootRegion
        /// </summary>
        /// <param name="newRegion"></param>
        private void OnLinkToSideHorizontal(ILayoutRegion newRegion,bool linkBefore)
        {
            // Mirrors OnLinkToSideVertical along the width: either the existing horizontal chain
            // at the root gains the new region first or last, or a new composite root is created
            // that places the old root and the new region side by side.
            int width;
            int ws;
            if (m_rootRegion.m_headerRegion.LayoutCategory == LayoutCategoryEnum.HorizontalLinked)
            {

                if (linkBefore)
                {
                    width = m_rootRegion.Width;
                    ws = width / 2;
                    m_rootRegion.ResizeWidthFromLeft(-ws);
                    m_rootRegion.LinkFirst(newRegion, LayoutCategoryEnum.HorizontalLinked);
                    m_rootRegion.Width = m_rootRegion.Width - m_rootRegion.RecentWidthOffset;
                    newRegion.Width = width + m_rootRegion.RecentWidthOffset - LayoutSplitterConstant.Size;
                    newRegion.Height = m_rootRegion.Height;

                }
                else
                {
                    width = m_rootRegion.Width;
                    ws = width / 2;
                    m_rootRegion.ResizeWidthFromRight(-ws);
                    m_rootRegion.LinkLast(newRegion, LayoutCategoryEnum.HorizontalLinked);
                    m_rootRegion.Width = m_rootRegion.Width - m_rootRegion.RecentWidthOffset;
                    newRegion.Width = width + m_rootRegion.RecentWidthOffset - LayoutSplitterConstant.Size;
                    newRegion.Height = m_rootRegion.Height;

                }

            }
            else
            {

                LayoutCompositeRegion newRoot = Instance.CreateCompositeRegion() as LayoutCompositeRegion;
                newRoot.Bounds = m_rootRegion.Bounds;
                newRoot.m_linkedCategory = m_rootRegion.LayoutCategory;
                newRoot.m_prevBar = m_rootRegion.m_prevBar;
                newRoot.m_nextBar = m_rootRegion.m_nextBar;
                newRoot.m_preferedSize = m_rootRegion.m_preferedSize;
                newRoot.m_minSize = m_rootRegion.m_minSize;

                // Same split as the vertical case: with a width of 801 the new region gets 401 and
                // the old root shrinks from the left by 400 plus one splitter.
                newRegion.Width = m_rootRegion.Width - m_rootRegion.Width / 2;
                newRegion.Height = m_rootRegion.Height;
                int wOffset = m_rootRegion.Width / 2 + LayoutSplitterConstant.Size;
                m_rootRegion.ResizeWidthFromLeft(-wOffset, true);
                newRoot.LinkFirst(m_rootRegion, LayoutCategoryEnum.HorizontalLinked);
                if (linkBefore)
                {
                    newRoot.LinkPrev(m_rootRegion, newRegion, LayoutCategoryEnum.HorizontalLinked);
                }
                else
                {
                    newRoot.LinkAfter(m_rootRegion, newRegion, LayoutCategoryEnum.HorizontalLinked);
                }


                // Same hand-over as the vertical case: the old root is registered as an ordinary
                // region and the new composite becomes the root.
                m_rootRegion.Name = "old Root";
                Instance.RegisterLayoutRegion(m_rootRegion);

                m_rootRegion = newRoot;
                Instance.ReleaseLayoutRegion(newRoot);
            }

        }

        /// <summary>
        /// be invoked while linked to the root's left
        /// </summary>
        /// <param name="newRegion"></param>
        private void OnLinkToLeftSide(ILayoutRegion newRegion)
        {
            OnLinkToSideHorizontal(newRegion, true);
            
        
            

        }

        /// <summary>
        /// be invoked while linked to the root's right
        /// </summary>
        /// <param name="newRegion"></param>
        private void OnLinkToRightSide(ILayoutRegion newRegion)
        {
            OnLinkToSideHorizontal(newRegion, false);
           

        }

        /// <summary>
        /// be invoked while linked to the root's top
        /// </summary>
        /// <param name="newRegion"></param>
        private void OnLinkToTopSide(ILayoutRegion newRegion)
        {
           OnLinkToSideVertical(newRegion,true);

           
        }
        /// <summary>
        /// be invoked while linked to the root's bottom
        /// </summary>
        /// <param name="newRegion"></param>
        private void OnLinkToBottomSide(ILayoutRegion newRegion)
        {
            OnLinkToSideVertical(newRegion,false);

           

        }
        #endregion
        
        public bool IsValidRegion(ILayoutRegion layoutRegion)
        {
             return this.m_currentLayoutProvider.IsValidRegion(layoutRegion);         
           
        }
        /// <summary>
        /// When the two regions differ in category, the parent splits as needed to link
        /// currentRegion before the target. When they match, the target's height is split. With a
        /// height of 400 and splitter size S, currentRegion gets 200 - S and the target keeps 200,
        /// and the root minimum size is recalculated afterwards.
        /// </summary>
        private void LinkPrevTo(ILayoutRegion targetRegion,ILayoutRegion currentRegion)
        {
            
            if (targetRegion.LayoutCategory != currentRegion.LayoutCategory)
            {
                targetRegion.ParentRegion.LinkPrevIfNeedSplitRegion(targetRegion, currentRegion,currentRegion.LayoutCategory);
                
            }
            else
            {
                int targetHeight = (targetRegion.Height / 2) - LayoutSplitterConstant.Size;
                currentRegion.Height = targetHeight;
                currentRegion.Width = targetRegion.Width;
                targetRegion.Height = targetRegion.Height - targetRegion.Height/2;
                targetRegion.ParentRegion.LinkPrev(targetRegion, currentRegion, currentRegion.LayoutCategory);

            }
            LayoutRegionManager.Instance.RecaulateMinSize();



        }
        /// <summary>
        /// called by the manager to dock the region
        /// </summary>
        /// <param name="newRegion"></param>
        /// <param name="targetRegion"></param>
        /// <param name="dockStyle"></param>
        /// <returns></returns>
        public bool DockedIn(ILayoutRegion newRegion, ILayoutRegion targetRegion, LayoutDockStyleEnum dockStyle)
        {

            // Returns false when the target is null, is the region being docked, or the style is
            // not handled. The *Most styles link against the root and ignore targetRegion, but it
            // must still be non-null and different.
            bool ret = true;
            if (targetRegion != null && (targetRegion != newRegion))
            {
                switch (dockStyle)
                {
                    case LayoutDockStyleEnum.Top:
                        OnDockedInTop(newRegion, targetRegion);
                        break;
                    case LayoutDockStyleEnum.Bottom:
                        OnDockedInBottom(newRegion, targetRegion);
                        break;
                    case LayoutDockStyleEnum.Left:
                        OnDockedInLeft(newRegion, targetRegion);
                        break;
                    case LayoutDockStyleEnum.Right:
                        OnDockedInRight(newRegion, targetRegion);
                        break;
                    case LayoutDockStyleEnum.LeftMost:
                        OnLinkToLeftSide(newRegion);
                        break;
                    case LayoutDockStyleEnum.TopMost:
                        OnLinkToTopSide(newRegion);
                        break;
                    case LayoutDockStyleEnum.RightMost:
                        OnLinkToRightSide(newRegion);
                        break;
                    case LayoutDockStyleEnum.BottomMost:
                        OnLinkToBottomSide(newRegion);
                        break;
                    default:
                        ret = false;
                        break;

                }
                // Only a successful dock records both regions' current sizes as preferred sizes
                // and registers the new region with the current provider.
                if (ret)
                {
                    targetRegion.PreferSize = targetRegion.Bounds.Size;
                    newRegion.PreferSize = newRegion.Bounds.Size;
                    RegisterLayoutRegion(newRegion);
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// If the target is not already in a vertical chain, its parent wraps it so the new region
        /// can sit above it. Otherwise the height is split in the chain: with a height of 501 and
        /// splitter size 4, the new region gets 246 and the target keeps 251. The minimum size is
        /// recalculated after either path.
        /// </summary>
        private void OnDockedInTop(ILayoutRegion newRegion, ILayoutRegion targetRegion)
        {


            if (targetRegion.LayoutCategory != LayoutCategoryEnum.VerticalLinked)
            {
                targetRegion.ParentRegion.LinkPrevIfNeedSplitRegion(targetRegion, newRegion, LayoutCategoryEnum.VerticalLinked);

            }
            else
            {
                int targetHeight = (targetRegion.Height / 2) - LayoutSplitterConstant.Size;
                newRegion.Height = targetHeight;
                newRegion.Width = targetRegion.Width;
                targetRegion.Height = targetRegion.Height - targetRegion.Height/2;
                targetRegion.ParentRegion.LinkPrev(targetRegion, newRegion, LayoutCategoryEnum.VerticalLinked);

            }
            LayoutRegionManager.Instance.RecaulateMinSize();
        }
        /// <summary>
        /// Same as OnDockedInTop but links the new region after the target, so it lands below it.
        /// </summary>
        private void OnDockedInBottom(ILayoutRegion newRegion, ILayoutRegion targetRegion)
        {
            if (targetRegion.LayoutCategory != LayoutCategoryEnum.VerticalLinked)
            {
                targetRegion.ParentRegion.LinkAfterIfNeedSplitRegion(targetRegion, newRegion, LayoutCategoryEnum.VerticalLinked);

            }
            else
            {
                int targetHeight = (targetRegion.Height / 2)-LayoutSplitterConstant.Size;
                newRegion.Height = targetHeight;
                newRegion.Width = targetRegion.Width;
                targetRegion.Height = targetRegion.Height -targetRegion.Height/2;
                targetRegion.ParentRegion.LinkAfter(targetRegion, newRegion, LayoutCategoryEnum.VerticalLinked);

            }
            LayoutRegionManager.Instance.RecaulateMinSize();
        }
        /// <summary>
        /// Horizontal counterpart of OnDockedInTop: the new region is linked before the target and
        /// takes the rounded-down half of its width less one splitter, while the target keeps the
        /// rounded-up half.
        /// </summary>
        private void OnDockedInLeft(ILayoutRegion newRegion, ILayoutRegion targetRegion)
        {


            if (targetRegion.LayoutCategory != LayoutCategoryEnum.HorizontalLinked)
            {
                targetRegion.ParentRegion.LinkPrevIfNeedSplitRegion(targetRegion, newRegion, LayoutCategoryEnum.HorizontalLinked);

            }
            else
            {
                int targetWidth = (targetRegion.Width / 2) - LayoutSplitterConstant.Size;
                newRegion.Width = targetWidth;
                newRegion.Height = targetRegion.Height;
                targetRegion.Width = targetRegion.Width - targetRegion.Width/2;
                targetRegion.ParentRegion.LinkPrev(targetRegion, newRegion, LayoutCategoryEnum.HorizontalLinked);

            }
            LayoutRegionManager.Instance.RecaulateMinSize();
        }
        /// <summary>
        /// Horizontal counterpart of OnDockedInBottom: the new region is linked after the target,
        /// to its right, with the same width split as OnDockedInLeft.
        /// </summary>
        private void OnDockedInRight(ILayoutRegion newRegion, ILayoutRegion targetRegion)
        {


            if (targetRegion.LayoutCategory != LayoutCategoryEnum.HorizontalLinked)
            {
                targetRegion.ParentRegion.LinkAfterIfNeedSplitRegion(targetRegion, newRegion, LayoutCategoryEnum.HorizontalLinked);

            }
            else
            {
                int targetWidth = (targetRegion.Width / 2) - LayoutSplitterConstant.Size;
                newRegion.Width = targetWidth;
                newRegion.Height = targetRegion.Height;
                targetRegion.Width = targetRegion.Width - targetRegion.Width / 2;
                targetRegion.ParentRegion.LinkAfter(targetRegion, newRegion, LayoutCategoryEnum.HorizontalLinked);

            }
            LayoutRegionManager.Instance.RecaulateMinSize();
        }
        #region layout Provider
        /// <summary>
        /// An unknown category is ignored and the current provider stays in place.
        /// </summary>
        public void SwitchLayoutProvider(string layoutCategory)
        {
            LayoutProvider provider = null;
            if (m_layoutProviders.TryGetValue(layoutCategory, out provider))
            {

                this.SwitchLayoutProvider(provider);
            }
        }
        /// <summary>
        /// Saves the manager's last bounds and minimum size into the outgoing provider, then
        /// initializes the incoming provider if needed and takes its root, bounds and minimum size.
        /// Each provider keeps its own layout state across switches this way.
        /// </summary>
        public void SwitchLayoutProvider(LayoutProvider lp)
        {
            if (this.m_currentLayoutProvider != null)
            {
                this.m_currentLayoutProvider.OldNormalRegionBound = m_oldBounds;
                this.m_currentLayoutProvider.OldMinSize = m_oldMinsize;
            }
            this.m_currentLayoutProvider = lp;
            if (this.m_currentLayoutProvider != null)
            {
                if (!this.m_currentLayoutProvider.IsInitialized)
                {
                    this.m_currentLayoutProvider.InitLayout();
                }
            }
           m_rootRegion = m_currentLayoutProvider.RootRegion as LayoutCompositeRegion;
           m_oldBounds = m_currentLayoutProvider.OldNormalRegionBound;
           m_oldMinsize = m_currentLayoutProvider.OldMinSize;
                              
        }


        /// <summary>
        /// Does nothing until BeginInitLayout has set the client UI. A missing file, or a root
        /// element with no children, resets every provider to its defaults. Otherwise each child
        /// element whose ID attribute names a known provider is handed to that provider, and
        /// children with other or missing IDs are skipped. An empty file loads nothing and does not
        /// reset. The requested category is switched in last, which also overrides the switches
        /// made by ResetRegions.
        /// </summary>
        public void LoadRegions(string layoutCategory)
        {
            if (m_clientUI != null)
            {
                if (!File.Exists(layoutUserPreferPath))
                {
                    ResetRegions(m_clientUI);
                }
                else
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, external resources referenced by the file are not fetched
                    // while parsing.
                    doc.XmlResolver = null;
                    string content = File.ReadAllText(layoutUserPreferPath);
                    if (content != string.Empty)
                    {
                        
                        doc.LoadXml(content);
                        XmlNode root = doc.DocumentElement;
                        if (root != null)
                        {
                            if (root.ChildNodes.Count != 0)
                            {
                                foreach (XmlNode node in root.ChildNodes)
                                {
                                    LayoutProvider provider = null;
                                    XmlAttributeCollection attributes = node.Attributes;
                                    if (attributes != null)
                                    {
                                        XmlAttribute id = attributes["ID"];
                                        if (id != null)
                                        {

                                            if (this.m_layoutProviders.TryGetValue(node.Attributes["ID"].Value, out provider))
                                            {
                                                provider.LoadRegion(node, m_clientUI);
                                            }

                                        }
                                    }
                                }
                                

                            }
                            else
                            {
                                ResetRegions(m_clientUI);
                            }
                        }
                    }
                }
                this.SwitchLayoutProvider(layoutCategory);
            }
        }
        /// <summary>
        /// Switches to each provider before it resets, so the manager's root and bounds belong to
        /// that provider while it builds its default regions; the provider left current is
        /// whichever one the dictionary enumerates last.
        /// </summary>
        private void ResetRegions(LayoutClientUI hostUI)
        {

            foreach (KeyValuePair<string, LayoutProvider> pair in this.m_layoutProviders)
            {
               

                SwitchLayoutProvider(pair.Key);
                pair.Value.ResetRegions(hostUI);

            }

        }

        /// <summary>
        /// Writes one root element and lets every provider append its own section, creating the
        /// folder under the user profile if needed before saving over any existing file.
        /// </summary>
        public void SaveRegions()
        {

            XmlDocument doc = new XmlDocument();
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "utf-16", "yes");
            doc.AppendChild(dec);
            XmlElement root = doc.CreateElement("LayoutRegionCategoriesTag");
            doc.AppendChild(root);

            foreach (LayoutProvider prodiver in this.m_layoutProviders.Values)
            {
                prodiver.SaveRegions(doc, root, m_clientUI);
            }

            Directory.CreateDirectory(Path.GetDirectoryName(layoutUserPreferPath));
            doc.Save(layoutUserPreferPath);
        }
        #endregion
        public ILayoutCompositeRegion CreateCompositeRegion()
        {
            return m_currentLayoutProvider.CreateCompositeRegion();
        }
        /// <summary>
        /// The provider builds the bar, and it is added to the host panel's controls so that it is
        /// shown inside the docking panel.
        /// </summary>
        public LayoutSplitterBar CreateSpilitterBar(LayoutCategoryEnum linkedCategory)
        {
            LayoutSplitterBar stn = m_currentLayoutProvider.CreateSpilitterBar(linkedCategory);
            m_hostUI.Controls.Add(stn);
            return stn;
        }
        public void ShowSplitterBar()
        {
            m_currentLayoutProvider.ShowSplitterBar(this.m_hostUI);
        }
        public void HideSplitterBar()
        {
            m_currentLayoutProvider.HideSplitterBar(this.m_hostUI);

        }
        public void RegisterPinnedRegions(ILayoutRegion region)
        {
            this.m_currentLayoutProvider.RegisterPinnedRegions(region);
        }
        public void RegisterFloatingRegions(ILayoutRegion region)
        {
            this.m_currentLayoutProvider.RegisterFloatingRegions(region);
        }

        public void UnRegisterPinnedRegions(ILayoutRegion region)
        {
            this.m_currentLayoutProvider.UnRegisterPinnedRegions(region);
        }
        public void UnRegisterFloatingRegions(ILayoutRegion region)
        {
            this.m_currentLayoutProvider.UnRegisterFloatingRegions(region);
        }
    }
    #endregion
}
