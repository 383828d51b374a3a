/// <summary>
/// This code try to give a schema mergability so that we can merge their various tags in one tag group.
/// When user need to merge some existing tags, he/she need to implement this interface and add to merge map so that merging can happen
/// </summary>
namespace UDOFormXmlGen
{
    /// <summary>
    /// Provide Mergability feature so that tag can be added to Merge map
    /// </summary>
    public interface ISchemaMergable
    {
        /// <summary>
        /// Implementers register their tags in the given collection so they can be merged into one
        /// tag group.
        /// </summary>
        void AddToMergeMap(ItemsTagArr itemTagArr);
    }
}
