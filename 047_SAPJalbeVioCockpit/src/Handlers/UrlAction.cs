/*
 * Names the three URL actions: preview, detail and result.
 */
namespace SAP.JalbeVio.Cockpit.Handlers
{
    public enum UrlAction
    {
        preview,
        detail,
        result
    }
}
