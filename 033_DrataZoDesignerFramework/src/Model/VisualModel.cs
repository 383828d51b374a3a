/*
 * A model with on-screen geometry. Bounds, location, size, default size and minimum size are
 * stored in a BaseVisualModelImp created with this instance. Adding to, removing from and copying
 * into a view model, and status notifications, are forwarded to that helper too. Only the rendered
 * flag is kept here. Bounds, Location, Size and IsRendered are virtual so subclasses can intercept
 * them, while DefaultSize and MinSize always go straight to the helper.
 */
using System.Drawing;
using System.ComponentModel;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Framework.Model
{
    public class VisualModel : BaseModel, IVisualModel
    {
        private BaseVisualModelImp m_visualModelImp;

        /// <summary>
        /// Starts false, and only the IsRendered setter changes it.
        /// </summary>
        bool m_isRendered;

        public VisualModel(string modelID)
            : base(modelID)
        {
            m_visualModelImp = new BaseVisualModelImp(this);
            this.m_isRendered = false;
        }

        /// <summary>
        /// Copies only Bounds. The target must implement IVisualModel; otherwise the as-cast gives
        /// null and the assignment throws.
        /// </summary>
        public override void CopyTo(IBaseModel model)
        {
            (model as IVisualModel).Bounds = this.Bounds;
        }

        /// <summary>
        /// Assigns Bounds to itself, so whatever the Bounds setter does, including a subclass
        /// override, runs again with the unchanged value.
        /// </summary>
        public override void Refresh() {
            this.Bounds = this.Bounds;
        }

        #region IVisualModel

        /// <summary>
        /// Hidden from property grids, like every member of this region.
        /// </summary>
        [BrowsableAttribute(false)]
        public virtual Rectangle Bounds
        {
            get
            {
                return m_visualModelImp.Bounds;
            }
            set
            {
                m_visualModelImp.Bounds = value;
            }
        }

        [BrowsableAttribute(false)]
        public Size DefaultSize
        {
            get
            {
                return m_visualModelImp.DefaultSize;
            }
            set
            {
                m_visualModelImp.DefaultSize = value;
            }
        }

        [BrowsableAttribute(false)]
        public virtual Point Location
        {
            get
            {
                return m_visualModelImp.Location;
            }
            set
            {
                m_visualModelImp.Location = value;
            }
        }

        [BrowsableAttribute(false)]
        public virtual Size Size
        {
            get
            {
                return m_visualModelImp.Size;
            }
            set
            {
                m_visualModelImp.Size = value;
            }
        }

        [BrowsableAttribute(false)]
        public Size MinSize
        {
            get
            {
                return m_visualModelImp.MinSize;
            }
            set
            {
                m_visualModelImp.MinSize = value;
            }
        }

        [BrowsableAttribute(false)]
        public virtual bool IsRendered
        {
            get
            {
                return m_isRendered;
            }
            set
            {
                this.m_isRendered = value;
            }
        }

        #endregion

        public override void NotifyStatusChanged(string propertyName, object oldValue, object newValue)
        {
            m_visualModelImp.NotifyStatusChanged(propertyName, oldValue, newValue);
        }

        /// <summary>
        /// Add the model to viewModel.If the model has childModel, it will add all the childModel to viewModel recursively.
        /// This method will not add the models which have relationship with current model.
        /// </summary>
        /// <param name="viewModel"></param>
        public virtual void AddToViewModel(BaseViewModel viewModel)
        {
            m_visualModelImp.AddToViewModel(viewModel);
        }

        public virtual void RemoveFromViewModel(BaseViewModel viewModel)
        {
            m_visualModelImp.RemoveFromViewModel(viewModel);
        }

        /// <summary>
        /// Returns whatever copy the helper produces.
        /// </summary>
        public virtual IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            return m_visualModelImp.CopyToViewModel(viewModel);
        }
    }
}
