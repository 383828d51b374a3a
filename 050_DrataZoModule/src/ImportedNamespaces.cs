// DesignerModule imports these namespaces and uses none of their types; they are declared here so
// that the imports resolve.
namespace DrataZo.Common.Data
{
}

namespace DrataZo.Interface.View.MultiView
{
}
