/*
 * An abstract base for root-level elements that adds nothing to BaseElementModel.
 */
using System.ComponentModel;

namespace DrataZo.Designer.Workflow.Models
{
    public abstract class RootElementModel : BaseElementModel
    {
        protected RootElementModel()
        {
        }
    }
}
