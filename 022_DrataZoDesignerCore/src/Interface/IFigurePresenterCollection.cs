/*
 * Declares an enumerable, indexable set of figure presenters that supports add, lookup and clear,
 * and marks one presenter as active.
 */
using System.Collections;
namespace DrataZo.Designer.Core.Interface
{
    public interface IFigurePresenterCollection:IEnumerable
    {
        void Add(IFigurePresenter target);
        int Count  { get;}
        IFigurePresenter this[int index] { get;}
        bool Contains(IFigurePresenter target);
        void Clear();
        IFigurePresenter ActiveFigurePresenter { get; }
    }
}
