/*
 * Window message ids; ScrollHelper sends WM_VSCROLL, while WM_NCHITTEST pairs with the hit-test
 * values.
 */
namespace MS.WinAPI
{
    /// <summary>
    /// Window messages.
    /// </summary>
    public abstract class Constants
    {
        public const int WM_NCHITTEST = 0x0084;
        public const int WM_VSCROLL = 0x0115;
    }
}
