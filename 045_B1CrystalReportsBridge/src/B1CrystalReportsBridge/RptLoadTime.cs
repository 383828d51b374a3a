/*
 * Names two report load times: crRunTime (0) and crDesignTime (1).
 */
namespace B1CrystalReportsBridge {
    internal enum RptLoadTime 
    {
        crRunTime = 0,
        crDesignTime = 1
    }
}
