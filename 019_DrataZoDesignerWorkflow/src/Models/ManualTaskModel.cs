/*
 * A manual task. It starts at medium priority with a potential-owner resource role, exposes the
 * priority as a numeric string for serialization, and keeps its participants as the single
 * resource parameter binding of that role. It always shows IOSpecification in the property grid
 * and fails validation when no participants are set.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Design;
using DrataZo.Common.Extensions;
using DrataZo.Designer.Workflow.Serializer;
using DrataZo.Designer.Workflow.Collections;
using DrataZo.Designer.Workflow.Expressions;
using DrataZo.Designer.Workflow.Editors;
using DrataZo.Designer.Workflow.Resources.Globalization;

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("manualTask")]
    public class ManualTaskModel : TaskModel
    {
        /// <summary>
        /// Init runs again here after ActivityModel's constructor, so IOSpecification and both
        /// association collections are recreated empty.
        /// </summary>
        public ManualTaskModel(ProcessModel processModel) : base(processModel) {Init(); }
        public ManualTaskModel(ProcessModel processModel, string id) : base(processModel, id) {Init(); }

        public override void OnInit()
        {
            // Called from FlowElementModel's constructor, so it runs before ActivityModel's Init,
            // which later replaces the IOSpecification created below.
            base.OnInit();
            this.TaskType = Workflow.TaskType.Manual;
            ResourceRole = new PotentialOwnerModel();
            ResourceRole.ResourceRef = "tns:B1UserList";//tns:B1UserList 代替 ResourceAssignmentExpression
            IOSpecification = new InputOutputSpecificationModel(this);
            Priority = PriorityType.Medium;
        }

        #region 属性值
        /// <summary>
        /// Gets or sets priority.
        /// </summary>
        [Browsable(false)]
        [WFXmlAttribute("taskPriority")]
        public string TaskPriority
        {
            // Exposes the priority as the text of its enum value's hash code, which for an
            // int-based enum is the underlying number; a member with value 2 gives "2".
            get
            {
                return m_Priority.GetHashCode().ToString();
            }
            set
            {
                string str = value;
                if (!string.IsNullOrEmpty(str))
                {
                    // Enum.Parse accepts either a member name or a number such as "2"; other text
                    // throws ArgumentException, and null or empty input leaves the priority
                    // unchanged.
                    this.m_Priority = (PriorityType)Enum.Parse(typeof(PriorityType), str);
                }
            }
        }

        [Browsable(true)]
        [Category("Details")]
        public PriorityType Priority
        {
            get
            {
                // Shares m_Priority with TaskPriority, so a change through either property shows
                // in the other.
                return m_Priority;
            }
            set
            {
                m_Priority = value;
            }
        }
        PriorityType m_Priority;

        /// <summary>
        /// Gets or sets participants.
        /// </summary>
        [Editor(typeof(UsersSelectorEditor), typeof(UITypeEditor))]
        [Browsable(true)]
        [Category("Details")]
        public object Participants
        {
            get
            {
                foreach (var item in ResourceRole.ResourceParameterBindings)
                {
                    // Every binding is rewritten to the IDs parameter while it is read, so reading
                    // Participants also changes the model.
                    item.ParameterRef = "tns:IDs";
                    if (!string.IsNullOrEmpty(item.Expression.Body))
                    {
                        // The last binding with a non-empty body wins; if none has one, the
                        // previously stored value is returned.
                        m_Participants = ExpressionProvider.GetExpressionContent(item.Expression.Body);
                    }
                }
                // Reading also resets the resource reference to the fixed user-list value.
                ResourceRole.ResourceRef = "tns:B1UserList";
                return m_Participants;
            }
            set
            {
                m_Participants = value;
                // The value is wrapped in brackets before being handed to ExpressionProvider, so
                // "u1,u2" becomes "[u1,u2]".
                string exp_part = string.Format("[{0}]",
                  m_Participants);
                exp_part =ExpressionProvider.GetExpression(exp_part);
                ResourceParameterBinding group = new ResourceParameterBinding();
                group.ParameterRef = "tns:IDs";
                group.Expression = new FormalExpressionModel()
                {
                    Body = exp_part
                };
                // Clearing first leaves exactly one binding after each assignment.
                ResourceRole.ResourceParameterBindings.Clear();//只能有一个用户列表//为了规范设计器添加清除
                ResourceRole.ResourceParameterBindings.Add(group);
            }
        }

        object m_Participants;
        #endregion

        #region 重写父类函数
        public override PropertyDescriptorCollection GetProperties()
        {
            // Forces IOSpecification to be visible every time the property list is built.
            this.ShowProperty("IOSpecification", true);//是否显示资源模型
            return base.GetProperties();
        }
        public override ValidationResult Validate()
        {
            // Reads through the Participants getter, so it also rewrites the bindings. The value
            // must be a string: an empty string or null fails with a message naming the task, and
            // a non-string value throws on the cast.
            if (this.Participants == null || ((string)Participants).Length == 0)
            {
                return new ValidationResult
                {
                    Status = false,
                    Message = GeneralResources.ERROR_MSG13_STR + " '" + Name + "' "
                };
            }
            return new ValidationResult { Status = true };
        }
        #endregion
    }
}
