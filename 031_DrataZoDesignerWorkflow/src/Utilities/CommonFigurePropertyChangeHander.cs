/*
 * Applies a model property change to a WPF control placed on a Canvas. The PropertyName in
 * StatusChangedEventArgs picks the branch, and NewValue is unboxed to the matching System.Drawing
 * type: Point for Location, Size for Size, Rectangle for Bounds. Each handled branch writes
 * Canvas.Left and Canvas.Top or Width and Height, then calls UpdateLayout so the new arrangement
 * takes effect at once. Any other property name falls through the switch and leaves the control
 * unchanged.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Workflow.Utilities
{
    public abstract class CommonFigurePropertyChangeHander
    {
        public static void OnPropertyChange(FrameworkElement targetControl, StatusChangedEventArgs eventArgs)
        {
            switch (eventArgs.PropertyName)
            {
                case "Location":
                    if (eventArgs.NewValue != null)
                    {
                        System.Drawing.Point location = (System.Drawing.Point)eventArgs.NewValue;
                        Point pointTemp = new Point();
                        pointTemp.X = Convert.ToDouble(location.X);
                        pointTemp.Y = Convert.ToDouble(location.Y);

                        // Negative coordinates are clamped to 0, so a figure moved to (-15, 30)
                        // lands at (0, 30) on the canvas edge.
                        Canvas.SetLeft(targetControl, Math.Max(0, pointTemp.X));
                        Canvas.SetTop(targetControl, Math.Max(0, pointTemp.Y));
                        targetControl.UpdateLayout();
                        break;
                    }
                    else
                    {
                        break;
                    }
                // Height and Width are copied from the integer size; the position is left as it
                // was.
                case "Size":
                    System.Drawing.Size size = (System.Drawing.Size)eventArgs.NewValue;
                    targetControl.Height = Convert.ToDouble(size.Height);
                    targetControl.Width = Convert.ToDouble(size.Width);
                    targetControl.UpdateLayout();
                    break;
                // Sets position and size in one step, with the same clamp to 0 on X and Y as
                // Location but none on the size.
                case "Bounds":
                    if (eventArgs.NewValue != null)
                    {
                        System.Drawing.Rectangle model = (System.Drawing.Rectangle)eventArgs.NewValue;
                        Point pointTemp = new Point();
                        pointTemp.X = Convert.ToDouble(model.X);
                        pointTemp.Y = Convert.ToDouble(model.Y);

                        Canvas.SetLeft(targetControl, Math.Max(0, pointTemp.X));
                        Canvas.SetTop(targetControl, Math.Max(0, pointTemp.Y));
                        targetControl.Height = Convert.ToDouble(model.Height);
                        targetControl.Width = Convert.ToDouble(model.Width);
                        targetControl.UpdateLayout();
                    }
                    break;
            }
        }
    }
}
