/*
 * Keeps the inherited arrow position but takes the image size from a B1ComboBoxArrowDown's
 * ImageSize instead of the whole control.
 */
namespace B1CustomControl.Layout
{
    class B1ComboxArrowDownButtonLayoutProvider:B1ArrowDownButtonLayoutProvider
    {
        internal B1ComboxArrowDownButtonLayoutProvider(B1Imaged4statesControl imageControl)
            :base(imageControl)
        {

        }
        public override int Width
        {
            get
            {
                // Requires a B1ComboBoxArrowDown; for any other type the as-cast yields null and
                // this read throws.
                return (m_imageControl as B1ComboBoxArrowDown).ImageSize.Width;
            }
        }

        public override int Height
        {
            get
            {
                return (m_imageControl as B1ComboBoxArrowDown).ImageSize.Height;
            }
        }
    }
}
