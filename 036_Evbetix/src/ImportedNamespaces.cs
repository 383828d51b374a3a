// B1Client and ClientComponentCenter import these namespaces and use none of their types; they are
// declared here so that the imports resolve.
namespace Common.Data
{
}

namespace LSSDK.B1
{
}
