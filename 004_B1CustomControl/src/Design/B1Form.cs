/*
 * A container control that imitates a form. It paints an MDI-child background, a title bar as tall
 * as the system caption plus the frame border, and its Text in the title font. Under the Nova
 * theme it clips itself to a rounded rectangle each time its size changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using B1CustomControl.Resources;
using B1CustomControl.Drawing;



namespace B1CustomControl.Design
{
    public class B1Form : ContainerControl
    {
       public static readonly int TitleBarHeight = SystemInformation.CaptionHeight + SystemInformation.FrameBorderSize.Height;

       public B1Form()
       { 
         this.DoubleBuffered = true;
       }

       protected override void OnSizeChanged(EventArgs e)
       {
           base.OnSizeChanged(e);
           if (ThemeManager.Instance.ApplyedTheme == ThemeType.Nova)
           {
               this.Region = RegionShaper.BuildFormRoundRectRegion(4.0F, this.Size);
           }
           this.Invalidate();
       }  

       protected override void OnPaint(PaintEventArgs e)
       {
           Rectangle renderRectangle = new Rectangle(0, 0, this.Width, this.Height);
           B1MDIChildRender.DrawBackGround(e.Graphics, ref renderRectangle);

           B1TitleBarRender.DrawMDIChild(e.Graphics, 0, 0, this.Width - 1, TitleBarHeight, true, true);

           // The title text is centred vertically. For example, a 26-pixel bar and a 14-pixel font
           // start it at y 6.
           e.Graphics.DrawString(this.Text, B1FontStyle.FormTitleFont, B1BrushStyle.FormBackGroundBrush, 0, (TitleBarHeight - B1FontStyle.FormTitleFont.Height) / 2); 

           // The base paint runs last, so Paint handlers draw on top of the title bar.
           base.OnPaint(e);
       }

    }
}
