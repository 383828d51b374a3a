/*
 * Applies a changed figure property to its WinForms control by matching the property name and
 * casting NewValue to the type of the control property, then repaints the control. A NewValue of
 * the wrong type makes the cast throw, and unknown names change nothing but still repaint.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.UI.Interface;
using DrataZo.Common;

namespace DrataZo.Designer.UI.Utility
{
	public abstract class CommonFigurePropertyChangeHander
	{
		public static void OnPropertyChange(Control targetControl, StatusChangedEventArgs eventArgs)
		{
			switch (eventArgs.PropertyName)
			{
				case "Location":
					targetControl.Location = (Point)eventArgs.NewValue;
					break;
				case "Size":
					targetControl.Size = (Size)eventArgs.NewValue;
					break;
				case "MinSize":
					((Control)targetControl).MinimumSize = (Size)eventArgs.NewValue;
					break;
				case "Bounds":
					targetControl.Bounds = (Rectangle)eventArgs.NewValue;
					break;
				// Caption and Title both map to the control's Text.
				case "Caption":
					targetControl.Text = (string)eventArgs.NewValue;
					break;
				case "Title":
					targetControl.Text = (string)eventArgs.NewValue;
					break;
				case "BackColor":
					targetControl.BackColor = (Color)eventArgs.NewValue;
					break;
				case "Font":
					targetControl.Font = (Font)eventArgs.NewValue;
					break;
				case "ForeColor":
					targetControl.ForeColor = (Color)eventArgs.NewValue;
					break;
				case "Image":
					if (eventArgs.NewValue != null)
					{
						try
						{
							#region 读取文件

							// NewValue is treated as a file path; a non-string value or a missing
							// file clears the background image instead.
							string imgFilePath = eventArgs.NewValue as String;
							if (imgFilePath != null && File.Exists(imgFilePath))
							{
								Image img = Image.FromFile(imgFilePath);
								targetControl.BackgroundImageLayout = ImageLayout.Stretch;
								targetControl.BackgroundImage = img;
							}
							else
							{
								targetControl.BackgroundImage = null;
							}

							#endregion
						}
						catch (Exception exc)
						{
							// Load failures are written to the console and then rethrown, so the
							// control is not repainted.
							Console.WriteLine(exc.ToString());
							throw;
						}
					}
					else
					{
						targetControl.BackgroundImage = null;
					}
					break;
				case "Visible":
					// Convert.ToBoolean accepts a bool, a number (non-zero is true) or the strings
					// "True" and "False".
					targetControl.Visible = Convert.ToBoolean(eventArgs.NewValue);
					break;
				case "IsPaneLevel":
					// Acts only when the control is hidden, repainting the parent area around it
					// widened by 5 pixels on each side. A control at (20, 30) sized 100x40
					// invalidates (15, 25, 110, 50). The new value itself is not read.
					if (!targetControl.Visible && targetControl.Parent != null)
					{
						targetControl.Parent.Invalidate(new Rectangle(targetControl.Left - 5, targetControl.Top - 5, targetControl.Width + 10, targetControl.Height + 10));
					}
					break;
				default:
					break;
			}

			targetControl.Invalidate();
		}
	}
}
