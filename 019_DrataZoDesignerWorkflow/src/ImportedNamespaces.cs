// Files of this part import these namespaces and use none of their types; they are declared here
// so that the imports resolve.
namespace B1.Extension.Data
{
}

namespace DrataZo.Common.UI
{
}

namespace DrataZo.Designer.Common
{
}

namespace DrataZo.Designer.Common.Utils
{
}

namespace DrataZo.Designer.Core.ComponentModel
{
}

namespace DrataZo.Designer.Core.DataFlow
{
}

namespace DrataZo.Designer.Core.Service
{
}

namespace DrataZo.Designer.DataProvider
{
}

namespace DrataZo.Designer.Editor.Resources
{
}

namespace DrataZo.Designer.I18N
{
}

namespace DrataZo.Designer.Properties
{
}

namespace DrataZo.Designer.Resources.Localization
{
}

namespace DrataZo.Designer.ToolBox
{
}

namespace DrataZo.Designer.UI.Util
{
}

namespace DrataZo.Designer.UI.WinControlAdapters.DataGrids
{
}

namespace DrataZo.Designer.Workflow.Actions
{
}

namespace DrataZo.Designer.Workflow.Serializer
{
}

namespace DrataZo.Designer.Workflow.Services
{
}

namespace DrataZo.Designer.Workflow.Utility
{
}
