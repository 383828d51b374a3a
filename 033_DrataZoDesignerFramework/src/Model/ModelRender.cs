/*
 * Abstract renderer that puts a tree of models into the active view model. PerformRender walks
 * from RootModel with PreorderBFS, passing a functor that calls Render for each IVisualModel.
 * Render adds the model, marks it rendered, re-applies attributed properties through reflection,
 * and then sends the model-added and model-initialized notifications. When NeedUpdateLink is set,
 * a second walk sends a link notification for each link-line model. Subclasses shape the work
 * through IsAlreadyRendered, IsRenderCandidate, OnCustomizeRenderPropertyInfo,
 * OnPerformCustomRender and Reset.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.Core.Env;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using System.Reflection;
using System.Collections;
using DrataZo.Designer.Framework.Env;

namespace DrataZo.Designer.Framework.Model
{
    public abstract class ModelRender : IModelRender
    {
        #region 闭包
       
        /// <summary>
        /// 在回调方法中实现Render数据逻辑的逻辑
        /// </summary>
        private class RenderFunctor : ModelFunctor
        {
            private ModelRender m_functionImplementor;
            public RenderFunctor(ModelRender functionImplementor)
                : base(functionImplementor)
            {
                m_functionImplementor = functionImplementor;
            }
            /// <summary>
            /// Models that are not IVisualModel are skipped without error.
            /// </summary>
            public override void Invoke(IBaseModel model)
            {
                IVisualModel renderModel = model as IVisualModel;
                if (renderModel != null)
                {
                    m_functionImplementor.Render(renderModel);
                }
            }
        }

        /// <summary>
        /// 在回调方法中实现Link数据逻辑的逻辑
        /// </summary>
        private class LinkFunctor : ModelFunctor
        {
            private ModelRender m_functionImplementor;
            public LinkFunctor(ModelRender functionImplementor)
                : base(functionImplementor)
            {
                m_functionImplementor = functionImplementor;
            }
            public override void Invoke(IBaseModel model)
            {
                IVisualModel renderModel = model as IVisualModel;
                if (renderModel != null)
                {
                    m_functionImplementor.UpdateLink(renderModel);
                }
            }
        }
        #endregion

        #region 数据成员        
        /// <summary>
        /// Looked up before a property's declared attribute in RenderInfo, so an entry here takes
        /// precedence; starts empty.
        /// </summary>
        private Dictionary<PropertyInfo, ModelCustomizeRenderAttribute> m_customAttributes;
        private IBaseModel m_rootModel;
        private bool m_bNeedUpdateLink;
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public ModelRender()
        {
            // With these defaults, a new renderer renders nothing until RootModel is set and sends
            // no link notifications.
            this.RootModel = null;
            this.NeedUpdateLink = false;

            m_customAttributes = new Dictionary<PropertyInfo, ModelCustomizeRenderAttribute>();
            // Called from the base constructor, so an override runs before the derived constructor
            // body; derived fields assigned in that body are still at their defaults.
            RegisterPropertyRenderServices();
        }
        #endregion

        #region 属性成员
        public IBaseModel RootModel
        {
            protected get
            {
                return m_rootModel;
            }
            set
            {
                m_rootModel = value;
            }
        }
        public bool NeedUpdateLink
        {
            get
            {
                return m_bNeedUpdateLink;
            }
            set
            {
                m_bNeedUpdateLink = value;
            }

        }

        #endregion

        #region 抽象方法
        /// <summary>
        /// 重置方法，可以动态切换Model树而无需更换ModelRender
        /// </summary>
        public abstract void Reset();     
        #endregion
       
        #region 公共方法

        public bool PerformRender()
        {
             // With the default IsAlreadyRendered returning false, every call walks the whole tree
             // again. The result is true on every path, including when there is no root.
             if (this.IsAlreadyRendered())
            {
                return true;
            }
            if (m_rootModel == null)
            {
                return true;
            }
            
            //1:创建BaseModel的Render
            RenderFunctor renderFunction = new RenderFunctor(this);
            m_rootModel.PreorderBFS((ModelFunctor)renderFunction);

            //2:加上连接点的Render，因为连接点一般在基础模型之后产生
            if (this.NeedUpdateLink)
            {
                // Runs as a separate walk after all models are added, so each link notification
                // names source and target models already announced by ModelAdded.
                LinkFunctor linkFunction = new LinkFunctor(this);
                m_rootModel.PreorderBFS((ModelFunctor)linkFunction);
            }

            // Called last, after both walks, so the subclass hook sees every model already added.
            this.OnPerformCustomRender();
            return true;
        }

        /// <summary>
        /// 执行可以的Render，具体的Render方式交由子类的派生类实现
        /// </summary>
        protected virtual void OnPerformCustomRender()
        {
        }

        /// <summary>
        /// 判断是否已经渲染过了，如果已经渲染过了，则返回
        /// </summary>
        /// <returns></returns>
        protected virtual bool IsAlreadyRendered()
        {
            return false;
        }

        /// <summary>
        /// 引起ViewModel连接线模型链接的值变化
        /// </summary>
        /// <param name="model"></param>
        private void UpdateLink(IVisualModel model)
        {
            // Only link lines produce a notification; other visual models return at once.
            if (model is ILinkLineModel)
            {
                ILinkLineModel linkModel = model as ILinkLineModel;
                BaseViewModel viewModel = DesignerEnvironment.Instance.ActiveViewModel;
                if (viewModel == null)
                {
                    return;
                }
                // The view model must hold a ModelRelationChangeNotifyService under this key;
                // otherwise the as cast yields null and the next line throws
                // NullReferenceException.
                ModelRelationChangeNotifyService notifyService = viewModel.GetService(NotifyServiceEnum.ModelLinkedNotifyService) as ModelRelationChangeNotifyService;
                // All four fields are overwritten on each call because the RelationData object is
                // shared by every notification from this service.
                notifyService.RelationData.LinkModelID = linkModel.GetLinkLineModelID();
                notifyService.RelationData.SourceModelID = linkModel.GetSourceNodeModelID();
                notifyService.RelationData.TargetModelID = linkModel.GetTargetNodeModelID();
                notifyService.RelationData.RelationParam = linkModel.Points;


                viewModel.Notify(notifyService);
            }
        }
        #endregion

        #region 内部方法
        protected virtual bool IsRenderCandidate(IVisualModel model)
        {
            return true;
        }

        /// <summary>
        /// 渲染方法
        /// </summary>
        /// <param name="model">需要被Render的模型</param>
        private void Render(IVisualModel model)
        {
            if(model == null)
            {
                return;
            }    

            // Lets a subclass exclude models before any view-model work; the default accepts every
            // visual model.
            if (!IsRenderCandidate(model))
            {
                return;
            }

            BaseViewModel viewModel = DesignerEnvironment.Instance.ActiveViewModel;
            if (viewModel == null) { return; }           

            model.AddToViewModel(viewModel);

            model.IsRendered = true;

            //获取属性值
            PropertyInfo[] infoList = model.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty); 
            // Reflects over the model's public instance properties; only those carrying a refresh
            // attribute are re-applied.
            RenderInfo(infoList, model);
            
            ModelAddedNotifyService addedService = viewModel.GetService(NotifyServiceEnum.ModelAddedNotifyService) as ModelAddedNotifyService;
            // IVisualModel must also be an IBaseModel; otherwise the as cast yields null and
            // reading ID throws.
            addedService.CurrentModelID = (model as IBaseModel).ID;
            if ((model as IBaseModel).Container != null)
            {
                addedService.ContainerModelID = ((model as IBaseModel).Container as IBaseModel).ID;
            }
            else
            {
                // Set explicitly because the service's event arguments are reused; without this
                // branch, a root model would carry the previous model's container ID.
                addedService.ContainerModelID = String.Empty;
            }
            viewModel.Notify(addedService);

            // Sent after ModelAdded so that initialization handlers run for a model already
            // announced to the view model.
            ModelInitializedNotifyService initService = viewModel.GetService(NotifyServiceEnum.ModelInitializedNotifyService) as ModelInitializedNotifyService;
            initService.RequestedModelID = (model as IBaseModel).ID;
            viewModel.Notify(initService);
        }

        /// <summary>
        /// 处理属性信息
        /// </summary>
        /// <param name="propertyInfoList"></param>
        /// <param name="model"></param>
        private void RenderInfo(PropertyInfo[] propertyInfoList, Object model)
        {
            Type type = typeof(ModelCustomizeRenderAttribute);

            foreach (PropertyInfo info in propertyInfoList)
            {
                ModelCustomizeRenderAttribute attribute = null;
                // Uses an entry from m_customAttributes when present; otherwise reads the
                // attribute declared on the property or inherited from a base declaration.
                if (!m_customAttributes.TryGetValue(info, out attribute))
                {
                    attribute = Attribute.GetCustomAttribute(info, type, true) as ModelCustomizeRenderAttribute;
                }

                //如果需要刷新，并且这个属性值不为Null，
                if (attribute != null && attribute.IsNeedRefresh)
                {
                    // The value is read once, and a null value skips both the custom render and
                    // any recursion into collection items.
                    object propertyValue = info.GetValue(model, null);
                    if (propertyValue != null)
                    {
                        // The property itself is handled before its items, so a list property is
                        // re-applied first and then each element's own attributed properties are
                        // processed.
                        this.OnCustomizeRenderPropertyInfo(attribute.RenderServiceName, model, info, propertyValue);

                        if (attribute.IsCollection)
                        {
                            // An IsCollection property must hold an IList with non-null elements,
                            // or the loop or GetType throws. Recursion depth follows the nesting:
                            // a list whose elements hold another attributed list recurses two
                            // levels.
                            foreach (object obj in (propertyValue as IList))
                            {
                                PropertyInfo[] newProperties = obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty);
                                RenderInfo(newProperties, obj);
                            }
                        }
                    }
                }
            }
        }

        #endregion
        #region 道具Render服务方法
        /// <summary>
        /// 道具Render服务方法
        /// </summary>
        protected virtual void RegisterPropertyRenderServices()
        {

        }

        /// <summary>
        /// Writes the value back through the same setter, so any setter side effects run again.
        /// renderServiceName is ignored here and is left for overrides that pick a render service.
        /// </summary>
        protected virtual void OnCustomizeRenderPropertyInfo(string renderServiceName, object model, PropertyInfo propertyInfo, object propertyValue)
        {
            propertyInfo.SetValue(model, propertyValue, null);
        }
        #endregion
    }
}
