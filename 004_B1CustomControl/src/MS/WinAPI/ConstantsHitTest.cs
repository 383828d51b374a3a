/*
 * Values a WM_NCHITTEST handler returns; HTLEFT and HTTOP equal WinSysAPI.HitTestValues LEFT and
 * TOP.
 */
namespace MS.WinAPI
{
    /// <summary>
    /// WM_NCHITTEST results.
    /// </summary>
    public abstract class ConstantsHitTest
    {
        public const int HTNOWHERE = 0;
        public const int HTLEFT = 10;
        public const int HTTOP = 12;
    }
}
