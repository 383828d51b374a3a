using System.Linq;

/// <summary>
/// Class to builp up an item from specific factor
/// </summary>
namespace UDOFormXmlGen
{
    /// <summary>
    /// General interface for specific factor
    /// </summary>
    interface IItemSpecificBuilder
    {
        /// <summary>
        /// Builds the item from its specific settings. The cache gives access to items built
        /// earlier.
        /// </summary>
        void Build(ItemTag specificTag, ItemsTagArr cachedItemTags);
    }
}
