// ShellUIDisplayInfo imports this namespace and uses none of its types; it is declared here so that
// the import resolves.
namespace DrataZo.Common.Info
{
}
