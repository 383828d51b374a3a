/*
 * Declares a dual COM interface of print settings: copies, printers, page range, orientation,
 * collation, duplex, colour, paper source and name, paper size and resolution.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge
{
    [Guid("09385C8F-B9DE-419B-8C77-9E7378E5E37E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPrintSettings
    {
        int NumOfCopy { get; set; }
        string FirstPagePrinter { get; set; }
        string Printer { get; set; }
        int RangeFirstPage { get; set; }
        int RangeLastPage { get; set; }
        bool Landscape { get; set; }
        bool Collate { get; set; }
        int Duplex { get; set; }
        bool PrintInColor { get; set; }
        /// <summary>
        /// Paper size, width and height are read-only here; SetPaperSize writes all three in one
        /// call, and SetPrinterResolution does the same for the X and Y resolution.
        /// </summary>
        int PaperSize { get; }
        int PaperWidth { get; }
        int PaperHeight { get; }
        void SetPaperSize(Int32 paperSize, Int32 paperWidth, Int32 paperHeight);
        int PrinterResolutionX { get; }
        int PrinterResolutionY { get; }
        void SetPrinterResolution(Int32 printerResolutionX, Int32 printerResolutionY);
        Int32 PaperSource { get; set; }
        String PrinterPaperName { get; set; }
    }
}
