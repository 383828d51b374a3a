/*
 * Declares the contracts of the shell's docking layout. An ILayoutRegion is a rectangle with
 * minimum and preferred sizes, resizing by edge, and links to a previous and a next region under a
 * composite parent. ILayoutCompositeRegion links child regions at either end or beside an existing
 * one, and ILayoutSimpleRegion holds a single ILayoutTarget. ILayoutContentContainer covers
 * controls that own content and can add it, remove it or swap it with another container.
 */
#region Using Directives

using System.Windows.Forms;
using System.Drawing;

#endregion Using Directives

namespace DrataZo.Designer.WinFormShell.Layout
{
    interface ILayoutCompositeRegion
        : ILayoutRegion
    {
        /// <summary>
        /// First and Last take only the region to link; Prev and After place newRegion beside
        /// recentRegion, and the IfNeedSplitRegion variants are separate entry points that take the
        /// same arguments.
        /// </summary>
        void LinkFirst(ILayoutRegion recentRegion, LayoutCategoryEnum linkedCategory);
        void LinkLast(ILayoutRegion recentRegion, LayoutCategoryEnum linkedCategory);
        void LinkPrev(ILayoutRegion recentRegion, ILayoutRegion newRegion, LayoutCategoryEnum linkedCategory);
        void LinkAfter(ILayoutRegion recentRegion, ILayoutRegion newRegion, LayoutCategoryEnum linkedCategory);
        void LinkPrevIfNeedSplitRegion(ILayoutRegion recentRegion, ILayoutRegion newRegion, LayoutCategoryEnum linkedCategory);
        void LinkAfterIfNeedSplitRegion(ILayoutRegion recentRegion, ILayoutRegion newRegion, LayoutCategoryEnum linkedCategory);
        void UnLink(ILayoutRegion recentRegion);
    }

    interface ILayoutContentContainer
    {
        void SwitchContent(ILayoutContentContainer other);
        Control Content
        {
            get;
        }

        void AddControl(Control child);

        void RemoveControl(Control child);
    }

    interface ILayoutSimpleRegion : ILayoutRegion
    {
        /// <summary>
        /// The region side of the pairing; an ILayoutTarget reaches its region through
        /// LayoutRegion, as CanvasViewContainerPresenter does.
        /// </summary>
        ILayoutTarget LayoutTarget
        {
            get;
            set;
        }
    }

    interface ILayoutRegion
    {
        Size MinSize
        {
            get;
            set;
        }

        Size PreferSize
        {
            get;
            set;
        }

        void ResizeWidthFromLeft(int widthOffset);

        /// <summary>
        /// Each resize comes with an overload whose flag says whether the preferred size is updated
        /// as well; the offset applies to the edge named in the method.
        /// </summary>
        void ResizeWidthFromLeft(int widthOffset, bool isAutoUpdatePreferSize);

        void ResizeWidthFromRight(int widthOffset);

        void ResizeWidthFromRight(int widthOffset, bool isAutoUpdatePreferSize);

        void ResizeHeightFromTop(int heightOffset);

        void ResizeHeightFromTop(int heightOffset, bool isAutoUpdatePreferSize);

        void ResizeHeightFromBottom(int heightOffset);

        void ResizeHeightFromBottom(int heightOffset, bool isAutoUpdatePreferSize);

        void InitLayout();

        void PerformLayout();

        int Left
        {
            get;
        }

        void SetTop(int topValue);

        int Top
        {
            get;
        }

        void SetLeft(int leftValue);

        int Right
        {
            get;
        }

        int Bottom
        {
            get;
        }

        int Width
        {
            get;
            set;
        }

        int Height
        {
            get;
            set;
        }

        Point Location
        {
            get;
            set;
        }

        Size Size
        {
            get;
            set;
        }

        Rectangle Bounds
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        string Description
        {
            get;
            set;
        }

        LayoutCategoryEnum LayoutCategory
        {
            get;
            set;
        }

        void LinkPrev(ILayoutRegion newRegion, LayoutCategoryEnum linkedCategory);

        void LinkAfter(ILayoutRegion newRegion, LayoutCategoryEnum linkedCategory);

        void UnLinkPrev();

        void UnLinkAfter();

        ILayoutRegion NextRegion
        {
            get;
        }

        ILayoutRegion PrevRegion
        {
            get;
        }

        /// <summary>
        /// The point is passed by reference, so an implementation can change the caller's point
        /// while it finds the region that was hit.
        /// </summary>
        ILayoutRegion GetLayoutRegion(ref Point hitTestLocation);

        ILayoutCompositeRegion ParentRegion
        {
            get;
        }

        /// <summary>
        /// The Old members form a second set of the same links as NextRegion, PrevRegion,
        /// ParentRegion and the link category; only OldLinkedCategory is writable.
        /// </summary>
        ILayoutRegion OldNextRegion
        {
            get;
        }

        ILayoutRegion OldPrevRegion
        {
            get;
        }

        ILayoutCompositeRegion OldParentRegion
        {
            get;
        }

        LayoutCategoryEnum OldLinkedCategory
        {
            get;
            set;
        }



        /// <summary>
        /// Recomputes MinSize; implementers must match the name exactly as it is spelled here.
        /// </summary>
        void RecaculateMinSize();
    }
}
