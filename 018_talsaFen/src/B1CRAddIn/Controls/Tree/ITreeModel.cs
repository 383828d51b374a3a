using System.Collections;

namespace B1CRAddIn.Controls.Tree
{
    /// <summary>
    /// What TreeWithDataGrid asks of the data it shows: the children of a node, a null parent
    /// standing for the top of the tree.
    /// </summary>
    public interface ITreeModel
    {
        IEnumerable GetChildren(object parent);

        bool HasChildren(object parent);
    }
}
