/*
 * Declares an enumerable set of base models tied to one view-model ID.
 */
using System.Collections;
namespace DrataZo.Designer.Core.Interface
{
    public interface IModelCollection:IEnumerable
    {
        int Count { get; }
        string ViewModelID { get; }
        void Add(IBaseModel m);
        void Clear();
    }
}
