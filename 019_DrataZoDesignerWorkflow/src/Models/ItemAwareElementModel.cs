/*
 * Contract for elements that carry item data: a data state, an item definition reference, a
 * read-only ID, and a method to copy into another model.
 */
namespace DrataZo.Designer.Workflow.Models
{
    public interface ItemAwareElementModel
    {
        #region Expression
        DataStateModel DataState { get; set; }

        ItemDefinitionModel ItemSubjectRef { get; set; }
        #endregion

        #region Getter & Setter

        string ID { get; }

        #endregion

        void CopyTo(ItemAwareElementModel model);
    }
}
