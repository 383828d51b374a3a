/*
 * Publishes selection changes. Callers fill or replace the selected ID collection, which lives in
 * an Imp shared with one reused ModelSelectedEventArgs. OnApplyChange picks a default active ID
 * when none is set, then raises ModelSelected.
 */
using System;
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Framework.Model
{
    /// <summary>
    /// 选中变更服务，负责托管的模型被选中后发出的通知
    /// </summary>
    public class ModelSelectionNotifyService : IModelChangeNotifyService
    {
        /// <summary>
        /// 模型更新代理
        /// </summary>
        public event ModelSelectedEventHandler ModelSelected;

        public ModelSelectionNotifyService(string actionName)
            : base(actionName)
        {
            m_eventArgsImp = new ModelSelectedEventArgs.ModelSelectedEventArgsArgsImp();
            m_eventArgsImp.ModelIDs = new ModelIDCollection();
            m_eventArgsImp.ActionName = actionName;
            m_eventArgs = new ModelSelectedEventArgs(m_eventArgsImp);
        }        

        /// <summary>
        /// 选中的模型IDs
        /// </summary>
        public ModelIDCollection SelectedModelIDs
        {
            get
            {
                return m_eventArgsImp.ModelIDs;
            }
            set
            {
                // Replaces the collection reference in the shared Imp; the value must not be null,
                // since OnApplyChange reads it unconditionally.
                m_eventArgsImp.ModelIDs = value;
            }
        }
        
        protected override void OnApplyChange()
        {            
            // With no active ID and a non-empty set, the IDs are sorted in place and the first
            // becomes active: {"7", "12"} sorts to {"12", "7"}, so "12" becomes active. An empty
            // set leaves the active ID unset, and an existing active ID leaves the order
            // untouched.
            if (this.SelectedModelIDs.ActiveModelID == null 
                || this.SelectedModelIDs.ActiveModelID == string.Empty)
            {
                if (this.SelectedModelIDs.Count > 0)
                {
                    SelectedModelIDs.Sort();
                    this.SelectedModelIDs.ActiveModelID = this.SelectedModelIDs[0];
                }                
            }

            if (ModelSelected != null)
            {
                ModelSelected(m_eventArgs);
            }
        }

        private ModelSelectedEventArgs.ModelSelectedEventArgsArgsImp m_eventArgsImp;
        private ModelSelectedEventArgs m_eventArgs;
    }         
}
