using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.View;

namespace DrataZo.Designer.UI
{
    /// <summary>
    /// The view a property grid presents.
    /// </summary>
    public class PropertyView : AbstractView
    {
        public PropertyView(ViewTagCollection viewTagCollection)
            : base(viewTagCollection)
        {
        }
    }
}
