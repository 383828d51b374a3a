/*
 * Distinguishes a single layout parameter (0) from a batch (1).
 */
namespace B1CrystalReportsBridge {
    internal enum LayoutParameterType 
    {
        Single = 0,
        Batch = 1
    }
}
