/*
 * Holds the default 16 by 16 pixel size used for image controls.
 */
namespace B1CustomControl
{
    abstract class B1ImageControlDefaultLayout
    {
        #region Enums 
        internal const int Width = 16;
        internal const int Height = 16;
        #endregion
    }
}
