/*
 * Exposes to COM, under a fixed GUID, a connect-by-string and disconnect pair that return long
 * values.
 */
using System.Runtime.InteropServices;

namespace UDOFormManagement
{
    [ComVisible(true), GuidAttribute("F5FB9D0E-C044-4423-B38B-DB6630FD4CAD")]
    public interface IB1AddInConnector
    {
        long Connect(string connectionString);

        long Disconnect();
    }
}
