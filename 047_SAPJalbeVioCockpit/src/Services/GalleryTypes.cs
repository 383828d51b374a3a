/*
 * Lists the gallery widget kinds; XDashboardService.WidgetName uses a member name as its tile type
 * string.
 */
using SAP.JalbeVio.Cockpit.Models;
using System.Data.SqlClient;

namespace SAP.JalbeVio.Cockpit.Services
{
    internal enum GalleryTypes
    {
        OKPI,
        OWPK,
        XDashboard,
        Alert,
        Workbench,
        BOList,
        QuickAccess
    }

}
