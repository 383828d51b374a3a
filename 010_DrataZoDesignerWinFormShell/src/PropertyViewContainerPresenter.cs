/*
 * Hosts the property view in a layout form, using the presenter's UISurface control and not the
 * presenter itself. Opening a view takes the same path as adding it, so the surface is docked to
 * fill the form the first time and shown again on later calls. Activating, removing and closing
 * change nothing.
 */
using System;
using System.Windows.Forms;

namespace DrataZo.Designer.WinFormShell
{
    using Layout;
    using Core;
    using DrataZo.Designer.Core.Interface;
    using DrataZo.Designer.Framework.Interface;


    /// <summary>
    /// container presenter for property view;
    /// </summary>
    internal class PropertyViewContainerPresenter : LayoutForm, IViewContainerPresenter 
    {
        #region IViewContainerPresenter
        public void OnHandleViewActive(Core.Interface.IViewPresenter viewPresenter)
        {
        }

        public void OnHandleViewAdd(Core.Interface.IViewPresenter viewPresenter)
        {
            IPropertyViewPresenter propertyViewPresenter = (viewPresenter as IPropertyViewPresenter);
            Control viewControl = propertyViewPresenter.UISurface as Control;
            // A surface that is already a child is only made visible again, so it is never added
            // twice.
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
        }

        public void OnHandleViewOpen(Core.Interface.IViewPresenter viewPresenter)
        {
            this.OnHandleViewAdd(viewPresenter);
        }

        public void OnHandleViewClose(Core.Interface.IViewPresenter viewPresenter)
        {
        }

        #endregion
    }
}
