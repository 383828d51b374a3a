/*
 * Relation-change service used for new links; it adds no behaviour to its base.
 */
namespace DrataZo.Designer.Framework.Model
{
    internal class ModelLinkedNotifyService : ModelRelationChangeNotifyService
    {
        public ModelLinkedNotifyService(string actionName)
            : base(actionName)
        {
        }
    }
}
