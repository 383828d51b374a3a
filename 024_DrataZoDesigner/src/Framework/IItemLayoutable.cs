/*
 * Declares one layout operation that is applied to a list of item tags.
 */
using System.Collections.Generic;

namespace DrataZo.Designer.Framework
{
    internal interface IItemLayoutable
    {
        void PerformLayout(List<ItemTag> itemTags);
    }
}
