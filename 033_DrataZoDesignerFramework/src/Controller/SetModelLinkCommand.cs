/*
 * Reconnects a link model to a new source and target by sending the view model's linked-notify
 * service an updated relation record. Undo sends the old source and target instead. The command
 * changes no model directly; the receivers of the notification do. RelationParam carries a
 * before/after pair: element 0 goes out on execute and element 1 on undo.
 */
using System;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Model;


namespace DrataZo.Designer.Framework.Controller
{
    public class SetModelLinkCommand : ModelCommand
    {
        #region Method

        protected override void OnExecute()
        {
            ModelRelationChangeNotifyService relationChangeNotifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelLinkedNotifyService) as ModelRelationChangeNotifyService;
            // The cast requires RelationParam to be an object array, and element 0 is the value
            // for the new link.
            relationChangeNotifyService.RelationData.RelationParam = ((Object[])RelationParam)[0];
            relationChangeNotifyService.RelationData.LinkModelID = LinkModelID;
            // Missing IDs are sent as empty strings rather than null, for both source and target.
            relationChangeNotifyService.RelationData.SourceModelID = NewSourceModelID??string.Empty;
            relationChangeNotifyService.RelationData.TargetModelID = NewTargetModelID ?? string.Empty;
            CurrentViewModel.Notify(relationChangeNotifyService);
        }

        protected override void OnUnDoExecute()
        {
            ModelRelationChangeNotifyService relationChangeNotifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelLinkedNotifyService) as ModelRelationChangeNotifyService;
            // Undo sends element 1 with the old endpoints through the same
            // ModelLinkedNotifyService, so to the receivers an undo looks like just another link
            // change.
            relationChangeNotifyService.RelationData.RelationParam = ((Object[])RelationParam)[1];
            relationChangeNotifyService.RelationData.LinkModelID = LinkModelID;
            relationChangeNotifyService.RelationData.SourceModelID = OldSourceModelID ?? string.Empty;
            relationChangeNotifyService.RelationData.TargetModelID = OldTargetModelID ?? string.Empty;
            CurrentViewModel.Notify(relationChangeNotifyService);
        }

        #endregion

        #region  Member Fields

        private string m_linkModelID;

        private string m_oldTargetModelID;

        private string m_newTargetModelID;

        private string m_newSourceModelID;

        private string m_oldSourceModelID;

        /// <summary>
        /// Stored as a plain object, but read only as Object[] at indices 0 and 1.
        /// </summary>
        private Object m_relationParam;

        // 虚线. 连线代表的ModelID

        public string LinkModelID
        {
            get
            {
                return m_linkModelID;
            }
            set
            {
                m_linkModelID = value;
            }
        }

        /// <summary>
        /// Used only by undo; a null value is sent as an empty string.
        /// </summary>
        public string OldTargetModelID
        {
            get
            {
                return m_oldTargetModelID;
            }
            set
            {
                m_oldTargetModelID = value;
            }
        }

        /// <summary>
        /// Used only by execute; a null value is sent as an empty string.
        /// </summary>
        public string NewTargetModelID
        {
            get
            {
                return m_newTargetModelID;
            }
            set
            {
                m_newTargetModelID = value;
            }
        }

        // 实线. 新的SourceModelID
        public string NewSourceModelID
        {
            get
            {
                return m_newSourceModelID;
            }
            set
            {
                m_newSourceModelID = value;
            }
        }
        // 实线. 旧的SourceModelID
        public string OldSourceModelID
        {
            get
            {
                return m_oldSourceModelID;
            }
            set
            {
                m_oldSourceModelID = value;
            }
        }

        

        public object RelationParam
        {
            get
            {
                return m_relationParam;
            }
            set
            {
                m_relationParam = value;
            }
        }

        #endregion
    }
}
