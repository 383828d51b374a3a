/*
 * Places the arrow image 10 pixels left of the control's right edge and 1 pixel down, keeping the
 * base class's full-control width and height.
 */
namespace B1CustomControl.Layout
{
    class B1ArrowDownButtonLayoutProvider:B1ImageLayoutProvider
    {
        internal B1ArrowDownButtonLayoutProvider(B1Imaged4statesControl imageControl)
            :base(imageControl)
        {
        }
        public override int X
        {
            get
            {
                return m_imageControl.Width - 10;
            }
        }

        public override int Y
        {
            get
            {
                return 1;
            }
        }
    }
}
