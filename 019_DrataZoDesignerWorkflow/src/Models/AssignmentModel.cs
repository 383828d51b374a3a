using System;
using System.ComponentModel;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// Assignment from one expression to another; From and To are written as their Body text.
    /// </summary>
    [WFXmlNode("assignment")]
    public class AssignmentModel : BaseElementModel
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AssignmentModel()
        {
            Type = AssignmentType.Default;
        }
        /// <summary>
        /// Gets or sets From.
        /// </summary>
        [WFXmlNode("from", "Body", "", "")]
        public ExpressionModel From { get; set; }

        /// <summary>
        /// Gets or sets To.
        /// </summary>
        [WFXmlNode("to", "Body", "", "")]
        public ExpressionModel To { get; set; }

        /// <summary>
        /// From and To are copied when set; an unset one stays null in the copy.
        /// </summary>
        public override void CopyTo(BaseModel m)
        {
            base.CopyTo(m);
            (m as AssignmentModel).From = this.From == null ? null : this.From.Copy() as ExpressionModel;
            (m as AssignmentModel).To = this.To == null ? null : this.To.Copy() as ExpressionModel;
            (m as AssignmentModel).Type = this.Type;
        }

        public override BaseModel Copy()
        {
            AssignmentModel model = new AssignmentModel();
            CopyTo(model);
            return model;
        }

        /// <summary>
        /// Gets or sets Type.
        /// </summary>
        [Browsable(false)]
        [WFXmlAttribute("type")]
        public AssignmentType Type { get; set; }
    }
}
