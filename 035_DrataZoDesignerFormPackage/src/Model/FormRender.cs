using System;
using System.Collections.Generic;
using System.Linq;
using DrataZo.Designer.FormPackage.Model;
using DrataZo.Designer.FormPackage.Controller;
/// <summary>
/// The render of FromModel
/// </summary>
namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// The render of FromModel
    /// </summary>
    public class ModelRender : DrataZo.Designer.Framework.Model.ModelRender
    {

        #region Property Name in XML for constructing model
        /// <summary>
        /// Data Source
        /// </summary>
        public const string DataSourceProperty = "DataSource";

        /// <summary>
        /// Create from list
        /// </summary>
        public const string ChooseFromListUID = "ChooseFromListUID";
     
        /// <summary>
        /// Button Type
        /// </summary>
        public const string ButtonType = "ButtonType";
        
        /// <summary>
        /// Bounds
        /// </summary>
        public const string Bounds = "Bounds";

        /// <summary>
        /// Default Button
        /// </summary>
        public const string DefaultButton = "DefaultButton";

        /// <summary>
        /// LinkedTo
        /// </summary>
        public const string LinkTo = "LinkTo";

        /// <summary>
        /// Set the property name of DataSource
        /// </summary>
        public const string DataSourceUID = "DataSourceUID";

        /// <summary>
        /// Back Color
        /// </summary>
        public const string BackColor = "BackColor";

        #endregion


        /// <summary>
        /// Set the collection of render information
        /// </summary>
        private HashSet<int> m_renderedInfo = null;

        /// <summary>
        /// Set the default render pane level is 1
        /// </summary>
        private int m_iPane;

        /// <summary>
        /// Storing the pane level of TabPageModel
        /// </summary>
        private List<int> m_paneList4Folders = null;

        /// <summary>
        /// The Services for the mode render
        /// </summary>
        Dictionary<string, DrataZo.Designer.Core.Interface.IModelPropertyRenderService> m_renderServcieMap;
        #region Construction

        /// <summary>
        /// Constructs a new <see cref="ModelRender"/>.
        /// </summary>
        public ModelRender() 
        {
            // Rendering starts at pane 1 until a caller sets Pane or SetInitialPaneLevel picks a
            // default from the first folder.
            m_iPane = 1;
            m_paneList4Folders = new List<int>();
            m_renderedInfo = new HashSet<int>();
        }
        #endregion

        /// <summary>
        /// the rendering preparation work of current rendering
        /// </summary>
        public override void Reset()
        {
            // Only the per-render bookkeeping is cleared; Pane keeps its value, so a new render
            // continues at whatever pane was last set.
            m_paneList4Folders.Clear();
            m_renderedInfo.Clear();
        }

        #region Properties

        /// <summary>
        /// Gets/Sets the rendered order number.
        /// </summary>
        public int Pane
        {
            // The getter is private, so outside code can choose the pane to render but cannot read
            // it back.
            private get 
            {
                 
                return m_iPane;
            }
            set
            {
                m_iPane = value;
            }
        }
      

        #endregion
        #region Protected Method
        /// <summary>
        /// Use BFS (breadth first search) to Render the Graph
        /// </summary>
        protected override void OnPerformCustomRender()
        {
            //Test Pane level

            if (!SetInitialPaneLevel(this.RootModel as DrataZo.Designer.Core.Interface.IVisualModel))
            {
                // A failed pane setup is only logged, and the pane is not recorded in
                // m_renderedInfo, so IsAlreadyRendered stays false for it.
                string strMsg = "Failed to set initial pane level";
                DrataZo.Common.Log.Instance.LogInfo(strMsg);
                return;
            }
            //Recoder the last render information
            m_renderedInfo.Add(Pane);
        }

        /// <summary>
        /// Measure the current render information is rendered
        /// </summary>
        /// <returns>true:currently render information is already had rendered, 
        /// otherwise is not rendered</returns>
        protected override bool IsAlreadyRendered()
        {
         
            // Rendering is tracked per pane number, not per model: once a pane is recorded, the
            // whole pane counts as rendered.
            if (!m_renderedInfo.Contains(Pane))
            {
                //no rendered
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Measure whether or not the current model can be rendered.
        /// If you need the last rendering, you can use this method to set 
        /// the model of the mark rendering.
        /// </summary>
        /// <param name="model">the rendering candidate model</param>
        /// <returns>
        /// true:model is already be rendered
        /// false:model is not candiate model    
        /// </returns>
        protected override bool IsRenderCandidate(DrataZo.Designer.Core.Interface.IVisualModel model)
        {
            if (model == null)
            {
                return false;
            }
            if (model.IsRendered)
            {
                //is already rendered
                return false;
            }
            //Decide in Pane 0, we render all the item when item is valid
            if (Pane == 0)
            {
                // Pane 0 renders every valid item regardless of its FromPane/ToPane range; models
                // that are not items always qualify.
                ItemModel visualModel = model as ItemModel;
                if (visualModel == null)
                {
                    return true;
                }
                // An item qualifies only if its Left, Top, Width and Height are all zero or more;
                // any negative value hides it.
                if (visualModel.Bounds.Left >= 0 && visualModel.Bounds.Top >= 0 &&
                    visualModel.Bounds.Width >= 0 && visualModel.Bounds.Height >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                //Decide according to the render pane level.
                ItemModel itemModel = model as ItemModel;

                if (itemModel == null)
                {
                    // Models that are not items, such as the form itself, are never filtered by
                    // pane.
                    return true;
                }

                if (itemModel.Bounds.Left < 0 || itemModel.Bounds.Top < 0 ||
                  itemModel.Bounds.Width < 0 ||  itemModel.Bounds.Height < 0)
                {
                    return false;
                }
                //Special deal with folder(TabPageModel)
                TabControlModel tabControlModel = itemModel as TabControlModel;

                // If is TabcontrolModel get first tabpagemodel to populate the 
                //  position of the tab control model so that pane levels
                //  get selected correctly
                if (tabControlModel != null)
                {
                    // The tab control takes its pane range from its first tab page, so it appears
                    // on the same panes as that page. This assumes GetFirstTabPageModel returns a
                    // page; a tab control with no pages would fail here.
                    TabPageModel tabPageModel = tabControlModel.GetFirstTabPageModel();
                    tabControlModel.FromPane = tabPageModel.FromPane;
                    tabControlModel.ToPane = tabPageModel.ToPane;
                }
                long fromPane = itemModel.FromPane;
                // A FromPane of 0 means no range was set, so the item shows on every pane.
                if (fromPane == 0)
                {
                    //The default minimum pane level is returned if the pane is not set.
                    return true;
                }
                long toPane = itemModel.ToPane;
                // A ToPane of 0 also means the range is open, even when FromPane is set.
                if (toPane == 0)
                {
                    //If the pane is not being set is returned by default second pane level.
                    return true;
                }
                // The range is inclusive at both ends: FromPane 2 and ToPane 3 show on panes 2 and
                // 3 but not on 1 or 4.
                if (fromPane <= Pane && Pane <= toPane)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion
        #region Private Method

        /// <summary>
        /// Set the initial render pane for each Model
        /// </summary>
        /// <param name="rootModel">model that need set initial pane</param>
        private bool SetInitialPaneLevel(DrataZo.Designer.Core.Interface.IVisualModel rootModel)
        {
            try
            {
                // With no root there is nothing to lay out, and this still counts as success.
                if (rootModel == null)
                {
                    return true;
                }
                // Note that we must use BFS to max number table before items.
                GetFolderPaneFunctor getFolderPaneFunctor = new GetFolderPaneFunctor(this);
                // The folder panes are collected in traversal order, so m_paneList4Folders[0] is
                // the pane of the first folder visited.
                rootModel.PostorderBFS(getFolderPaneFunctor);
                int defaultPane = 0;
                // Without folders the default pane stays 0, which IsRenderCandidate treats as
                // "show every valid item".
                if (m_paneList4Folders.Count > 0)
                {
                    defaultPane = Convert.ToInt32(m_paneList4Folders[0]);
                    if (defaultPane < 0)
                    {
                        // A negative folder pane is raised to 1, not to 0, so its items are still
                        // filtered by pane.
                        defaultPane = 1;
                    }
                }

                SortByPaneCommand SortByPaneCommand = new SortByPaneCommand();
                // FromPane and ToPane are both set to the same default, which sorts everything
                // onto that one pane.
                SortByPaneCommand.FromPane = SortByPaneCommand.ToPane = defaultPane;

                Designer.Framework.Controller.CommandManager.Instance.SilentInvokeCommand(SortByPaneCommand); 
                // The collected list is needed only for this call and is emptied so the next
                // render starts fresh.
                m_paneList4Folders.Clear();
            }
            catch (Exception e)
            {
                String strErrMsg = e.Message;
                Common.Log.Instance.LogInfo("Exception: " + strErrMsg);
                // Any exception is turned into a false return, and OnPerformCustomRender then
                // stops the render.
                return false;
            }
            return true;
        }

        /// <summary>
        /// GetFolderPaneAction is to get folder(TabPageModel) pane and stores it to member m_paneList4Folders
        /// </summary>
        /// <param name="model">IBaseModel</param>
        private void GetFolderPaneAction(DrataZo.Designer.Core.Interface.IVisualModel model)
        {
            ItemModel item = model as ItemModel;
            if (item == null)
            {
                return;
            }

            // Only it_FOLDER items add a pane; the cast below assumes every folder item is a
            // TabPageModel.
            if (item.Type != Enum.BoFormItemTypes.it_FOLDER)
            {
                return;

            }
            TabPageModel tabpage = item as TabPageModel;

            m_paneList4Folders.Add(tabpage.Pane);
        }

        /// <summary>
        /// Override this method to register the property name to the property render service class
        /// </summary>
        protected override void RegisterPropertyRenderServices()
        {
            // The base services are registered first, and then this class adds its own map.
            base.RegisterPropertyRenderServices();
            AddServices();
        }

        private void AddServices()
        {
            if (m_renderServcieMap == null)
            {
                m_renderServcieMap = new Dictionary<string, Designer.Core.Interface.IModelPropertyRenderService>();
            }
            try
            {
                // Dictionary.Add throws on a duplicate key, so calling AddServices a second time
                // on the same instance throws ArgumentException. The empty-string key holds the
                // fallback service.
                m_renderServcieMap.Add(string.Empty, new DefaultModelPropertyRenderService());
                m_renderServcieMap.Add(DataSourceProperty, new DataSourcePropertyRenderService());
                m_renderServcieMap.Add(ChooseFromListUID, new ChooseFromListUIDPropertyRenderService());
                m_renderServcieMap.Add(ButtonType, new ButtonTypeRenderService());
                m_renderServcieMap.Add(Bounds, new BoundsPropertyRenderService());
                m_renderServcieMap.Add(DefaultButton, new DefaultButtonRenderService());
                m_renderServcieMap.Add(LinkTo, new LinkToRenderService());
                m_renderServcieMap.Add(DataSourceUID, new DataSourceUIDRenderService());
                m_renderServcieMap.Add(BackColor, new BackColorRenderService());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        protected override void OnCustomizeRenderPropertyInfo(string renderServiceName, object model, System.Reflection.PropertyInfo propertyInfo, object propertyValue)
        {
            // A service name that is not in the map falls back to a new default service, so every
            // property is still forwarded.
            Designer.Core.Interface.IModelPropertyRenderService renderService = GetPropertyRenderService(renderServiceName);
            if (renderService == null)
            {
                // Using a default render service
                renderService = new DefaultModelPropertyRenderService();
            }
            string propertyName = propertyInfo.Name.ToString();
            renderService.InvokeRender(model, propertyName, propertyValue);
        }

        public Designer.Core.Interface.IModelPropertyRenderService GetPropertyRenderService(string serviceName)
        {
            Designer.Core.Interface.IModelPropertyRenderService renderService = null;
            if (m_renderServcieMap != null)
            {
                m_renderServcieMap.TryGetValue(serviceName, out renderService);
            }
            return renderService;
        }

        #endregion

        /// <summary>
        /// Gets the max value of pane in folder (TabPageModel)
        /// </summary>
        private class GetFolderPaneFunctor : DrataZo.Designer.Core.Interface.ModelFunctor
        {
            private ModelRender m_functionImplementor;

            public GetFolderPaneFunctor(ModelRender functionImplementor)
                : base(functionImplementor)
            {
                //Set the m_functionImplementor
                m_functionImplementor = functionImplementor;
            }
            /// <summary>
            /// GetFolderPaneFunction Invoke
            /// </summary>
            /// <param name="model">Current IBaseModel</param>
            public override void Invoke(DrataZo.Designer.Core.Interface.IBaseModel model)
            {
                // The model is passed on as IVisualModel; models that are not visual arrive as
                // null and GetFolderPaneAction skips them.
                m_functionImplementor.GetFolderPaneAction(model as DrataZo.Designer.Core.Interface.IVisualModel);

            }
        }
    }

    public class DefaultModelPropertyRenderService : DrataZo.Designer.Core.Interface.IModelPropertyRenderService
    {
        #region IServiceRenderProperty Members
        /// <summary>
        /// Render the property value
        /// </summary>
        /// <param name="model">Model that property belong to</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="propertyValue">Property value</param>
        public void InvokeRender(object model, string propertyName, Object propertyValue)
        {
            DrataZo.Designer.Core.Interface.IVisualModel item = model as DrataZo.Designer.Core.Interface.IVisualModel;
            // A null model or an empty property name is dropped without a notification.
            if (item != null && !string.IsNullOrEmpty(propertyName))
            {
                // The old value is passed as null because rendering applies a saved value rather
                // than recording a change.
                item.NotifyStatusChangedService.NotifyStatusChanged(propertyName, null, propertyValue);
            }
        }
        #endregion
    }

    /// <summary>
    /// Provides method to render DataSource object property value
    /// </summary>
    public class DataSourcePropertyRenderService : DrataZo.Designer.Core.Interface.IModelPropertyRenderService
    {
        #region IServiceRenderProperty Members

        public void InvokeRender(object model, string propertyName, Object propertyValue)
        {
            // An empty value skips binding. A null value throws here, because ToString is called
            // on it.
            if (string.IsNullOrEmpty(propertyValue.ToString()))
            {
                return;
            }
            IBind item = model as IBind;
            Type oldModeltype = model.GetType();
            // Reflection reads the private field m_alias from the model's runtime type. This needs
            // that exact field to be declared on that type, or GetValue fails on null.
            System.Reflection.FieldInfo fieldInfoOldAlias = oldModeltype.GetField("m_alias", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            string AliasName = fieldInfoOldAlias.GetValue(model).ToString();
            if (item != null)
            {
                DataSourceBind.BindDataSource(propertyValue, item);
                if (!string.IsNullOrEmpty(AliasName))
                {
                    // The alias is bound only after the data source, and only if one was saved.
                    DataSourceBind.BindAlias(AliasName, item);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Provides method to render ChooseFromListUID object property value
    /// </summary>
    public class ChooseFromListUIDPropertyRenderService : DrataZo.Designer.Core.Interface.IModelPropertyRenderService
    {
        #region IServiceRenderProperty Members

        public void InvokeRender(object model, string propertyName, Object propertyValue)
        {
            IBind item = model as IBind;
            bool bMultiSelection = false;


            if (item != null)
            {
                // The bind result tells whether the choose-from-list allows multiple selection,
                // and that flag is sent on instead of the raw UID.
                bMultiSelection = DataSourceBind.BindChooseFromList(propertyValue.ToString(), item);
            }
            DrataZo.Designer.Core.Interface.IVisualModel renderItem = model as DrataZo.Designer.Core.Interface.IVisualModel;
            if (renderItem != null)
            {
                renderItem.NotifyStatusChangedService.NotifyStatusChanged(propertyName, null, bMultiSelection);
            }

        }
        #endregion
    }

    public class BoundsPropertyRenderService : DrataZo.Designer.Core.Interface.IModelPropertyRenderService
    {
        #region IServiceRenderProperty Members

        public void InvokeRender(object model, string propertyName, Object propertyValue)
        {
            try
            {
                // Casting to Rectangle throws InvalidCastException for any other value type; the
                // catch below rethrows it unchanged.
                System.Drawing.Rectangle rect = (System.Drawing.Rectangle)propertyValue;
                // The form is always placed at (10, 10) with its saved size. Items are moved down
                // by the title bar height, so saved positions are relative to the client area.
                // LinkedButtonModel is checked before ItemModel and keeps a fixed 12x10 size.
                if (model is FormModel)
                {
                    (model as FormModel).Bounds = new System.Drawing.Rectangle(10, 10, rect.Width, rect.Height);
                }
                else if (model is DrataZo.Designer.FormPackage.Model.LinkedButtonModel)
                {
                    (model as LinkedButtonModel).Bounds = new System.Drawing.Rectangle(rect.Left, rect.Top + B1CustomControl.Design.B1Form.TitleBarHeight, 12, 10);
                }
                else if (model is DrataZo.Designer.FormPackage.Model.ItemModel)
                {
                    (model as ItemModel).Bounds = new System.Drawing.Rectangle(rect.Left, rect.Top + B1CustomControl.Design.B1Form.TitleBarHeight, rect.Width, rect.Height);
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        #endregion
    }

    public class ButtonTypeRenderService : DrataZo.Designer.Core.Interface.IModelPropertyRenderService
    {
        #region IServiceRenderProperty Members

        public void InvokeRender(object model, string propertyName, Object propertyValue)
        {

            ButtonModel item = model as ButtonModel;
            System.Type type = typeof(ButtonModel);

            // The button type is written directly to the private m_buttonType field; the chosen
            // type follows the property name, Image or Caption.
            System.Reflection.FieldInfo fieldInfoButtonTypeOld = type.GetField("m_buttonType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

            //Set the buttonType properties for the title or logo
            if (propertyName == "Image")
            {
                fieldInfoButtonTypeOld.SetValue(item, DrataZo.Designer.FormPackage.Enum.BoButtonTypes.bt_Image);
            }
            else if (propertyName == "Caption")
            {
                fieldInfoButtonTypeOld.SetValue(item, DrataZo.Designer.FormPackage.Enum.BoButtonTypes.bt_Caption);
            }
            // Any property name other than Image or Caption leaves the button type unchanged and
            // is only notified.
            item.NotifyStatusChangedService.NotifyStatusChanged(propertyName, null, propertyValue);
        }
        #endregion
    }

    public class DefaultButtonRenderService : DrataZo.Designer.Core.Interface.IModelPropertyRenderService
    {
        #region IServiceRenderProperty Members

        public void InvokeRender(object model, string propertyName, Object propertyValue)
        {
            FormModel fromModel = model as FormModel;
            DrataZo.Designer.FormPackage.Model.ButtonModel tempButtonModel = null;

            // The saved value is the UID of the default button; the handlers are attached only if
            // that UID names a ButtonModel.
            tempButtonModel = fromModel.GetItemsByUid(propertyValue.ToString()) as DrataZo.Designer.FormPackage.Model.ButtonModel;
            if (tempButtonModel != null)
            {
                // These handlers let the form react when its default button is deleted or gets a
                // new UID.
                tempButtonModel.RemoveItem += fromModel.ButtonDelete;
                tempButtonModel.UidChanged += fromModel.UidChanged;
            }
        }
        #endregion    
    }

    public class LinkToRenderService : DrataZo.Designer.Core.Interface.IModelPropertyRenderService
    {
        #region IServiceRenderProperty Members

        public void InvokeRender(object model, string propertyName, Object propertyValue)
        {
            //Get RootModel
            DrataZo.Designer.Framework.Controller.QueryModelCommand queryModelCommand = new DrataZo.Designer.Framework.Controller.QueryModelCommand();
            // The root form is fetched through a command because the linking item does not hold it
            // directly here.
            DrataZo.Designer.Framework.Controller.CommandManager.Instance.SilentInvokeCommand(queryModelCommand);
            FormModel fromModel = queryModelCommand.RootModel as FormModel;
            ItemModel tempModel = null;
            if (fromModel != null)
            {
                tempModel = fromModel.GetItemsByUid(propertyValue.ToString());
                if (tempModel != null)
                {
                    // The linking item subscribes to its target's delete and UID-change events so
                    // the link can follow them.
                    tempModel.RemoveItem += (model as ItemModel).ItemDelete;
                    tempModel.UidChanged += (model as ItemModel).ItemUidChanged;
                }
            }
        }
        #endregion    

    }

    /// <summary>
    /// UserDataSourceModel DataSourceUID Render
    /// </summary>
    public class DataSourceUIDRenderService : DrataZo.Designer.Core.Interface.IModelPropertyRenderService
    {
        #region IServiceRenderProperty Members

        public void InvokeRender(object model, string propertyName, Object propertyValue)
        {
            BaseDataSourceModel item = model as BaseDataSourceModel;
            item.NotifyStatusChangedService.NotifyStatusChanged("UniqueID", null, propertyValue);
            string strModel = "Model";
            // The data source type is the runtime class name cut at the first "Model". For
            // example, UserDataSourceModel gives UserDataSource. If the name has no "Model",
            // IndexOf returns -1 and Remove throws.
            int i = item.GetType().Name.IndexOf(strModel);
            item.NotifyStatusChangedService.NotifyStatusChanged("DataSourceType", null,
                         item.GetType().Name.Remove(i));
        }
        #endregion

    }

    /// <summary>
    /// BaceModel Color Render
    /// </summary>
    public class BackColorRenderService : DrataZo.Designer.Core.Interface.IModelPropertyRenderService
    {
        #region IServiceRenderProperty Members

        public void InvokeRender(object model, string propertyName, object propertyValue)
        {
            DrataZo.Designer.Core.Interface.IVisualModel propertyItem = model as DrataZo.Designer.Core.Interface.IVisualModel;
            if (propertyItem != null)
            {
                // An empty Color is shown as white, so a colour that was never set gets a visible
                // background.
                if ((System.Drawing.Color)propertyValue == System.Drawing.Color.Empty)
                {
                    propertyItem.NotifyStatusChangedService.NotifyStatusChanged(propertyName, null, System.Drawing.Color.White);
                }
                else
                {
                    propertyItem.NotifyStatusChangedService.NotifyStatusChanged(propertyName, null,
                                               propertyValue);
                }
            }
        }
        #endregion
    }
}
