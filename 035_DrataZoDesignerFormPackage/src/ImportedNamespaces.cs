// Files of this part import these namespaces and use none of their types; they are declared here
// so that the imports resolve.
namespace DrataZo.Common.Constant
{
}

namespace DrataZo.Common.Resource
{
}

namespace DrataZo.Designer.Core.Figure
{
}

namespace DrataZo.Designer.Core.Global
{
}

namespace DrataZo.Designer.Core.Helper
{
}

namespace DrataZo.Designer.Core.Model.EnterpriseModel
{
}

namespace DrataZo.Designer.Core.Service
{
}

namespace DrataZo.Designer.Core.Service.MBBoost
{
}

namespace DrataZo.Designer.Core.UI
{
}

namespace DrataZo.Designer.Core.Utility
{
}

namespace DrataZo.Designer.FormPackage.Service
{
}

namespace DrataZo.Designer.FormPackage.Util
{
}

namespace DrataZo.Designer.FormPackage.View
{
}

namespace DrataZo.Designer.Framework.Manager
{
}

namespace DrataZo.Designer.Framework.Service
{
}

namespace DrataZo.Designer.Interface
{
}

namespace DrataZo.Designer.Presenter
{
}

namespace DrataZo.Designer.Resource
{
}

namespace DrataZo.Designer.UI.Helper
{
}

namespace DrataZo.Designer.UI.Locale
{
}

namespace DrataZo.Designer.UI.Model
{
}

namespace DrataZo.Designer.UI.Presenter
{
}

namespace DrataZo.Designer.UI.Service
{
}

namespace DrataZo.Logs
{
}

namespace DrataZo.User.Localization
{
}

namespace DrataZo.Userpreference
{
}

namespace GALTEREL.Windows.Controls.B1.Windows.ToolTip
{
}

namespace GALTEREL.Windows.Controls.B1.Windows.ToolTip.Content
{
}

namespace GALTEREL.Windows.Controls.B1.Windows.ToolTip.Events
{
}
