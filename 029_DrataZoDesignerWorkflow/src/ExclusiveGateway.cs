using System.Windows;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Exclusive gateway figure; the flows leaving it show their condition as a label.
    /// </summary>
    public class ExclusiveGateway : Gateway
    {
        static ExclusiveGateway()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ExclusiveGateway), new FrameworkPropertyMetadata(typeof(ExclusiveGateway)));
        }

        public ExclusiveGateway(string modelID)
            : base(modelID)
        {
        }
    }
}
