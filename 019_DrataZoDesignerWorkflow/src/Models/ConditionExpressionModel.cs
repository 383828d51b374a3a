/*
 * Condition expression node whose Copy builds a new instance and fills it through the inherited
 * ExpressionModel.CopyTo.
 */
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("conditionExpression")]
    public class ConditionExpressionModel : ExpressionModel
    {
        public override BaseModel Copy()
        {
            ConditionExpressionModel model = new ConditionExpressionModel();
            CopyTo(model);
            return model;
        }
    }
}
