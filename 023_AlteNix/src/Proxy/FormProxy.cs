/*
 * Routes SAP Business One UI events to per-form-type handler objects held in static registries.
 * Each subclass registers itself through SelfReg, which files it by FormType, by its MenuUID and
 * under each of its HandlingMenus. The static Dispath methods then look up the target by the
 * event's form type or menu UID and call the matching virtual On handler. The Application and
 * Company properties and the registries are shared static state. Application must be set before
 * right-click dispatch reads live forms, and a proxy must be registered before events for its form
 * type can reach it. Exceptions in dispatch and registration are caught and written to Log, not
 * rethrown.
 */
using System;
using System.Collections.Generic;
using SAPbouiCOM;
using SAPbobsCOM;

namespace AlteNix.Proxy
{
    public abstract class FormProxy
    {
        /// <summary>
        /// Shared by every proxy and set through the Application property. It is read when
        /// dispatching right-click events and when raising BeforeClosed and Update, and subclasses
        /// use it to find or load forms.
        /// </summary>
        private static SAPbouiCOM.Application m_app = null;
        private static SAPbobsCOM.Company m_company = null;
        protected string m_srf = null;
        protected SAPbouiCOM.Form m_b1Form = null;
        /// <summary>
        /// Keyed by FormType, with at most one proxy per type, because SelfReg removes any earlier
        /// entry before adding. Item, data and right-click dispatch, GetInstance and the static
        /// OpenForm all look here.
        /// </summary>
        protected static Dictionary<string, FormProxy> m_formsProxies = new Dictionary<string, FormProxy>();
        /// <summary>
        /// Keyed by MenuUID and read by OpenFormByMenu; a later registration with the same key
        /// overwrites the earlier proxy.
        /// </summary>
        protected static Dictionary<string, FormProxy> m_menuEntries = new Dictionary<string, FormProxy>();
        /// <summary>
        /// Keyed by menu UID; several proxies may share one menu, each listed at most once, and
        /// DispathMenuEvent calls them in list order.
        /// </summary>
        protected static Dictionary<string, List<FormProxy>> m_menuEvents = new Dictionary<string, List<FormProxy>>();
        /// <summary>
        /// Folder of the entry executable, computed once when the type is first used;
        /// ScriptEditorFormProxy, for example, reads ScriptEditor.srf from its Proxys subfolder
        /// under it.
        /// </summary>
        protected static string m_exePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);

        public static SAPbobsCOM.Company Company
        {
            get { return FormProxy.m_company; }
            set { FormProxy.m_company = value; }
        }

        public SAPbouiCOM.Form B1Form
        {
            get { return m_b1Form; }
        }
        
        public static void DispathMenuEvent(ref MenuEvent pVal, out bool BubbleEvent)
        {
            // Defaulted first so the out parameter holds true when no proxy listens to the menu or
            // an exception is caught.
            BubbleEvent = true;
            try
            {
                if (m_menuEvents.ContainsKey(pVal.MenuUID))
                {
                    List<FormProxy> formProxys;
                    m_menuEvents.TryGetValue(pVal.MenuUID, out formProxys);
                    // Each handler overwrites BubbleEvent, so the value returned is the one set by
                    // the last proxy in the list, not a combination of all of them.
                    foreach (var formProxy in formProxys)
                    {
                        formProxy.OnMenuEvent(ref pVal, out BubbleEvent);
                    }
                }
            }
            catch (Exception e)
            {
                AlteNix.Util.Log.Instance.LogInfo(e.Message);
            }
        }

        public static void DispathFormDataEvent(ref BusinessObjectInfo boInfo, out bool BubbleEvent)
        {
            BubbleEvent = true;
            try
            {
                // Data events are matched by FormTypeEx, the same string SelfReg stores from
                // FormType.
                if (m_formsProxies.ContainsKey(boInfo.FormTypeEx))
                {
                    FormProxy formProxy;
                    m_formsProxies.TryGetValue(boInfo.FormTypeEx, out formProxy);
                    formProxy.OnFormDataEvent(ref boInfo,out BubbleEvent);
                }
            }
            catch (Exception e)
            {
                AlteNix.Util.Log.Instance.LogInfo(e.Message);
            }
        }

        /// <summary>
        /// Returns the registered proxy for a form type, or null when none is registered or the
        /// lookup throws.
        /// </summary>
        public static FormProxy GetInstance(string formType)
        {
            try
            {
                if (m_formsProxies.ContainsKey(formType))
                {
                    FormProxy formProxy;
                    m_formsProxies.TryGetValue(formType, out formProxy);
                    return formProxy;
                }
                return null;
            }
            catch (Exception e)
            {
                AlteNix.Util.Log.Instance.LogInfo(e.Message);
                return null;
            }
        }

        public static SAPbouiCOM.Application Application
        {
            get { return m_app; }
            set { FormProxy.m_app = value; }
        }

        /// <summary>
        /// Open Window from FormUID
        /// </summary>
        public static FormProxy OpenForm(string formUID)
        {
            try
            {
                // The argument is matched against the FormType keys, so it must equal a proxy's
                // FormType. The proxy's own OpenForm does the loading, and null comes back on no
                // match or when opening throws, which is logged.
                if (m_formsProxies.ContainsKey(formUID))
                {
                    FormProxy formProxy;
                    m_formsProxies.TryGetValue(formUID, out formProxy);
                    formProxy.OpenForm();
                    return formProxy;
                }
                return null;
            }
            catch (Exception e)
            {
                AlteNix.Util.Log.Instance.LogInfo(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Open Window from MenuID
        /// </summary>
        public static FormProxy OpenFormByMenu(string menuUID)
        {
            try
            {
                // Works like OpenForm but is keyed by the MenuUID a proxy declared, so a menu
                // click can open its form.
                if (m_menuEntries.ContainsKey(menuUID))
                {
                    FormProxy formProxy;
                    m_menuEntries.TryGetValue(menuUID, out formProxy);
                    formProxy.OpenForm();
                    return formProxy;
                }
                return null;
            }
            catch (Exception e)
            {
                AlteNix.Util.Log.Instance.LogInfo(e.Message);
                return null;
            }
        }

        public static void DispathItemEvent(string FormUID, ref ItemEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            try
            {
                // The key is the event's FormTypeEx, not the FormUID argument; FormUID is only
                // passed on to the handler.
                if (m_formsProxies.ContainsKey(pVal.FormTypeEx))
                {
                    FormProxy formProxy;
                    m_formsProxies.TryGetValue(pVal.FormTypeEx, out formProxy);
                    formProxy.OnItemEvent(FormUID, ref pVal, out BubbleEvent);
                }
            }
            catch (Exception e)
            {
                AlteNix.Util.Log.Instance.LogInfo(e.Message);
            }
        }

        public static void DispathRightClickEvent(ref ContextMenuInfo eventInfo, out bool BubbleEvent)
        {
            BubbleEvent = true;
            try{
                // ContextMenuInfo carries only the form UID, so the type is read from the live
                // form. If Forms.Item fails, the catch logs it and BubbleEvent stays true.
                String formTypeEx = Application.Forms.Item(eventInfo.FormUID).TypeEx;
                if (m_formsProxies.ContainsKey(formTypeEx))
                {
                    FormProxy formProxy;
                    m_formsProxies.TryGetValue(formTypeEx, out formProxy);
                    formProxy.OnRightClickEvent(ref eventInfo,out BubbleEvent);
                }
            }
            catch (Exception e)
            {
                AlteNix.Util.Log.Instance.LogInfo(e.Message);
            }
        }

        /// <summary>
        /// A newer proxy of the same FormType replaces the older one. A newer proxy with the same
        /// MenuUID likewise replaces the older menu entry.
        /// </summary>
        protected void SelfReg(FormProxy self)
        {
            try
            {
                // Removing first lets a newer proxy of the same type replace the older one, since
                // the Dictionary.Add at the end throws on a duplicate key. The key comes from
                // this.FormType while the other entries use self; the two agree when called as
                // SelfReg(this), as ScriptEditorFormProxy does.
                if (m_formsProxies.ContainsKey(this.FormType))
                {
                    m_formsProxies.Remove(this.FormType);
                }
                if (self.MenuUID != null)
                {
                    m_menuEntries[self.MenuUID] = self;
                }
                if (self.HandlingMenus != null)
                {
                    foreach (var menuUid in self.HandlingMenus)
                    {
                        List<FormProxy> proxies;
                        if (m_menuEvents.ContainsKey(menuUid))
                        {
                            m_menuEvents.TryGetValue(menuUid, out proxies);
                            // The Contains check keeps a re-registering proxy from being listed
                            // twice under one menu, which would make it handle each menu event
                            // twice.
                            if (!proxies.Contains(self))
                            {
                                proxies.Add(self);
                            }
                        }
                        else
                        {
                            proxies = new List<FormProxy>();
                            proxies.Add(self);
                            m_menuEvents.Add(menuUid, proxies);
                        }
                    }
                }
                // Added last, so if any step above throws, the catch logs it and this proxy is not
                // in the type registry.
                m_formsProxies.Add(this.FormType, self);
            }
            catch (Exception e)
            {
                AlteNix.Util.Log.Instance.LogInfo(e.Message);
            }
        }

        protected void UnRegSelf(FormProxy self)
        {
            try
            {
                // Reverses SelfReg. Emptied lists stay in m_menuEvents, and DispathMenuEvent
                // simply loops over nothing for them.
                if (m_formsProxies.ContainsKey(this.FormType))
                {
                    m_formsProxies.Remove(this.FormType);
                }
                if (self.MenuUID != null && m_menuEntries.ContainsKey(self.MenuUID))
                {
                    m_menuEntries.Remove(self.MenuUID);
                }
                if (self.HandlingMenus != null)
                {
                    foreach (var menuUid in self.HandlingMenus)
                    {
                        List<FormProxy> proxies;
                        if (m_menuEvents.ContainsKey(menuUid))
                        {
                            m_menuEvents.TryGetValue(menuUid, out proxies);
                            if (proxies.Contains(self))
                            {
                                proxies.Remove(self);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AlteNix.Util.Log.Instance.LogInfo(e.Message);
            }
        }

        /// <summary>
        /// 当自定义窗口上有数据事件的时候发生的事件
        /// </summary>
        protected virtual void OnFormDataEvent(ref BusinessObjectInfo boInfo, out bool BubbleEvent)
        {
            // The default lets the event continue in the application; an override sets false to
            // stop it.
            BubbleEvent = true;
        }

        /// <summary>
        /// 当自定义窗口上有页面事件的时候发生的事件
        /// </summary>
        protected virtual void OnItemEvent(string FormUID, ref ItemEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            // BeforeClosed fires only on the before-action pass of a form close, with the closing
            // form as sender and null event args.
            if (pVal.EventType.Equals(BoEventTypes.et_FORM_CLOSE) && pVal.Before_Action && this.BeforeClosed != null)
            {
                BeforeClosed(Application.Forms.Item(pVal.FormUID), null);
            }
            // Update fires when item "1" is clicked on the before-action pass while FormMode is 2,
            // again with the form as sender.
            if (pVal.EventType.Equals(BoEventTypes.et_CLICK) && pVal.FormMode == 2
                && pVal.Before_Action && pVal.ItemUID == "1"  && this.Update!=null)
            {
                Update(Application.Forms.Item(pVal.FormUID), null);
            }
        }

        /// <summary>
        /// 当自定义窗口上有菜单事件的时候发生的事件
        /// </summary>
        protected virtual void OnMenuEvent(ref MenuEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
        }

        /// <summary>
        /// 当自定义窗口上有右键事件的时候发生的事件
        /// </summary>
        protected virtual void OnRightClickEvent(ref ContextMenuInfo eventInfo, out bool BubbleEvent)
        {
            BubbleEvent = true;
        }

        /// <summary>
        /// Does nothing here; subclasses load and show their form, and the static OpenForm and
        /// OpenFormByMenu call it.
        /// </summary>
        public virtual void OpenForm()
        {
            
        }

        public virtual BoFormObjectEnum ObjectEnum
        {
            // The base value is -1 cast to the enum; a subclass overrides it to give its object
            // type.
            get { return (BoFormObjectEnum)(-1); }
        }

        /// <summary>
        /// 表单对应的菜单UID
        /// </summary>
        public virtual string MenuUID
        {
            // Null means no menu entry, so SelfReg and UnRegSelf skip m_menuEntries.
            get { return null; }
        }

        /// <summary>
        /// 该表单关联的系统菜单
        /// </summary>
        public virtual string[] HandlingMenus
        {
            // Null means the proxy is added to no list in m_menuEvents.
            get { return null; }
        }

        /// <summary>
        /// FormProxy是否为UserForm
        /// </summary>
        public abstract bool IsUserForm { get; }

        /// <summary>
        /// 表单类型
        /// </summary>
        public abstract string FormType { get; }

        /// <summary>
        /// 关闭之前发生的事件，不能有对formUID的任何操作
        /// </summary>
        public event EventHandler BeforeClosed;

        /// <summary>
        /// 关闭之后发生的事件，若要获取FormUID，可以使用Forms.ActiveForm
        /// </summary>
        public event EventHandler AfterClosed;

        public event EventHandler Update;
    }
}
