/*
 * Formal expression node whose Copy builds a new instance and fills it through the inherited
 * ExpressionModel.CopyTo.
 */
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("formalExpression")]
    public class FormalExpressionModel : ExpressionModel
    {
        public override BaseModel Copy()
        {
            FormalExpressionModel model = new FormalExpressionModel();
            CopyTo(model);
            return model;
        }
    }
}
