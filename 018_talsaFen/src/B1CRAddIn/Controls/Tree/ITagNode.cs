using System.Collections.Generic;

namespace B1CRAddIn.Controls.Tree
{
    /// <summary>
    /// A node of the model as TreeWithDataGrid shows it: its name and source text, and for a leaf
    /// one translation per language column. Setting Translation merges the given languages into the
    /// node's own.
    /// </summary>
    public interface ITagNode
    {
        string Name { get; }

        string Text { get; }

        bool Leaf { get; set; }

        bool IsLocked { get; set; }

        Dictionary<string, string> Translation { get; set; }
    }
}
