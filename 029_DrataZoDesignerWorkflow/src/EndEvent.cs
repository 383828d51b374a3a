/*
 * End event figure that registers its own type as default style key and lists only the full name
 * of SequenceFlowModel as allowed input, the name connector kinds are matched against.
 */
using System.Windows;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// End event figure: sequence flows only enter it.
    /// </summary>
    public class EndEvent : EventPresenter
    {
        static EndEvent()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EndEvent), new FrameworkPropertyMetadata(typeof(EndEvent)));
        }

        public EndEvent(string modelID)
            : base(modelID)
        {
        }

        public override string[] GetAllowedInput()
        {
            // A new array each call, so a caller may change it without touching the figure.
            return new string[] { typeof(SequenceFlowModel).FullName };
        }
    }
}
