// Files of this part import these namespaces and use none of their types; they are declared here
// so that the imports resolve.
namespace DrataZo.Common.B1BoAdmin
{
}

namespace DrataZo.Common.DllImport
{
}

namespace DrataZo.Designer.Common.DesignTime
{
}

namespace DrataZo.Designer.Core.ComponentModel
{
}

namespace DrataZo.Designer.Core.Design
{
}

namespace DrataZo.Designer.Core.Resource
{
}

namespace DrataZo.Designer.Core.Service
{
}

namespace DrataZo.Designer.Core.UI
{
}

namespace DrataZo.Designer.Core.WinSysAPI
{
}

namespace DrataZo.Designer.Framework.API
{
}

namespace DrataZo.Designer.Framework.Command
{
}

namespace DrataZo.Designer.Framework.Configuration
{
}

namespace DrataZo.Designer.Framework.Selection
{
}

namespace DrataZo.Designer.Framework.UI
{
}

namespace DrataZo.Designer.UI.Controller
{
}

namespace DrataZo.Designer.UI.Logic
{
}

namespace DrataZo.Framework
{
}

namespace DrataZo.UI.Common
{
}

namespace DrataZo.UserPreference.ShortCutKey
{
}

namespace DrataZo.ViewInterface
{
}

namespace GALTEREL.Windows.Controls.Basic
{
}

namespace GALTEREL.Windows.Controls.Helper
{
}

namespace GALTEREL.Windows.Controls.Iconset
{
}

namespace GALTEREL.Windows.Controls.Interface
{
}

namespace GALTEREL.Windows.Controls.Utility
{
}

namespace GALTEREL.Windows.Helper
{
}

namespace MS.Internal.DrataZo.Designer.Framework.Service
{
}

namespace MS.Internal.DrataZo.Designer.UI.ServiceImpl
{
}

namespace MS.WinAPI
{
}
