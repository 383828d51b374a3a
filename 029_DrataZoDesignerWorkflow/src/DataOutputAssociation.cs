/*
 * Declares an Association that differs only in the line type it reports, which the inherited code
 * matches against elements' allowed types.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Core.Expression;
using DrataZo.Designer.Workflow.Commands;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Utilities.Converters;
using DrataZo.Designer.Workflow.Utilities;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// DataOutputAssociation是指在一个活动（Activity）中的有关DataObject的输出。
    /// </summary>
    public class DataOutputAssociation : Association
    {
        public DataOutputAssociation(string modelID)
            : base(modelID)
        {
            // This is assigned last in the constructor chain, replacing the values set by
            // SequenceFlow and then Association.
            this.LineType = LineTypeEnum.DataOutputAssociation;
        }
    }

}
