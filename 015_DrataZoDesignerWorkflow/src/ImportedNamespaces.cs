// Files of this package (015, 029, 031) import these namespaces and use none of their types; they
// are declared here so that the imports resolve.
namespace B1
{
}

namespace DrataZo.Designer.Core.Command
{
}

namespace DrataZo.Designer.Core.Expression
{
}

namespace DrataZo.Designer.Core.Extension
{
}

namespace DrataZo.Designer.Core.Plugin
{
}

namespace DrataZo.Designer.Core.Utilities
{
}

namespace DrataZo.Designer.Core.Utility
{
}

namespace DrataZo.Designer.Framework.Commands
{
}

namespace DrataZo.Designer.Framework.Config
{
}

namespace DrataZo.Designer.Framework.Controller.LinkCommand
{
}

namespace DrataZo.Designer.Framework.Exchange
{
}

namespace DrataZo.Designer.Framework.MergeItem.Model
{
}

namespace DrataZo.Designer.Framework.Model.ModelStates
{
}

namespace DrataZo.Designer.Framework.ToolboxManagement
{
}

namespace DrataZo.Designer.UI.Library
{
}

namespace DrataZo.Designer.UI.ToolBoxControl
{
}

namespace DrataZo.Designer.WFPackage.Models
{
}

namespace DrataZo.Designer.Workflow.Iterfaces
{
}

namespace DrataZo.Designer.Workflow.Presenter
{
}

namespace GALTEREL.Windows.Controls.Recorders
{
}

namespace DrataZo.Designer.UI.Library
{
    /// <summary>
    /// Named by a using alias in WFUICommand.ToolbarCommands.cs and used nowhere.
    /// </summary>
    public enum NodeShape
    {
    }
}
