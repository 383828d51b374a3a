/*
 * Declares a connector that keeps all of SequenceFlow's behaviour and changes only the line type
 * it reports.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Commands;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// 关联线
    /// Association  是指一般的依赖关系，在UML中，一个对象能使用另一个对象提供的服务，我们就说这个对象依赖另一个对象。
    /// 在BPMN 的Choreography模块，其主要功能是用来表示BPMN 参与方之间的交互。Association就是一对交互对象之间反映出其交互内容的传递关系。
    /// </summary>
    public class Association : SequenceFlow
    {
        public Association(string modelID)
            : base(modelID)
        {
            // This runs after the base constructor has set SequenceFlow, so it overwrites that
            // value.
            this.LineType = LineTypeEnum.Association;
        }
    }

}
