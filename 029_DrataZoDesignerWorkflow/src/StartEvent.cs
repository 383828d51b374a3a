/*
 * Start event figure that registers its own type as default style key and lists only the full name
 * of SequenceFlowModel as allowed output, so sequence flows may leave it.
 */
using System.Windows;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Start event figure: sequence flows only leave it.
    /// </summary>
    public class StartEvent : EventPresenter
    {
        static StartEvent()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(StartEvent), new FrameworkPropertyMetadata(typeof(StartEvent)));
        }

        public StartEvent(string modelID)
            : base(modelID)
        {
        }

        public override string[] GetAllowedOutput()
        {
            return new string[] { typeof(SequenceFlowModel).FullName };
        }
    }
}
