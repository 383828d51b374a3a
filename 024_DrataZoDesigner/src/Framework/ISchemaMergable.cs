/*
 * Contract with one method that takes an item tag array for a merge map.
 */
namespace DrataZo.Designer.Framework
{
    public interface ISchemaMergable
    {
        void AddToMergeMap(ItemsTagArr itemTagArr);
    }
}
