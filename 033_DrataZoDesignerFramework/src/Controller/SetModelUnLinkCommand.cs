/*
 * Removes a link model's connection by notifying the view model's unlinked service with empty
 * source and target IDs. Undo sends the old source and target through the linked service. The
 * command changes no model directly; listeners of those services act on the relation data.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Model;


namespace DrataZo.Designer.Framework.Controller
{
    public class SetModelUnLinkCommand : ModelCommand
    {
        #region Method

        protected override void OnExecute()
        {
            ModelRelationChangeNotifyService relationChangeNotifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelUnLinkedNotifyService) as ModelRelationChangeNotifyService;
            // RelationParam is passed through unchanged in both directions, unlike the link
            // command, which indexes into an array.
            relationChangeNotifyService.RelationData.RelationParam = RelationParam;
            relationChangeNotifyService.RelationData.LinkModelID = LinkModelID;
            // Empty strings, not null, mark the absence of both endpoints.
            relationChangeNotifyService.RelationData.SourceModelID = string.Empty;
            relationChangeNotifyService.RelationData.TargetModelID = string.Empty;
            CurrentViewModel.Notify(relationChangeNotifyService);
        }

        protected override void OnUnDoExecute()
        {
            // Undo uses the linked service rather than the unlinked one, so a restore looks the
            // same as making a link. Null old IDs become empty strings.
            ModelRelationChangeNotifyService relationChangeNotifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelLinkedNotifyService) as ModelRelationChangeNotifyService;
            relationChangeNotifyService.RelationData.RelationParam = RelationParam;
            relationChangeNotifyService.RelationData.LinkModelID = LinkModelID;
            relationChangeNotifyService.RelationData.SourceModelID = OldSourceModelID ?? string.Empty;
            relationChangeNotifyService.RelationData.TargetModelID = OldTargetModelID ?? string.Empty;
            CurrentViewModel.Notify(relationChangeNotifyService);
        }

        #endregion

        #region  Member Fields

        // 虚线
        public string LinkModelID
        {
            get;
            set;
        }

        public string OldSourceModelID
        {
            get;
            set;
        }

        public string OldTargetModelID
        {
            get;
            set;
        }

        public object RelationParam
        {
            get;
            set;
        }

        #endregion
    }
}
