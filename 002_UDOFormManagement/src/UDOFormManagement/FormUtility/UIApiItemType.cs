/*
 * Holds string item type codes for grid, button and tab items in the UI API.
 */
using System;
using System.Windows.Forms;
using SAPbouiCOM;

namespace UDOFormManagement.FormUtility
{
    class UIApiItemType
    {
        internal const String uit_Grid = "127";
        internal const String uit_Button = "4";
        internal const String uit_Tab = "99";
    }
}
