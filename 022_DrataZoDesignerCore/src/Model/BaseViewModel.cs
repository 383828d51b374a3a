/*
 * Holds visual models keyed by ID, plus change-notification services keyed by a type string and
 * created by reflection from NotifyServiceTag descriptions. Models and their helpers fetch a
 * service with GetService, fill in its shared event-argument object, and pass it to Notify, which
 * runs the service's ApplyChange. AddService must already have run for a given key before anything
 * asks for it, because GetService returns null for unknown keys.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Factory;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Config;

namespace DrataZo.Designer.Core.Model
{
    public abstract class BaseViewModel
    {
        protected string m_Category;
        private string m_ID;
        private Dictionary<string, IModelChangeNotifyService> m_serviceMap;
        private IModelChangeNotifyService m_propertyChangeNotifyService;
        private Dictionary<string, IVisualModel> m_models;

        public BaseViewModel(ViewModelTag viewModelTag)
        {
            m_models = new Dictionary<string, IVisualModel>();
            // Unless GetHashCode is overridden, this is an object hash, so two live view models
            // can share the same ID.
            m_ID = this.GetHashCode().ToString();
            m_serviceMap = new Dictionary<string, IModelChangeNotifyService>();
            m_Category = viewModelTag.Category;
        }

        #region Propertys
        public string Category
        {
            get { return m_Category; }
        }

        public string ID
        {
            get { return m_ID; }
        }

        internal IModelChangeNotifyService PropertyChangeNotifyService
        {
            get { return m_propertyChangeNotifyService; }
            set { m_propertyChangeNotifyService = value; }
        }
        #endregion

        public IModelChangeNotifyService GetService(string serviceType)
        {
            IModelChangeNotifyService notifyService = null;
            // On a miss, TryGetValue leaves notifyService null; a null serviceType throws
            // ArgumentNullException.
            m_serviceMap.TryGetValue(serviceType, out notifyService);
            return notifyService;
        }

        public void AddService(NotifyServiceTag serviceTag)
        {
            string strService = serviceTag.ServiceAssembly;
            string strServiceType = serviceTag.ServiceType;
            // Creates the service from ServiceAssembly and ServiceType and passes TriggerAction as
            // the only constructor argument, which matches the actionName constructor of the
            // notify services.
            IModelChangeNotifyService service = CreationFactory<IModelChangeNotifyService>.Create(strService,
                                                                                       strServiceType,
                                                                                       new object[] 
                                                                                       { serviceTag.TriggerAction});
            // Adding the same ServiceType twice makes Dictionary.Add throw ArgumentException.
            // Lookups elsewhere use the service class's full type name, so the tag's ServiceType
            // must be exactly that string for GetService to find it.
            m_serviceMap.Add(serviceTag.ServiceType,service);
        }

        public void Notify(IModelChangeNotifyService service)
        {
            service.ApplyChange();
        }

        public void NotifyPropertyChange(string name, object value)
        {
            if(m_propertyChangeNotifyService != null)
            {
                NotifyStatusChangedService service = m_propertyChangeNotifyService as NotifyStatusChangedService;
                // Only PropertyName and NewValue are written here; ModelID and OldValue keep
                // whatever the previous notification left in the shared args.
                service.EventArgsImp.PropertyName = name;
                service.EventArgsImp.NewValue = value;

                Notify(service);
            }
        }

        public IVisualModel GetModel(string modelID)
        {
            // A null or empty ID returns null before the lookup, which avoids the
            // ArgumentNullException a null key would raise.
            if (string.IsNullOrEmpty(modelID))
                return null;
            IVisualModel script = null;
            m_models.TryGetValue(modelID, out script);
            return script;
        }

        public virtual void AddChild(IVisualModel model)
        {
            // A null model is rejected with InvalidOperationException.
            if (model == null)
                throw new InvalidOperationException("model does not implement IVisualModel interface!");

            // A model whose ID is already present is ignored, so the first registration for an ID
            // stays.
            if (!m_models.ContainsKey(model.ID))
                m_models.Add(model.ID, model);
        }

        public bool IsContains(IVisualModel model)
        {
            // Matching is by ID only, so a different object with the same ID counts as contained.
            return m_models.ContainsKey(model.ID);
        }

        public virtual void RemoveChild(string modelID)
        {
            // An ID that is not present is ignored, with no error.
            if (m_models.ContainsKey(modelID))
            {
                m_models.Remove(modelID);
            }
        }

        public virtual void Clear()
        {
            m_models.Clear();
        }
    }
}
