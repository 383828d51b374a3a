/*
 * Default IBaseModel implementation. It holds an ID fixed at construction, a parent container
 * reference, a lazily computed type string, and a notifier that routes status changes back into
 * the model's own virtual NotifyStatusChanged. Most lifecycle hooks are empty virtual methods that
 * subclasses override. The two traversals recurse through any model that is also an
 * ICompositeModel and call the functor on a parent either before or after its children.
 */
using System.Collections.Generic;
using DrataZo.Designer.Core.Interface;
using System.ComponentModel;

namespace DrataZo.Designer.Core.Model
{
    public abstract class BaseModel : IBaseModel
    {
        private string m_id;
        private ICompositeModel m_container;
        private IModelStatusChangedNotifyService m_notifyStatusChangedService;
        private string m_modelType;

        public BaseModel(string modelID)
        {
            m_id = modelID;
            // This calls a virtual method from the constructor, so an override runs before the
            // subclass constructor body has set any of its own fields.
            if (m_notifyStatusChangedService == null)
                m_notifyStatusChangedService = OnCreateNotifyStatusChangeService(this);
        }

        protected virtual IModelStatusChangedNotifyService OnCreateNotifyStatusChangeService(IBaseModel model)
        {
            // The notifier wraps this instance, so a status change sent through the service
            // reaches this model's NotifyStatusChanged override.
            return new StatusNotifier(this);
        }

        [Browsable(false)]
        public string ModelType
        {
            get
            {
                // ToString, the full type name unless overridden, is cached on first read; an
                // empty result is recomputed on each later read.
                if (m_modelType == null || m_modelType == string.Empty)
                {
                    m_modelType = this.ToString();
                }
                return m_modelType;
            }
        }

        #region IBaseModel Members

        public virtual void CopyTo(IBaseModel model)
        {
            
        }

        public virtual void Refresh()
        {
        }

        public virtual void OnRestore()
        {
        }

        public virtual void InitializeDefaultProperty()
        {
        }

        public virtual void SetSite(object site)
        {
        }

        public virtual void OnDelete()
        {
        }

        public virtual void NotifyStatusChanged(string propertyName, object oldValue, object newValue)
        {
            
        }

        /// <summary>
        /// Invokes the functor on this model first and then recurses into each child in the
        /// container's enumeration order, so a parent is always seen before any of its descendants.
        /// </summary>
        public void PreorderBFS(ModelFunctor functor)
        {
            functor.Invoke(this);

            ICompositeModel subModels = this as ICompositeModel;

            if (subModels != null)
            {
                // The composite enumerates key/value pairs, and only the values are visited.
                foreach(KeyValuePair<string,IBaseModel> subModel in subModels)
                {
                    subModel.Value.PreorderBFS(functor);
                }
            }
        }

        /// <summary>
        /// Recurses into every child before invoking the functor on this model, so the deepest
        /// descendants are handled first and the root last.
        /// </summary>
        public void PostorderBFS(ModelFunctor functor)
        {
            ICompositeModel subModels = this as ICompositeModel;

            if (subModels != null)
            {
                foreach (KeyValuePair<string, IBaseModel> subModel in subModels)
                {
                    subModel.Value.PostorderBFS(functor);
                }
            }
            functor.Invoke(this);
        }

        [Browsable(false)]
        public string ID
        {
            get { return m_id; }
        }

        [Browsable(false)]
        public ICompositeModel Container
        {
            get
            {
                return m_container;
            }
            set
            {
                // Only this setter assigns the container; BaseModel never sets it itself.
                m_container = value;
            }
        }

        [Browsable(false)]
        public IModelStatusChangedNotifyService NotifyStatusChangedService
        {
            get { return m_notifyStatusChangedService; }
        }

        #endregion

        #region IUniqueDescribeable 成员

        public void Serialize(ISerializer serializer)
        {
            // Passes this whole model to the serializer and does nothing else.
            serializer.Serialize(this);
        }

        #endregion

        #region private class StatusNotifier : IModelStatusChangedNotifyService

        /// <summary>
        /// Lets the model be handed out as an IModelStatusChangedNotifyService while forwarding
        /// each call to BaseModel.NotifyStatusChanged, which is empty unless a subclass overrides
        /// it.
        /// </summary>
        private class StatusNotifier : IModelStatusChangedNotifyService
        {
            public StatusNotifier(BaseModel model)
            {this.m_model = model;}
            public void NotifyStatusChanged(string propertyName, object oldValue, object newValue)
            {
                m_model.NotifyStatusChanged(propertyName, oldValue, newValue);
            }

            private BaseModel m_model;
        }

        #endregion
    }
}
