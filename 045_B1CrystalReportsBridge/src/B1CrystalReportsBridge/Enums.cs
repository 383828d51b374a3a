/*
 * Declares two internal enums with explicit values: LogLevel from None (0) to Info (4), and
 * ViewerStyle from 0 to 2.
 */
namespace B1CrystalReportsBridge {
    // Log Level
    internal enum LogLevel
    {
        None = 0,
        Error = 1,
        Warning = 2,
        Perf = 3,
        Info = 4
    }

    // Viewer Style
    internal enum ViewerStyle
    {
        LayoutViewer = 0,
        ReportViewer = 1,
        ProgrammedViewer = 2
    }
}
