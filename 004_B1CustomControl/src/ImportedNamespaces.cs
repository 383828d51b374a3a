// Files of this part import these namespaces and use none of their types; they are declared here
// so that the imports resolve.
namespace MS.WinAPI.SystemStructure
{
}

namespace MS.WinAPI.Util
{
}

namespace MS.WinAPI.Wrapper
{
}
