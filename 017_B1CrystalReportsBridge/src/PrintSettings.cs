/*
 * Holds one set of print options as a COM-creatable object. Each interface member logs a line
 * through Logger and then reads or writes its backing field, with no validation or conversion.
 * Paper size with width and height, and the X and Y resolution, are read-only properties that
 * change only together through SetPaperSize and SetPrinterResolution. The copy constructor takes a
 * snapshot of another IPrintSettings through its properties, so it can copy from any
 * implementation, not just this class. Members are implemented explicitly, so managed callers need
 * an IPrintSettings reference to reach them.
 */
using System;

namespace B1CrystalReportsBridge
{
    [System.Runtime.InteropServices.Guid("F4180BE4-3FA0-4EC0-BE3C-F285BE1A40EA")]
    [System.Runtime.InteropServices.ProgId("B1CrystalReportsBridge.PrintSettings")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class PrintSettings : IPrintSettings
    {
        // number of printing copies
        private int numOfCopy;

        // first page printer name
        private string firstPagePrinter = string.Empty;

        // printer name
        private string printer = string.Empty;

        // range of printing pages
        private int rangeFirstPage;
        /// <summary>
        /// Inclusive page range in the same units the caller supplies; nothing checks that
        /// rangeFirstPage is not greater than rangeLastPage or that either is positive.
        /// </summary>
        private int rangeLastPage;

        // page layout landscape
        private bool landscape;

        // collate pages
        private bool collate;

        // duplex pages
        private int duplex;

        // print in color
        private bool printInColor;

        // paper size (A4, A3, etc.)
        private int paperSize;
        /// <summary>
        /// Width and height travel with paperSize and are only written by SetPaperSize, so the
        /// three fields stay in step.
        /// </summary>
        private int paperWidth;
        private int paperHeight;
        /// <summary>
        /// Read and written through the PrinterPaperName property, not a property named after the
        /// field.
        /// </summary>
        private string paperName = string.Empty;

        // printer resolution
        private int printerResolutionX;
        /// <summary>
        /// The X and Y resolution are only written by SetPrinterResolution.
        /// </summary>
        private int printerResolutionY;

        // paper source
        private int paperSource;

        /// <summary>
        /// Leaves every int at 0, every bool false and the three strings empty, so a fresh instance
        /// reports zero copies until NumOfCopy is set.
        /// </summary>
        public PrintSettings()
        {
        }

        /// <summary>
        /// Reads every property of otherPrintSettings once, so each logged getter call of the
        /// source shows up between the two log lines here; a null argument throws
        /// NullReferenceException on the first read.
        /// </summary>
        public PrintSettings(IPrintSettings otherPrintSettings)
        {
            Logger.LogInfo("+PrintSettings::PrintSettings() copy constructor");
            this.firstPagePrinter = otherPrintSettings.FirstPagePrinter;
            this.printer = otherPrintSettings.Printer;
            this.numOfCopy = otherPrintSettings.NumOfCopy;
            this.rangeFirstPage = otherPrintSettings.RangeFirstPage;
            this.rangeLastPage = otherPrintSettings.RangeLastPage;
            this.landscape = otherPrintSettings.Landscape;
            this.collate = otherPrintSettings.Collate;
            this.duplex = otherPrintSettings.Duplex;
            this.printInColor = otherPrintSettings.PrintInColor;
            this.paperSize = otherPrintSettings.PaperSize;
            this.paperWidth = otherPrintSettings.PaperWidth;
            this.paperHeight = otherPrintSettings.PaperHeight;
            this.printerResolutionX = otherPrintSettings.PrinterResolutionX;
            this.printerResolutionY = otherPrintSettings.PrinterResolutionY;
            this.paperSource = otherPrintSettings.PaperSource;
            // The source's PrinterPaperName fills paperName; missing this line would leave the
            // copy with an empty paper name.
            this.paperName = otherPrintSettings.PrinterPaperName;
            Logger.LogInfo("-PrintSettings::PrintSettings()");
        }

        #region IPrintSettings Members

        /// <summary>
        /// Any int is stored as given, including zero or negative counts.
        /// </summary>
        int IPrintSettings.NumOfCopy
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetNumOfCopy");
                return this.numOfCopy;
            }

            set
            {
                Logger.LogInfo("PrintSettings::SetNumOfCopy");
                this.numOfCopy = value;
            }
        }

        String IPrintSettings.FirstPagePrinter
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetFirstPagePrinter");
                return this.firstPagePrinter;
            }

            // A null value is stored as is and replaces the empty-string default.
            set
            {
                Logger.LogInfo("PrintSettings::SetFirstPagePrinter");
                this.firstPagePrinter = value;
            }
        }

        String IPrintSettings.Printer
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPrinter");
                return this.printer;
            }

            set
            {
                Logger.LogInfo("PrintSettings::SetPrinter");
                this.printer = value;
            }
        }

        int IPrintSettings.RangeFirstPage
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetRangeFirstPage");
                return this.rangeFirstPage;
            }

            set
            {
                Logger.LogInfo("PrintSettings::SetRangeFirstPage");
                this.rangeFirstPage = value;
            }
        }

        int IPrintSettings.RangeLastPage
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetRangeLastPage");
                return this.rangeLastPage;
            }

            set
            {
                Logger.LogInfo("PrintSettings::SetRangeLastPage");
                this.rangeLastPage = value;
            }
        }

        bool IPrintSettings.Landscape
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetLandscape");
                return this.landscape;
            }

            set
            {
                Logger.LogInfo("PrintSettings::SetLandscape");
                this.landscape = value;
            }
        }

        bool IPrintSettings.Collate
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetCollate");
                return this.collate;
            }

            set
            {
                Logger.LogInfo("PrintSettings::SetCollate");
                this.collate = value;
            }
        }

        /// <summary>
        /// Stored as a plain int; this class gives the number no meaning and does not check its
        /// range.
        /// </summary>
        int IPrintSettings.Duplex
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetDuplex");
                return this.duplex;
            }

            set
            {
                Logger.LogInfo("PrintSettings::SetDuplex");
                this.duplex = value;
            }
        }

        bool IPrintSettings.PrintInColor
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPrintInColor");
                return this.printInColor;
            }

            set
            {
                Logger.LogInfo("PrintSettings::SetPrintInColor");
                this.printInColor = value;
            }
        }

        /// <summary>
        /// Read-only here; callers change it through SetPaperSize together with width and height.
        /// </summary>
        int IPrintSettings.PaperSize
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPaperSize");
                return this.paperSize;
            }
        }

        int IPrintSettings.PaperWidth
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPaperWidth");
                return this.paperWidth;
            }
        }

        int IPrintSettings.PaperHeight
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPaperHeight");
                return this.paperHeight;
            }
        }

        /// <summary>
        /// Overwrites all three paper fields in one call, so a caller changing only the size must
        /// pass the width and height again.
        /// </summary>
        void IPrintSettings.SetPaperSize(int paperSize, int paperWidth, int paperHeight)
        {
            Logger.LogInfo("PrintSettings::SetPaperSize()");
            this.paperSize = paperSize;
            this.paperWidth = paperWidth;
            this.paperHeight = paperHeight;
        }

        int IPrintSettings.PrinterResolutionX
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPrinterResolutionX");
                return this.printerResolutionX;
            }
        }

        int IPrintSettings.PrinterResolutionY
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPrinterResolutionY");
                return this.printerResolutionY;
            }
        }

        /// <summary>
        /// Both axes are replaced together, for example (600, 600) sets X and Y to 600.
        /// </summary>
        void IPrintSettings.SetPrinterResolution(int printerResolutionX, int printerResolutionY)
        {
            Logger.LogInfo("PrintSettings::SetPrinterResolution()");
            this.printerResolutionX = printerResolutionX;
            this.printerResolutionY = printerResolutionY;
        }

        int IPrintSettings.PaperSource
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPaperSource");
                return this.paperSource;
            }

            set
            {
                Logger.LogInfo("PrintSettings::SetPaperSource");
                this.paperSource = value;
            }
        }

        string IPrintSettings.PrinterPaperName
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPrinterPaperName");
                return this.paperName;
            }

            set
            {
                Logger.LogInfo("PrintSettings::SetPrinterPaperName");
                this.paperName = value;
            }
        }

        #endregion IPrintSettings Members
    }
}
