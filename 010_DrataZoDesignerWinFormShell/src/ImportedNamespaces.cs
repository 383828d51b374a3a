// Files of this part import these namespaces and use none of their types; they are declared here
// so that the imports resolve.
namespace DrataZo.Designer.Core.Invoker
{
}

namespace DrataZo.Designer.Resource
{
}

namespace DrataZo.Designer.WinFormShell.Resource
{
}

namespace DrataZo.UI.Events
{
}
