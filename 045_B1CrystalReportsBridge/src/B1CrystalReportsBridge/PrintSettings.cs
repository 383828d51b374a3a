/*
 * Holds one print job's settings as plain fields in a COM-creatable class, reachable only through
 * explicit IPrintSettings members. Every accessor logs the call, then reads or writes its field
 * unchanged, with no validation. Paper size, width and height, and the two printer resolutions,
 * are read-only as properties. They change only as groups through SetPaperSize and
 * SetPrinterResolution, or through the copy constructor, which snapshots another IPrintSettings
 * field by field.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge
{
    [Guid("F4180BE4-3FA0-4EC0-BE3C-F285BE1A40EA")]
    [ProgId("B1CrystalReportsBridge.PrintSettings")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class PrintSettings : IPrintSettings
    {
        #region Variables

        /// <summary>
        /// In a default-constructed instance the three strings start empty rather than null, and
        /// every number and flag starts at zero or false.
        /// </summary>
        int numOfCopy;
        string firstPagePrinter = string.Empty;
        string printer = string.Empty;
        int rangeFirstPage;
        int rangeLastPage;
        bool landscape;
        bool collate;
        int duplex;
        bool printInColor;
        int paperSize;
        int paperWidth;
        int paperHeight;
        int printerResolutionX;
        int printerResolutionY;
        int paperSource;
        string paperName = string.Empty;

        #endregion

        #region Constructor & Desctructor

        /// <summary>
        /// Leaves every field at its initial value.
        /// </summary>
        public PrintSettings()
        {
        }

        /// <summary>
        /// Copy Constructer
        /// </summary>
        /// <param name="otherPrintSettings"></param>
        public PrintSettings(IPrintSettings otherPrintSettings)
        {
            // Copies all sixteen values through the source's interface getters, so each read is
            // also logged when the source is a PrintSettings. A null argument throws on the first
            // read, after this log line.
            Logger.LogInfo("+PrintSettings::PrintSettings() copy constructor");

            firstPagePrinter = otherPrintSettings.FirstPagePrinter;
            printer = otherPrintSettings.Printer;
            numOfCopy = otherPrintSettings.NumOfCopy;
            rangeFirstPage = otherPrintSettings.RangeFirstPage;
            rangeLastPage = otherPrintSettings.RangeLastPage;
            landscape = otherPrintSettings.Landscape;
            collate = otherPrintSettings.Collate;
            duplex = otherPrintSettings.Duplex;
            printInColor = otherPrintSettings.PrintInColor;
            paperSize = otherPrintSettings.PaperSize;
            paperWidth = otherPrintSettings.PaperWidth;
            paperHeight = otherPrintSettings.PaperHeight;
            printerResolutionX = otherPrintSettings.PrinterResolutionX;
            printerResolutionY = otherPrintSettings.PrinterResolutionY;
            paperSource = otherPrintSettings.PaperSource;
            // The source's PrinterPaperName lands in paperName, the field that this class's own
            // PrinterPaperName returns.
            paperName = otherPrintSettings.PrinterPaperName;

            Logger.LogInfo("-PrintSettings::PrintSettings()");
        }

        #endregion

        #region IPrintSettings implement

        /// <summary>
        /// The copy count is stored as given; zero or negative values are not rejected here.
        /// </summary>
        int IPrintSettings.NumOfCopy
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetNumOfCopy");
                return numOfCopy;
            }
            set
            {
                Logger.LogInfo("PrintSettings::SetNumOfCopy");
                numOfCopy = value;
            }
        }

        /// <summary>
        /// FirstPagePrinter and Printer are separate strings, and setting one leaves the other
        /// unchanged. The setter does not check its value, so null can be stored.
        /// </summary>
        string IPrintSettings.FirstPagePrinter
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetFirstPagePrinter");
                return firstPagePrinter;
            }
            set
            {
                Logger.LogInfo("PrintSettings::SetFirstPagePrinter");
                firstPagePrinter = value;
            }
        }

        string IPrintSettings.Printer
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPrinter");
                return printer;
            }
            set
            {
                Logger.LogInfo("PrintSettings::SetPrinter");
                printer = value;
            }
        }

        /// <summary>
        /// The two page-range ends are independent fields; nothing enforces first &lt;= last or any
        /// minimum page.
        /// </summary>
        int IPrintSettings.RangeFirstPage
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetRangeFirstPage");
                return rangeFirstPage;
            }
            set
            {
                Logger.LogInfo("PrintSettings::SetRangeFirstPage");
                rangeFirstPage = value;
            }
        }

        int IPrintSettings.RangeLastPage
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetRangeLastPage");
                return rangeLastPage;
            }
            set
            {
                Logger.LogInfo("PrintSettings::SetRangeLastPage");
                rangeLastPage = value;
            }
        }

        /// <summary>
        /// Only a flag: this class does not swap paper width and height when orientation changes.
        /// </summary>
        bool IPrintSettings.Landscape
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetLandscape");
                return landscape;
            }
            set
            {
                Logger.LogInfo("PrintSettings::SetLandscape");
                landscape = value;
            }
        }

        bool IPrintSettings.Collate
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetCollate");
                return collate;
            }
            set
            {
                Logger.LogInfo("PrintSettings::SetCollate");
                collate = value;
            }
        }

        /// <summary>
        /// Duplex is kept as a raw int, with no mapping to a duplex mode in this class.
        /// </summary>
        int IPrintSettings.Duplex
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetDuplex");
                return duplex;
            }
            set
            {
                Logger.LogInfo("PrintSettings::SetDuplex");
                duplex = value;
            }
        }

        bool IPrintSettings.PrintInColor
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPrintInColor");
                return printInColor;
            }
            set
            {
                Logger.LogInfo("PrintSettings::SetPrintInColor");
                printInColor = value;
            }
        }

        /// <summary>
        /// No setter. The paper code is written only by SetPaperSize or the copy constructor, so
        /// width and height always change together with it.
        /// </summary>
        int IPrintSettings.PaperSize
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPaperSize");
                return paperSize;
            }
        }

        int IPrintSettings.PaperWidth
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPaperWidth");
                return paperWidth;
            }
        }

        int IPrintSettings.PaperHeight
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPaperHeight");
                return paperHeight;
            }
        }

        /// <summary>
        /// Sets the paper size.
        /// </summary>
        /// <param name="paperSize">Select the desired paper size.</param>
        void IPrintSettings.SetPaperSize(int paperSize, int paperWidth, int paperHeight)
        {
            // Assigns the three paper values in one call; width and height are not checked against
            // the size code.
            Logger.LogInfo("PrintSettings::SetPaperSize()");

            this.paperSize = paperSize;
            this.paperWidth = paperWidth;
            this.paperHeight = paperHeight;
        }

        /// <summary>
        /// Read-only like the paper values; SetPrinterResolution sets it as an X/Y pair.
        /// </summary>
        int IPrintSettings.PrinterResolutionX
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPrinterResolutionX");
                return printerResolutionX;
            }
        }

        int IPrintSettings.PrinterResolutionY
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPrinterResolutionY");
                return printerResolutionY;
            }
        }

        /// <summary>
        /// Sets printer resolution
        /// </summary>
        /// <param name="printerResolutionX">X</param>
        /// <param name="printerResolutionY">Y</param>
        void IPrintSettings.SetPrinterResolution(int printerResolutionX, int printerResolutionY)
        {
            // Stores X and Y together, with no check that either is positive.
            Logger.LogInfo("PrintSettings::SetPrinterResolution()");
            this.printerResolutionX = printerResolutionX;
            this.printerResolutionY = printerResolutionY;
        }

        /// <summary>
        /// The paper source is an int stored without translation.
        /// </summary>
        int IPrintSettings.PaperSource
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPaperSource");
                return paperSource;
            }
            set
            {
                Logger.LogInfo("PrintSettings::SetPaperSource");
                paperSource = value;
            }
        }

        /// <summary>
        /// Exposed as PrinterPaperName but backed by the field paperName.
        /// </summary>
        string IPrintSettings.PrinterPaperName
        {
            get
            {
                Logger.LogInfo("PrintSettings::GetPrinterPaperName");
                return paperName;
            }
            set
            {
                Logger.LogInfo("PrintSettings::SetPrinterPaperName");
                paperName = value;
            }
        }

        #endregion
    }
}
