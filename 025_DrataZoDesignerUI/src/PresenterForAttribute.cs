using System;
using System.Windows.Forms;

namespace DrataZo.Designer.UI
{
    /// <summary>
    /// Marks a presenter with the kind of view it presents and where that view docks.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PresenterForAttribute : Attribute
    {
        public Type ViewType { get; set; }

        public DockStyle Location { get; set; }
    }
}
