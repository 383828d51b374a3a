/*
 * Renders the themed B1 controls offscreen and checks pixels, faces and geometry: theme switching
 * and background colours, a checkbox face set from code, form titles, tool window hit testing,
 * scroll bar reset, clipping of scrolled controls and nine-part image stretching. Render and
 * TitleBarPixelsDiffering draw through DrawToBitmap, so no window has to be shown. Tests that read
 * colours select a theme first, because ThemeManager.Instance is shared by all of them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using B1CustomControl;
using B1CustomControl.Drawing;
using B1CustomControl.Resources;
using Xunit;
using Design = B1CustomControl.Design;

namespace B1CustomControl.Tests
{
    public class SkinnedControlTests
    {
        /// <summary>
        /// Draws the whole control into a bitmap of its own size and returns one pixel, so x and y
        /// must lie inside the control.
        /// </summary>
        static Color Render(System.Windows.Forms.Control control, int x, int y)
        {
            using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
                return bitmap.GetPixel(x, y);
            }
        }

        [Fact]
        public void ControlsRenderInTheSelectedTheme()
        {
            ThemeManager.Instance.SelectTheme("NS");
            Assert.Equal(ThemeType.NS, ThemeManager.Instance.ApplyedTheme);
            Assert.NotNull(B1ControlImageMgr.popup_window_shell_bottom);
            // The pixel at (30, 5) of a 60 by 20 static text shows the NS background colour; the
            // same pixel below shows the Nova one.
            Assert.Equal(Color.FromArgb(247, 247, 247).ToArgb(), Render(new B1StaticText { Size = new Size(60, 20) }, 30, 5).ToArgb());

            ThemeManager.Instance.SelectTheme("Nova");
            Assert.Equal(ThemeType.Nova, ThemeManager.Instance.ApplyedTheme);
            Assert.NotNull(B1ControlImageMgr.popup_window_shell_bottom);
            Assert.Equal(Color.FromArgb(234, 241, 246).ToArgb(), Render(new B1StaticText { Size = new Size(60, 20) }, 30, 5).ToArgb());

            Design.B1Form form = new Design.B1Form { Text = "Form", Size = new Size(200, 120) };
            form.Controls.Add(new Design.B1StandardButton { Text = "OK", Bounds = new Rectangle(10, 80, 65, 19) });
            form.Controls.Add(new Design.B1EditText { Bounds = new Rectangle(10, 40, 100, 14) });
            // Controls[1] is the edit text, since it was added second; its inside at (50, 7) is
            // white.
            Assert.Equal(Color.White.ToArgb(), Render(form.Controls[1], 50, 7).ToArgb());
            // Drawing the whole form asserts nothing; it only has to finish without throwing.
            Render(form, 100, 60);
        }

        /// <summary>
        /// An empty subclass through which the tests construct a tool window.
        /// </summary>
        class ToolWindow : B1ToolWindowBase
        {
        }

        /// <summary>
        /// Counts the differing pixels in the rows above B1Form.TitleBarHeight across a's width, so
        /// b must be at least as wide as a and as tall as the title bar.
        /// </summary>
        static int TitleBarPixelsDiffering(Control a, Control b)
        {
            using (Bitmap first = new Bitmap(a.Width, a.Height))
            using (Bitmap second = new Bitmap(b.Width, b.Height))
            {
                a.DrawToBitmap(first, new Rectangle(0, 0, a.Width, a.Height));
                b.DrawToBitmap(second, new Rectangle(0, 0, b.Width, b.Height));
                int differing = 0;
                for (int x = 0; x < a.Width; x++)
                    for (int y = 0; y < Design.B1Form.TitleBarHeight; y++)
                        if (first.GetPixel(x, y) != second.GetPixel(x, y))
                            differing++;
                return differing;
            }
        }

        [Fact]
        public void CheckBoxCheckedFromCodeShowsTheCheckedFace()
        {
            ThemeManager.Instance.SelectTheme("Nova");
            B1CheckBox box = new B1CheckBox { Text = "Active" };
            box.Checked = true;
            // Setting Checked in code must switch the current face to the very same normal-checked
            // face object, because Assert.Same compares references.
            Assert.Same(box.m_NormalCheckedFace, box.m_CurrentFace);
        }

        [Fact]
        public void FormTitleIsDrawnOnTheTitleBarAwayFromTheParentOrigin()
        {
            ThemeManager.Instance.SelectTheme("Nova");
            // Both forms sit at (200, 100) in their parent, so the bars can differ only if the
            // title is placed relative to the form itself; the untitled form is the reference.
            Design.B1Form titled = new Design.B1Form { Text = "Sales Order", Bounds = new Rectangle(200, 100, 200, 120) };
            Design.B1Form untitled = new Design.B1Form { Text = "", Bounds = new Rectangle(200, 100, 200, 120) };
            Assert.NotEqual(0, TitleBarPixelsDiffering(titled, untitled));
        }

        [Fact]
        public void ToolWindowTakesMouseInputInsideTheEdgeBands()
        {
            using (ToolWindow window = new ToolWindow { Size = new Size(200, 150) })
            {
                Point middle = new Point(100, 75);
                // 1 is the Windows hit-test code for the client area, so the middle of a 200 by
                // 150 window takes ordinary mouse input.
                Assert.Equal(new IntPtr(1), window.OnHitTest(ref middle));
            }
        }

        [Fact]
        public void ResetScrollBarStartsAtItsMinimum()
        {
            ThemeManager.Instance.SelectTheme("Nova");
            // the system metrics that user32 would give: scroll bar height 17, thumb height 17
            foreach (string metric in new[] { "m_HScrollbarH", "m_HSThumnbH" })
                typeof(B1CommonScrollUtility).GetField(metric, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, 17);
            // Reset moves the value to Minimum, which is 5 here, and not to zero.
            using (B1HScrollBar bar = new B1HScrollBar { Size = new Size(200, 17), Minimum = 5 })
            {
                bar.Reset();
                Assert.Equal(5, bar.Value);
            }
        }

        [Fact]
        public void ControlScrolledOutOfTheClipAreaIsHidden()
        {
            Rectangle clip = new Rectangle(5, 25, 389, 270);
            using (Button button = new Button { Bounds = new Rectangle(10, 280, 60, 40) })
            using (Graphics graphics = button.CreateGraphics())
            {
                // At Top 280 the button spans rows 280 to 320, while the clip ends at 25 + 270 =
                // 295, so part of it shows. At Top 320 it lies wholly below 295, and its region
                // becomes empty.
                B1ControlScrollUitility.ClipControlWhenVScroll(button, ref clip);
                button.Top = 320;
                B1ControlScrollUitility.ClipControlWhenVScroll(button, ref clip);
                Assert.True(button.Region.IsEmpty(graphics));
            }
        }

        [Fact]
        public void NinePartImageKeepsCornersAndStretchesTheMiddle()
        {
            // standard button slices: columns 0-3, 5, 7-10; rows 0-8, 10, 12-15
            using (Bitmap image = new Bitmap(11, 16))
            using (Bitmap target = new Bitmap(40, 30))
            using (Graphics graphics = Graphics.FromImage(target))
            {
                // Columns 0-3 are red in rows 0-8 and orange below that, columns 4-6 are lime and
                // columns 7-10 are blue.
                for (int x = 0; x < 11; x++)
                    for (int y = 0; y < 16; y++)
                        image.SetPixel(x, y, x < 4 ? (y < 9 ? Color.Red : Color.Orange) : x < 7 ? Color.Lime : Color.Blue);
                Rectangle bound = new Rectangle(0, 0, 40, 30);
                ImageDrawingInfoManager.B1StandardButtonInfo.Draw(graphics, image, ref bound);

                // Corners keep their size: the top-left slice of 4 columns and 9 rows fills target
                // columns 0-3 and rows 0-8, and the bottom 4 rows land on target rows 26-29.
                Assert.Equal(Color.Red.ToArgb(), target.GetPixel(3, 8).ToArgb());
                Assert.Equal(Color.Orange.ToArgb(), target.GetPixel(3, 27).ToArgb());
                // The middle column starts at target x 4 and stretches to x 35; the 4-column right
                // slice fills x 36-39 from top to bottom.
                Assert.Equal(Color.Lime.ToArgb(), target.GetPixel(4, 8).ToArgb());
                Assert.Equal(Color.Lime.ToArgb(), target.GetPixel(35, 20).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), target.GetPixel(36, 0).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), target.GetPixel(39, 29).ToArgb());
            }
        }
    }
}
