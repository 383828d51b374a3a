/*
 * Names of the link button and preview finished viewer events.
 */
namespace B1CrystalReportsBridge
{
    class ViewerConst
    {
        internal const string EVENT_LINKBUTTON = "LinkButton";
        internal const string EVENT_PREVIEWFINISHED = "PreviewFinished";
    }
}
