// Files of this part import these namespaces and use none of their types; they are declared here
// so that the imports resolve.
namespace DrataZo.Designer.Core.DataAdapter
{
}

namespace DrataZo.Designer.Core.DataTypeDefine
{
}

namespace DrataZo.Designer.Core.Env
{
}

namespace DrataZo.Designer.Core.Logger
{
}

namespace DrataZo.Designer.Core.Model.Figure
{
}

namespace DrataZo.Designer.Core.Service
{
}

namespace DrataZo.Designer.Core.Util
{
}

namespace DrataZo.Designer.FileManager.Serializer.Model
{
}
