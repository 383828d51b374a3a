/*
 * Picks an optional event definition by constructor parameter and puts its first entry in the grid
 * as Setting. GetProperties hides Setting while no definition exists, and
 * InitializeDefaultProperty reports the event type after the base defaults are set.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using DrataZo.Common.Extensions;
using DrataZo.Designer.Workflow.Editors;

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// The one event a process begins at. "TimerStartEvent" and "ConditionalStartEvent" start it
    /// with a timer or condition definition, which Setting edits.
    /// </summary>
    [WFXmlNode("startEvent")]
    public class StartEventModel : CatchEventModel
    {
        public StartEventModel(ProcessModel processModel) : base(processModel)
        {
        }

        public StartEventModel(ProcessModel processModel, string parameter) : base(processModel)
        {
            // Any other parameter, null included, falls to default: no definition is added and
            // m_EventType keeps its base value, as with the first constructor.
            switch (parameter)
            {
                case "TimerStartEvent":
                    m_EventType = parameter;
                    EventDefinitions.Add(new TimerEventDefinitionModel());
                    break;
                case "ConditionalStartEvent":
                    m_EventType = parameter;
                    EventDefinitions.Add(new ConditionalEventDefinitionModel());
                    break;
                default:
                    break;
            }
        }

        [Browsable(true)]
        [Category("Details")]
        [Editor(typeof(EventDefinitionEditor), typeof(UITypeEditor))]
        [WFXmlOutputable(false)]
        [DisplayName("Condition")]
        public EventDefinitionModel Setting
        {
            // Null while EventDefinitions is empty; GetProperties hides the property then.
            get { return EventDefinitions.FirstOrDefault(); }
            set
            {
                // Clearing first makes Setting the list's only entry.
                EventDefinitions.Clear();
                EventDefinitions.Add(value);
            }
        }

        public override PropertyDescriptorCollection GetProperties()
        {
            this.ShowProperty("Setting", EventDefinitions.Count > 0);
            return base.GetProperties();
        }

        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            // Passes the current event type as both old and new value.
            NotifyStatusChanged("EventType", m_EventType, m_EventType);
        }
    }
}
