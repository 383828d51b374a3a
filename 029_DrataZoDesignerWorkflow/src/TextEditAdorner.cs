/*
 * Overlays a single-line TextBox on a TextEdit so its text can be edited in place. The box's Text
 * is bound to the TextEdit's Text. It is written back when Return is released or, by the TextBox
 * default, when the box loses focus. Owners hook its key-up and lost-focus events through the two
 * forwarding events.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Data;

using B1;
using GALTEREL.Windows.Controls;
namespace DrataZo.Designer.Workflow
{
    public class TextEditAdorner : Adorner
    {
        readonly VisualCollection collection;
        readonly TextBox textBox;
        /// <summary>
        /// Holds the adorned TextEdit, whose ParentControl decides where the box is placed.
        /// </summary>
        readonly TextEdit textBlock;

        public TextEditAdorner(TextEdit adornedElement)
            : base(adornedElement)
        {
            this.collection = new VisualCollection(this);
            this.textBox = new TextBox();

            this.textBlock = adornedElement;

            var binding = new Binding("Text") { Source = adornedElement };
            textBox.SetBinding(TextBox.TextProperty, binding);

            // The box keeps the TextEdit's length limit and takes no line breaks from the Return
            // key.
            this.textBox.MaxLength = adornedElement.MaxLength;
            this.textBox.TextWrapping = TextWrapping.NoWrap;
            this.textBox.AcceptsReturn = false;

            this.textBox.KeyUp += new KeyEventHandler(textBox_KeyUp);
            this.collection.Add(this.textBox);
        }


        void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Any CRLF pairs are stripped, then UpdateSource writes the text back at once
                // instead of waiting for focus loss.
                textBox.Text = textBox.Text.Replace("\r\n", string.Empty);
                var binding = textBox.GetBindingExpression(TextBox.TextProperty);
                if (binding != null)
                {
                    binding.UpdateSource();
                }
            }
        }

        protected override Visual GetVisualChild(int index)
        {
            return this.collection[index];
        }

        protected override int VisualChildrenCount
        {
            get { return this.collection.Count; }
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            this.textBox.MinWidth = 0;
            this.textBox.MinHeight = 0;

            if (textBlock.ParentControl != null)
            {
                Size size = textBlock.ParentControl.RenderSize;
                // The box spans the parent's width plus 5 on each side, is 20 high and is centred
                // on the parent's middle, in TextEdit coordinates. For a 100 by 40 parent whose
                // origin maps to (-30,-10), pt1 is (-35,-5), pt2 is (75,25), y is 0 and the rect
                // is (-35,0,110,20).
                Point pt1 = textBlock.ParentControl.TranslatePoint(new Point(-5, 5), textBlock);
                Point pt2 = textBlock.ParentControl.TranslatePoint(new Point(size.Width + 5, size.Height - 5), textBlock);

                double height = 20.0;

                double y = (pt1.Y + pt2.Y) / 2 - height / 2;
                Rect rect = new Rect(pt1.X, y, size.Width + 10, height);
                this.textBox.Arrange(rect);
            }
            else
            {
                this.textBox.Arrange(new Rect(finalSize));
            }

            // Focus is requested on each arrange pass, so the box takes keyboard focus as soon as
            // it is laid out.
            this.textBox.Focus();
            return finalSize;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
        }

        public event KeyEventHandler TextBoxKeyUp
        {
            add
            {
                this.textBox.KeyUp += value;
            }
            remove
            {
                this.textBox.KeyUp -= value;
            }
        }

        public event RoutedEventHandler TextBoxLostFocus
        {
            add
            {
                this.textBox.LostFocus += value;
            }

            remove
            {
                this.textBox.LostFocus -= value;
            }
        }
    }
}
