using System.Collections.Generic;

namespace UDOFormXmlGen
{
    /// <summary>
    /// General interface for layout processor
    /// </summary>
    interface IItemLayoutable
    {
        /// <summary>
        /// Arranges the given item tags as one group.
        /// </summary>
        void PerformLayout(List<ItemTag> itemTags);
    }
}
