/*
 * Declares a single Build method that receives one item tag together with the cached tag array.
 */
namespace DrataZo.Designer.Framework
{
    internal interface IItemSpecificBuilder
    {
        /// <summary>
        /// 针对特定种类的ItemTag创建控件等附属对象
        /// </summary>
        /// <param name="specificTag">要创建附属对象的ItemTag</param>
        void Build(ItemTag specificTag, ItemsTagArr cachedItemTags);
    }
}
