// Files of this part import this namespace and use none of its types; it is declared here so that
// the import resolves.
namespace GALTEREL.Windows.Controls.WPF
{
}
