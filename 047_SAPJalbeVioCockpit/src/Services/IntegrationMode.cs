/*
 * Enumerates the dashboard integration modes: B1A, B1I or none.
 */
namespace SAP.JalbeVio.Cockpit.Services
{
    internal enum IntegrationMode
    {
        B1A_ENABLED = 0,
        B1I_ENABLED,
        NONE
    }
}
