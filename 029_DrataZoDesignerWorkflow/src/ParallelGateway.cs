/*
 * Parallel gateway figure that only registers its own type as default style key; its connections,
 * image and hit tests all come from Gateway.
 */
using System.Windows;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Parallel gateway figure.
    /// </summary>
    public class ParallelGateway : Gateway
    {
        static ParallelGateway()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ParallelGateway), new FrameworkPropertyMetadata(typeof(ParallelGateway)));
        }

        public ParallelGateway(string modelID)
            : base(modelID)
        {
        }
    }
}
