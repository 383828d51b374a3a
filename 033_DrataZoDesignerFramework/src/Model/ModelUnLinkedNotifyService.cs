/*
 * Relation-change service used for removed links; it adds no behaviour to its base.
 */
namespace DrataZo.Designer.Framework.Model
{
    internal class ModelUnLinkedNotifyService : ModelRelationChangeNotifyService
    {
        public ModelUnLinkedNotifyService(string actionName)
            : base(actionName)
        {
        }
    }
}
