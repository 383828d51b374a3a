/*
 * Holds the geometry of one visual model and reports each change through the view model it belongs
 * to. Setting Bounds, Location or Size clamps the value so neither coordinate is negative and each
 * side is at least 10. The setter then stores the value and calls NotifyStatusChanged with the old
 * and new values, boxed as objects. Notifications go out only after AddToViewModel has set the
 * owning view model; before that, changes are stored silently.
 */
using System.Drawing;
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Core.Model
{
    public class BaseVisualModelImp
    {
        #region Field
        private Rectangle m_bounds;
        private Size m_defaultSize;
        private Size m_minSize;
        private BaseViewModel m_viewModel;
        private IVisualModel m_model;
        #endregion

        public BaseVisualModelImp(IVisualModel model)
        {
            m_model = model;
        }

        public Rectangle Bounds
        {
            get { return m_bounds; }
            set
            {
                // Example: {X=-5, Y=20, W=4, H=30} is stored as {X=0, Y=20, W=10, H=30}, and
                // listeners receive the clamped rectangle rather than the value that was passed
                // in.
                if (value.Left < 0 || value.Top < 0 ||
                    value.Height < 10 || value.Width < 10)
                {
                    Rectangle rect = value;

                    if (rect.Left < 0) rect.X = 0;
                    if (rect.Top < 0) rect.Y = 0;
                    if (rect.Height < 10) rect.Height = 10;
                    if (rect.Width < 10) rect.Width = 10;

                    object oldValue = m_bounds;
                    m_bounds = rect;
                    NotifyStatusChanged("Bounds", oldValue, rect);

                    return;
                }
                // The old value is captured before the assignment so listeners see both states.
                object tvalue = m_bounds;
                m_bounds = value;
                NotifyStatusChanged("Bounds", tvalue, value);
            }
        }

        public Size DefaultSize
        {
            get { return m_defaultSize; }
            // Stored as given, with no clamping and no notification.
            set { m_defaultSize = value; }
        }

        public virtual Point Location
        {
            get { return m_bounds.Location; }
            set
            {
                // Only the position is clamped and the size in m_bounds is left unchanged; for
                // example, (-3, 7) is stored as (0, 7).
                if (value.X < 0 || value.Y < 0)
                {
                    Point loc = value;

                    if (loc.X < 0) loc.X = 0;
                    if (loc.Y < 0) loc.Y = 0;

                    object oldValue = m_bounds.Location;
                    // Writing through the field updates the struct in place and bypasses the
                    // Bounds setter, so only a Location notification is raised.
                    m_bounds.Location = loc;
                    NotifyStatusChanged("Location", oldValue, loc);

                    return;
                }
                object tvalue = m_bounds.Location;
                m_bounds.Location = value;
                NotifyStatusChanged("Location", tvalue, value);
            }
        }

        public Size Size
        {
            get { return m_bounds.Size; }
            set
            {
                // Example: 200x5 becomes 200x10, and the location is left unchanged.
                if (value.Height < 10 || value.Width < 10)
                {
                    Size size = value;

                    if (size.Height < 10) size.Height = 10;
                    if (size.Width < 10) size.Width = 10;

                    object oldValue = m_bounds.Size;
                    m_bounds.Size = size;
                    NotifyStatusChanged("Size", oldValue, size);

                    return;
                }
                object tvalue = m_bounds.Size;
                m_bounds.Size = value;
                NotifyStatusChanged("Size", tvalue, value);
            }
        }

        public Size MinSize
        {
            get { return m_minSize; }
            set
            {
                // MinSize is stored without clamping and is not used to limit Size or Bounds.
                object tvalue = m_minSize;
                m_minSize = value;
                NotifyStatusChanged("MinSize", tvalue, m_minSize);
            }
        }

        public virtual void NotifyStatusChanged(string propertyName, object oldValue, object newValue)
        {
            // Without a view model the new value is kept, but nothing is notified.
            if (m_viewModel != null)
            {
                // Relies on the view model having a NotifyStatusChangedService registered under
                // that service's full type name. All four fields go into the service's one shared
                // args object before Notify, so handlers must read them during the call.
                NotifyStatusChangedService service = m_viewModel.GetService(NotifyStatusChangedService.ServiceType) as NotifyStatusChangedService;
                service.EventArgsImp.ModelID = m_model.ID;
                service.EventArgsImp.PropertyName = propertyName;
                service.EventArgsImp.OldValue = oldValue;
                service.EventArgsImp.NewValue = newValue;
                m_viewModel.Notify(service);
            }
        }

        public virtual void AddToViewModel(BaseViewModel viewModel)
        {
            // The view model is stored first so that later property changes reach it.
            m_viewModel = viewModel;
            FigureCreatedNotifyService service = m_viewModel.GetService(FigureCreatedNotifyService.ServiceType)
                                                         as FigureCreatedNotifyService;
            service.EventArgsImp.ModelID = m_model.ID;
            service.EventArgsImp.ModelType = m_model.ModelType;
            // The creation notification runs before AddChild, so during its handlers GetModel
            // cannot yet find this model.
            m_viewModel.Notify(service);

            m_viewModel.AddChild(m_model);
        }

        public virtual void RemoveFromViewModel(BaseViewModel viewModel)
        {
            // Removes the model by ID from the view model passed in, which may not be the stored
            // one, then detaches so later changes are not reported.
            viewModel.RemoveChild(m_model.ID);
            m_viewModel = null;
        }

        public virtual IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            // The base version makes no copy and returns null.
            return null;
        }
    }
}
