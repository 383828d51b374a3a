// Shows a skinned B1Form with a few controls, as the form designer's canvas hosts them.
// Usage: B1FormExample [NS|Nova] [seconds]   (closes by itself after the given seconds, if any)
using System;
using System.Drawing;
using System.Windows.Forms;
using B1CustomControl;
using B1CustomControl.Resources;
using Design = B1CustomControl.Design;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        // The first argument picks the theme, "Nova" by default. The host's title later shows
        // ApplyedTheme.
        ThemeManager.Instance.SelectTheme(args.Length > 0 ? args[0] : "Nova");

        Design.B1Form b1Form = new Design.B1Form { Text = "Sales Order", Bounds = new Rectangle(10, 10, 380, 230) };
        // Rows start 10 pixels below the form's title bar, and each later row sits 24 pixels
        // lower: the title bar height plus 10, 34, 58 and 82.
        int top = Design.B1Form.TitleBarHeight + 10;
        b1Form.Controls.Add(new B1StaticText { Text = "Customer", Bounds = new Rectangle(10, top, 90, 14) });
        b1Form.Controls.Add(new Design.B1EditText { Text = "C20000", Bounds = new Rectangle(110, top, 120, 14) });
        b1Form.Controls.Add(new B1StaticText { Text = "Currency", Bounds = new Rectangle(10, top + 24, 90, 14) });
        b1Form.Controls.Add(new Design.B1ComboBox { Text = "EUR", Bounds = new Rectangle(110, top + 24, 120, 14) });
        b1Form.Controls.Add(new Design.B1CheckBox { Text = "Approved", Bounds = new Rectangle(10, top + 48, 120, 16) });
        b1Form.Controls.Add(new Design.B1RadioButton { Text = "Items", Bounds = new Rectangle(10, top + 72, 80, 16) });
        b1Form.Controls.Add(new Design.B1RadioButton { Text = "Service", Bounds = new Rectangle(100, top + 72, 80, 16) });
        // The buttons sit at a fixed y of 190, inside the form's height of 230, and do not follow
        // the title bar height.
        b1Form.Controls.Add(new Design.B1StandardButton { Text = "OK", Bounds = new Rectangle(10, 190, 65, 19) });
        b1Form.Controls.Add(new Design.B1StandardButton { Text = "Cancel", Bounds = new Rectangle(85, 190, 65, 19) });

        // The form at (10, 10), 380 by 230, ends at x 390 and y 240, which leaves a 10-pixel
        // margin in the 400 by 250 client area.
        Form host = new Form { Text = "B1FormExample - " + ThemeManager.Instance.ApplyedTheme, ClientSize = new Size(400, 250) };
        host.Controls.Add(b1Form);
        if (args.Length > 1)
        {
            // The second argument is in seconds, so "5" gives 5000 ms. Text that is not a number
            // throws before the window opens.
            Timer timer = new Timer { Interval = int.Parse(args[1]) * 1000 };
            timer.Tick += delegate { host.Close(); };
            timer.Start();
        }
        // This call blocks until the host closes, either by the user or by the timer.
        Application.Run(host);
    }
}
