/*
 * Concrete image buttons built on the four-state control. B1NonStrecthable4statesImagedControl
 * installs a B1ImageLayoutProvider and draws m_CurrentFace after the base paint, so the image lies
 * over the caption. Each button subclass loads its face images in its constructor, usually sharing
 * one image for the normal, hovered and disabled looks, and fixes its size through Bounds.
 * B1EditEmbedControl instead draws the face into a settable rectangle and shows a hand cursor
 * while hovered. B1CloseBox and B1ArrowDownButton add active-state faces and a background fill.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using B1CustomControl.Layout;
using B1CustomControl.Drawing;

namespace B1CustomControl
{
    public abstract class B1NonStrecthable4statesImagedControl : B1Imaged4statesControl
    {
        protected B1NonStrecthable4statesImagedControl()
        {
            // Subclass constructors run after this one and can replace the provider, as
            // B1ArrowDownButton does.
            m_ImageLayoutProvider = new B1ImageLayoutProvider(this);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Drawn after base.OnPaint, so the face image is painted over the centred caption
            // text.
            B1SingleImageRender.Draw(e.Graphics,m_ImageLayoutProvider,m_CurrentFace);

        }
    }

    [System.Drawing.ToolboxBitmap(typeof(B1LeftLinkButton), "Icons.B1LeftLinkButton.bmp")]
    public class B1LeftLinkButton : B1NonStrecthable4statesImagedControl
    {
        public B1LeftLinkButton()
        {
            m_NormalFace = B1CustomControl.Resources.B1ControlImageMgr.ButtonLink;
            m_PressedFace = B1CustomControl.Resources.B1ControlImageMgr.ButtonLink_PRESSED;
            // The hovered and disabled looks reuse the normal image, so only pressing changes what
            // is shown.
            m_HoveredFace = m_NormalFace;
            m_DisabledFace = m_NormalFace;
            m_CurrentFace = m_NormalFace;
            Bounds = new System.Drawing.Rectangle(0, 2, 12, 9);
        }
    }

    /// <summary>
    /// Base for small buttons embedded in an edit box. It paints only the face into m_ImageRect and
    /// changes the cursor on enter and leave.
    /// </summary>
    internal class B1EditEmbedControl : B1NonStrecthable4statesImagedControl
    {
        protected Rectangle m_ImageRect;
        internal B1EditEmbedControl() { }
        internal Rectangle ImageRect { set { m_ImageRect = value; } }
        /// <summary>
        /// This override does not call base.OnPaint, so no caption is drawn, OnBeforePaint and
        /// OnAfterPaint are not called, and no Paint event is raised. The face goes straight into
        /// m_ImageRect, which stays an empty rectangle until a constructor or ImageRect sets it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            B1SingleImageRender.Draw(e.Graphics,
                                     m_ImageRect.Left,m_ImageRect.Top,m_ImageRect.Width,m_ImageRect.Height, 
                                     m_CurrentFace);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.Hand;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Restores the parent's current cursor rather than a fixed default, so the pointer
            // matches the surrounding area again.
            Cursor = this.Parent.Cursor;
            base.OnMouseLeave(e);
        }
    }
    //B1UIAPI-ChooseFromListForm-Browse Button                 Resource 120
    internal class B1ChooseFormButton : B1EditEmbedControl
    {
        internal B1ChooseFormButton()
        {
            m_NormalFace = B1CustomControl.Resources.B1ControlImageMgr.PICKERchoosefromlist;
            m_PressedFace = B1CustomControl.Resources.B1ControlImageMgr.PICKERchoosefromlistSELECTED;
            m_HoveredFace = m_NormalFace;
            m_DisabledFace = m_NormalFace;
            m_CurrentFace = m_NormalFace;
            // Of the embedded buttons here, only this one sets m_ImageRect. Its 14 by 14 face is
            // drawn offset by -1 horizontally and -2 vertically from the control's top-left
            // corner.
            m_ImageRect = new Rectangle(-1,-2,14,14);
        }
    }
    //B1UIAPI-Date Picker Button                                Resource 258
    internal class B1DatePickerButton : B1EditEmbedControl
    {
        internal B1DatePickerButton()
        {
            m_NormalFace = B1CustomControl.Resources.B1ControlImageMgr.PICKERdatepicker;
            m_PressedFace = B1CustomControl.Resources.B1ControlImageMgr.PICKERdatepickerSELECTED;
            m_HoveredFace = m_NormalFace;
            m_DisabledFace = m_NormalFace;
            m_CurrentFace = m_NormalFace;
            
            // These embedded buttons set Bounds but leave m_ImageRect at its default, so their
            // image rectangle comes only from the ImageRect setter.
            Bounds = new System.Drawing.Rectangle(0, 2, 14, 14);
        }
    }
    //B1UIAPI-Left Link Embedded Button                        Resource 392
    internal class B1LeftLinkedEmbedButton : B1EditEmbedControl
    {
        internal B1LeftLinkedEmbedButton()
        {
            m_NormalFace = B1CustomControl.Resources.B1ControlImageMgr.ButtonLink;
            m_PressedFace =B1CustomControl.Resources.B1ControlImageMgr.ButtonLink_PRESSED;
            m_HoveredFace = m_NormalFace ;
            m_DisabledFace = m_NormalFace ;
            m_CurrentFace = m_NormalFace;
            Bounds = new System.Drawing.Rectangle(0, 2, 12, 9);
        }
    }

    //B1UIAPI-Language E Button                                Resource 402
    internal class B1LanguageEPickerButton : B1EditEmbedControl
    {
        internal B1LanguageEPickerButton()
        {
            m_NormalFace = B1CustomControl.Resources.B1ControlImageMgr.PICKERlanguageE;
            m_PressedFace = B1CustomControl.Resources.B1ControlImageMgr.PICKERlanguageESELECTED;
            m_HoveredFace = m_NormalFace;
            m_DisabledFace = m_NormalFace;
            m_CurrentFace = m_NormalFace;
            Bounds = new System.Drawing.Rectangle(0, 2, 14, 14);
        }
    }
    //B1UIAPI-Language F Button                                Resource 403
    internal class B1LanguageFPickerButton : B1EditEmbedControl
    {
        internal B1LanguageFPickerButton()
        {
            m_NormalFace = B1CustomControl.Resources.B1ControlImageMgr.PICKERlanguageF;
            m_PressedFace = B1CustomControl.Resources.B1ControlImageMgr.PICKERlanguageFSELECTED;
            m_HoveredFace = m_NormalFace;
            m_DisabledFace = m_NormalFace;
            m_CurrentFace = m_NormalFace;
            Bounds = new System.Drawing.Rectangle(0, 2, 14, 14);
        }
    }
    //B1UIAPI-Profit Button                                    Resource 169
    internal class B1ProfitPickerButton : B1EditEmbedControl
    {
        internal B1ProfitPickerButton()
        {
            m_NormalFace = B1CustomControl.Resources.B1ControlImageMgr.PICKERprofit;
            m_PressedFace = B1CustomControl.Resources.B1ControlImageMgr.PICKERprofitSELECTED;
            m_HoveredFace = m_NormalFace;
            m_DisabledFace = m_NormalFace;
            m_CurrentFace = m_NormalFace;
            Bounds = new System.Drawing.Rectangle(0, 2, 14, 14);
        }
    }
    //B1UIAPI-Generic Search Button                             Resource 260
    internal class B1RsearchPickerButton : B1EditEmbedControl
    {
        internal B1RsearchPickerButton()
        {
            m_NormalFace = B1CustomControl.Resources.B1ControlImageMgr.PICKERsearch;
            m_PressedFace = B1CustomControl.Resources.B1ControlImageMgr.PICKERsearchSELECTED;
            m_HoveredFace = m_NormalFace;
            m_DisabledFace = m_NormalFace;
            m_CurrentFace = m_NormalFace;
            Bounds = new System.Drawing.Rectangle(0, 2, 14, 14);
        }
    }

    [System.Drawing.ToolboxBitmap(typeof(B1RightChooseButton), "Icons.B1ButtonChoose.bmp")]
    public class B1RightChooseButton : B1NonStrecthable4statesImagedControl
    {
        public B1RightChooseButton()
        {
            m_NormalFace = B1CustomControl.Resources.B1ControlImageMgr.ButtonChooseRTL;
            m_PressedFace = B1CustomControl.Resources.B1ControlImageMgr.ButtonChooseRTL_PRESSED;
            m_HoveredFace = m_NormalFace;
            // Unlike the link and picker buttons above, this button has its own disabled image.
            m_DisabledFace = B1CustomControl.Resources.B1ControlImageMgr.ButtonChooseRTL_DISABLED;
            m_CurrentFace = m_NormalFace;
            Bounds = new System.Drawing.Rectangle(0, 2, 15, 15);
        }
    }

    internal class B1ArrowDownButton : B1NonStrecthable4statesImagedControl
    {
        internal B1ArrowDownButton()
        {
            m_NormalFace = B1CustomControl.Resources.B1ControlImageMgr.ButtonArrowDown;
            m_PressedFace = B1CustomControl.Resources.B1ControlImageMgr.ButtonArrowDown_PRESSED;
            m_HoveredFace = m_NormalFace;
            m_DisabledFace = m_NormalFace;
            m_CurrentFace = m_NormalFace;
            Bounds = new System.Drawing.Rectangle(0, 2, 9, 9);
            // Assigned after the base constructor has installed a B1ImageLayoutProvider, so this
            // layout replaces it.
            m_ImageLayoutProvider = new B1ArrowDownButtonLayoutProvider(this);
        }

        /// <summary>
        /// Fills with the parent's background colour before the caption and face are drawn, using
        /// the control's Location and Size as the rectangle.
        /// </summary>
        protected override void OnBeforePaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(this.Parent.BackColor),
                                     Location.X,
                                     Location.Y,
                                     Size.Width,
                                     Size.Height);
        }
    }

    internal class B1CloseBox : B1NonStrecthable4statesImagedControl
    {
        /// <summary>
        /// The default constructor places the box at the origin.
        /// </summary>
        public B1CloseBox() : this(0,0) { }
        public B1CloseBox(int left, int top)
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Location = new System.Drawing.Point(left, top);
            m_NormalFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinCloseStd;
            m_PressedFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinCloseDown;
            m_HoveredFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinCloseHover;
            m_DisabledFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinCloseDisabled;
            m_CurrentFace = m_NormalFace;
            // Bounds repeats the location set above and fixes the size at 15 by 15.
            Bounds = new System.Drawing.Rectangle(left, top, 15, 15);
        }

        /// <summary>
        /// Unlike the base setter, this one also switches the face: active shows the normal image
        /// and inactive shows the disabled image, whatever was showing before. base.IsActive then
        /// stops hover and leave from changing the face while inactive, although pressing still
        /// shows the pressed image.
        /// </summary>
        internal override bool IsActive
        {
            set
            {
                if (value == true)
                {
                    m_CurrentFace = m_NormalFace;
                }
                else
                {
                    m_CurrentFace = m_DisabledFace;
                }
                base.IsActive = value;
            }
        }
    }

}
