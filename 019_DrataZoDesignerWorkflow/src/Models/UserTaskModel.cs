using System;
using System.ComponentModel;
using System.Drawing.Design;
using DrataZo.Designer.Workflow.Editors;
using DrataZo.Designer.Workflow.Expressions;

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// Task done by B1 users: its participants, priority, and the business object and operation it
    /// works on. The business object follows the data objects linked to its outputs.
    /// </summary>
    [WFXmlNode("userTask")]
    public class UserTaskModel : TaskModel
    {
        PriorityType m_Priority;
        object m_Participants;

        public UserTaskModel(ProcessModel processModel) : base(processModel) { }
        public UserTaskModel(ProcessModel processModel, string id) : base(processModel, id) { }

        /// <summary>
        /// As ManualTaskModel: a user task, owned by the B1 user list, at medium priority.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();
            this.TaskType = Workflow.TaskType.User;
            ResourceRole = new PotentialOwnerModel();
            ResourceRole.ResourceRef = "tns:B1UserList";
            Priority = PriorityType.Medium;
        }

        [Browsable(false)]
        [WFXmlAttribute("taskPriority")]
        public string TaskPriority
        {
            get { return m_Priority.GetHashCode().ToString(); }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    m_Priority = (PriorityType)Enum.Parse(typeof(PriorityType), value);
                }
            }
        }

        [Browsable(true)]
        [Category("Details")]
        public PriorityType Priority
        {
            get { return m_Priority; }
            set { m_Priority = value; }
        }

        /// <summary>
        /// The users as one expression in a single resource parameter binding, read back from it.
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
                    if (item.Expression != null && !string.IsNullOrEmpty(item.Expression.Body))
                    {
                        m_Participants = ExpressionProvider.GetExpressionContent(item.Expression.Body);
                    }
                }
                return m_Participants;
            }
            set
            {
                m_Participants = value;
                ResourceParameterBinding group = new ResourceParameterBinding();
                group.ParameterRef = "tns:IDs";
                group.Expression = new FormalExpressionModel { Body = ExpressionProvider.GetExpression(string.Format("[{0}]", m_Participants)) };
                ResourceRole.ResourceParameterBindings.Clear();
                ResourceRole.ResourceParameterBindings.Add(group);
            }
        }

        [Browsable(true)]
        [Category("Details")]
        [DisplayName("Business Object")]
        [Editor(typeof(BusinessObjectSelectorEditor), typeof(UITypeEditor))]
        [WFXmlAttribute("businessObject", "", "b1", "http://www.vendor.example/b1")]
        public string BusinessObject { get; set; }

        [Browsable(true)]
        [Category("Details")]
        [WFXmlAttribute("operationType", "", "b1", "http://www.vendor.example/b1")]
        public OperationType OperationType { get; set; }

        /// <summary>
        /// Called by a data object whose business object changed; the data objects are not told
        /// again.
        /// </summary>
        public void SetBussinessObject(string businessObject)
        {
            string oldValue = BusinessObject;
            BusinessObject = businessObject;
            NotifyStatusChangedService.NotifyStatusChanged("BusinessObject", oldValue, businessObject);
        }
    }
}
