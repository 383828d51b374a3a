/*
 * Positions where a menu hit can land: header is 0, a column is 1, and the count of 2 sizes each
 * menu item's enable-flag array.
 */
using SAPbouiCOM;

namespace UDOFormManagement.FormUtility
{
    internal abstract class UDOMenuHitTest
    {
        internal const int UDO_HitHeader        = 0;
        internal const int UDO_HitColumn        = 1;
        internal const int UDO_MenuStatusCount  = 2;
    }
}
