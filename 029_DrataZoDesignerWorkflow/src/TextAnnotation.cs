/*
 * Element presenter styled by its own default key. It uses the parameterless base constructor, so
 * it has no model ID and no design behaviour.
 */
using System.Windows;

namespace DrataZo.Designer.Workflow
{
    public class TextAnnotation : ElementPresenter
    {
        static TextAnnotation()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TextAnnotation), new FrameworkPropertyMetadata(typeof(TextAnnotation)));
        }

        public TextAnnotation()
        {
        }
    }
}
