/*
 * Hosts common views in a layout form, where each view presenter is its own control. Adding a view
 * notifies it first, then either docks it to fill the form or, if it is already a child, makes it
 * visible again. Activating a view only brings it to the front.
 */
using System;
using System.Windows.Forms;

namespace DrataZo.Designer.WinFormShell
{
    using DrataZo.Designer.Core.Interface;
    using DrataZo.Designer.WinFormShell.Layout;


    /// <summary>
    /// view container for common view, such as Dialog?
    /// </summary>
    internal class CommonViewContainerPresenter : LayoutForm,  IViewContainerPresenter
    {
        #region IViewContainerPresenter 成员

        public void OnHandleViewActive(Core.Interface.IViewPresenter viewPresenter)
        {
            Control viewControl = viewPresenter as Control;
            viewControl.BringToFront();
        }

        public void OnHandleViewAdd(Core.Interface.IViewPresenter viewPresenter)
        {
            viewPresenter.Activated();
            Control viewControl = viewPresenter as Control;
            // Membership is checked against this form's Controls, so a view added a second time is
            // reused and not added again.
            if (!this.Controls.Contains(viewControl))
            {
                AddControl(viewControl);
                viewControl.Dock = DockStyle.Fill;
                viewControl.BringToFront();
            }
            else
            {
                viewControl.Visible = true;
            }
        }

        public void OnHandleViewRemove(Core.Interface.IViewPresenter viewPresenter)
        {
            Control viewControl = viewPresenter as Control;
            RemoveControl(viewControl);
        }

        public void OnHandleViewOpen(Core.Interface.IViewPresenter viewPresenter)
        {
        }

        public void OnHandleViewClose(Core.Interface.IViewPresenter viewPresenter)
        {
        }

        #endregion
    }
}
