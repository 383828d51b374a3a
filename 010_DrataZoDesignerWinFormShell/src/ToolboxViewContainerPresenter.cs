/*
 * Hosts toolbox presenters, which must be WinForms controls, in a layout form and shows one of
 * them at a time. Drag-and-drop from every added toolbox is passed on to LayoutRegionManager.
 * Activation swaps visibility between the control last activated, held in m_lastToolbox, and the
 * new one.
 */
using System;
using System.Windows.Forms;
using DrataZo.Designer.Framework;

namespace DrataZo.Designer.WinFormShell
{
    using DrataZo.Designer.WinFormShell.Layout;
    using DrataZo.Designer.UI.Interface;

    internal class ToolboxViewContainerPresenter
        : LayoutForm
        , DrataZo.Designer.Core.Interface.IViewContainerPresenter
    {
        public ToolboxViewContainerPresenter()
        {
        }
        #region IViewContainerPresenter impl

        public void OnHandleViewActive(DrataZo.Designer.Core.Interface.IViewPresenter viewPresenter)
        {
            Control presenterControl = viewPresenter as System.Windows.Forms.Control;
            // Hiding the previous toolbox first keeps at most one visible through this path;
            // activating the same one again only keeps it shown.
            if (m_lastToolbox != null && m_lastToolbox != presenterControl)
            {
                m_lastToolbox.Visible = false;
            }
            presenterControl.Visible = true;
            m_lastToolbox = presenterControl;
        }

        public void OnHandleViewAdd(DrataZo.Designer.Core.Interface.IViewPresenter viewPresenter)
        {
            IToolboxPresenter toolboxPresenter = (viewPresenter as IToolboxPresenter);
            // Items dropped from this toolbox are handed to the layout manager's drag-drop
            // handling.
            toolboxPresenter.ItemDragDroped += new ItemDragDropEventHandler(toolboxPresenter_ItemDragDroped);
            Control childControl = null;
            if (toolboxPresenter is Control)
            {
                childControl = toolboxPresenter as Control;
            }
            else
            {
                // A presenter that is not a Control cannot be hosted, so the add stops with an
                // exception.
                throw new Exception("Toolbox type not supported.");
            }
            AddControl(childControl);
            childControl.BringToFront();
        }

        void toolboxPresenter_ItemDragDroped(DrataZo.Interface.IDragableItem eventSource)
        {
            LayoutRegionManager.Instance.DoDragDrop(eventSource);
        }

        public void OnHandleViewRemove(DrataZo.Designer.Core.Interface.IViewPresenter viewPresenter)
        {

        }

        public void OnHandleViewOpen(DrataZo.Designer.Core.Interface.IViewPresenter viewPresenter)
        {
            // Open and close only show or hide the control; presenters that are not controls are
            // ignored.
            Control viewControl = viewPresenter as Control;
            if (viewControl != null)
            {
                viewControl.Show();
            }
        }

        public void OnHandleViewClose(DrataZo.Designer.Core.Interface.IViewPresenter viewPresenter)
        {
            Control viewControl = viewPresenter as Control;
            if (viewControl != null)
            {
                viewControl.Hide();
            }
        }

        #endregion
        /// <summary>
        /// The toolbox control activated last; it is null until the first activation, so that
        /// activation hides nothing.
        /// </summary>
        private Control m_lastToolbox;
    }
}
