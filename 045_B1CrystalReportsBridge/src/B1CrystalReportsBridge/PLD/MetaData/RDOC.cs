/*
 * COM-creatable record of a PLD report's header settings, exposed through IRdoc under a fixed GUID
 * and ProgId. Every property is a plain read/write wrapper over its backing field with no
 * validation or conversion, so Y/N flags and one-letter codes are stored exactly as given. Only
 * PaperSize, Oreint and UseSysPref start with set values (A4, portrait and N); other strings start
 * null, numbers at 0 and dates at DateTime.MinValue.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge.PLD.MetaData
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM clients reach these members
    /// only through IRdoc; changing the GUID or ProgId changes the registration clients look up.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A7E74408-7EF9-412b-B901-F394D9D2A07C")]
    [ProgId("B1CrystalReportsBridge.RDOC")]
    public class RDOC : IRdoc
    {
        #region member

        /// <summary>
        /// Identity and descriptive text of the layout, stored without trimming or length checks.
        /// </summary>
        private string docCode;
        private string docName;
        private string author;
        private string notes;

        // Report angle
        private int width;
        /// <summary>
        /// Width and height are kept as raw integers; this class applies no unit conversion or
        /// scaling to them.
        /// </summary>
        private int height;

        // Report angle (Margins)
        private int lMargin;
        /// <summary>
        /// Margins are independent integers; nothing here checks them against Width or Height.
        /// </summary>
        private int rMargin;
        private int tMargin;
        private int bMargin;

        private string canChange;
        // Y. Query of change permitted
        // N. No questions asked
        private string paperSize = RDOCConst.PaperSize_A4;

        /// <summary>
        /// Together with the A4 default above, a new instance describes an A4 portrait page until
        /// these are set.
        /// </summary>
        private string oreint = RDOCConst.Oreint_Portrait;

        // Report angle (Grid)
        private int gridSize;
        private string gridType;
        private string showGrid;
        private string snapGrid;

        /// <summary>
        /// Picture holds a string, not image data; nothing here resolves what it names.
        /// </summary>
        private string picture;
        private string typeCode;
        private string frgnReport;
        private string canSort;
        /// <summary>
        /// LeaderCode and FollowCode are plain strings; no link between layouts is checked here.
        /// </summary>
        private string leaderCode;
        private string followCode;
        private string swapOnScrn;
        private string screenFont;
        private int scrFOffset;
        private string swpInEmail;

        /// <summary>
        /// E-mail font name and offset mirror the screen pair and are set separately from it.
        /// </summary>
        private string emailFont;
        private int emFOffset;
        /// <summary>
        /// QString and QType keep the query text and its type code as plain strings; nothing here
        /// runs or checks the query.
        /// </summary>
        private string qString;
        private string qType;
        private int language;
        private int robjCode;
        /// <summary>
        /// ExtName and ExtOnErr are stored only; nothing here loads an extension or reacts to
        /// errors.
        /// </summary>
        private string extName;
        private string extOnErr;

        // Number of the repeat areas           
        private int numRepArs;
        private string algnFooter;

        // Format of data printing
        private string timeFormat;
        /// <summary>
        /// Time and date formats and separators are stored as strings exactly as given, with no
        /// parsing or culture lookup here.
        /// </summary>
        private string dateFormat;
        private string dateSep;
        private string decSep;
        private string thousSep;

        // Use the printing settings
        private string printer;
        /// <summary>
        /// NumLayPage and NumCopy start at 0 on a new instance; nothing here forces a minimum of
        /// one copy.
        /// </summary>
        private int numLayPage;
        private int numCopy;

        // Use GBI 
        private string gbiSupport;
        // use first printer
        private string use1stPrtr;
        /// <summary>
        /// Use1stPrtr and Prtr1st are stored separately, so setting one does not change the other.
        /// </summary>
        private string prtr1st;

        // 1.non-shade 
        // 2.shade
        private string shading;

        private string template;
        private string category;
        /// <summary>
        /// CreateDate and UpdateDate read as DateTime.MinValue until set; the class never stamps
        /// them itself.
        /// </summary>
        private DateTime createDate;
        private DateTime updateDate;
        private int userSign;
        private int userSign2;

        // The report status code
        // C - Custom
        // S - System
        private string status;
        /// <summary>
        /// Version strings are kept as text, so comparing them is left to callers.
        /// </summary>
        private string b1Version;
        private string crVersion;
        private string local;

        //   Y. Yes
        //   N. No, using the default settings.
        private string useSysPref = "N";

        #endregion

        #region Properties


        #region General Settings

        public string DocCode
        {
            get { return docCode; }
            set { docCode = value; }
        }

        public string DocName
        {
            get { return docName; }
            set { docName = value; }
        }

        public string Author
        {
            get { return author; }
            set { author = value; }
        }

        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        public int LMargin
        {
            get { return lMargin; }
            set { lMargin = value; }
        }

        public int RMargin
        {
            get { return rMargin; }
            set { rMargin = value; }
        }

        public int TMargin
        {
            get { return tMargin; }
            set { tMargin = value; }
        }

        public int BMargin
        {
            get { return bMargin; }
            set { bMargin = value; }
        }

        public string CanChange
        {
            get { return canChange; }
            set { canChange = value; }
        }

        /// <summary>
        /// Accepts any string, not only the four RDOCConst sizes.
        /// </summary>
        public string PaperSize
        {
            get { return paperSize; }
            set { paperSize = value; }
        }

        /// <summary>
        /// Accepts any string; RDOCConst defines P and L.
        /// </summary>
        public string Oreint
        {
            get { return oreint; }
            set { oreint = value; }
        }

        public int GridSize
        {
            get { return gridSize; }
            set { gridSize = value; }
        }

        public string GridType
        {
            get { return gridType; }
            set { gridType = value; }
        }

        public string ShowGrid
        {
            get { return showGrid; }
            set { showGrid = value; }
        }

        public string SnapGrid
        {
            get { return snapGrid; }
            set { snapGrid = value; }
        }
        #endregion

        #region Miscellaneous

        public string Picture
        {
            get { return picture; }
            set { picture = value; }
        }

        public string TypeCode
        {
            get { return typeCode; }
            set { typeCode = value; }
        }

        public string FrgnReport
        {
            get { return frgnReport; }
            set { frgnReport = value; }
        }

        public string CanSort
        {
            get { return canSort; }
            set { canSort = value; }
        }

        public string LeaderCode
        {
            get { return leaderCode; }
            set { leaderCode = value; }
        }

        public string FollowCode
        {
            get { return followCode; }
            set { followCode = value; }
        }
        #endregion

        #region Screen

        public string SwapOnScrn
        {
            get { return swapOnScrn; }
            set { swapOnScrn = value; }
        }

        public string ScreenFont
        {
            get { return screenFont; }
            set { screenFont = value; }
        }

        public int ScrFOffset
        {
            get { return scrFOffset; }
            set { scrFOffset = value; }
        }
        #endregion

        #region E-Mail

        public string SwpInEmail
        {
            get { return swpInEmail; }
            set { swpInEmail = value; }
        }

        public string EmailFont
        {
            get { return emailFont; }
            set { emailFont = value; }
        }

        public int EmFOffset
        {
            get { return emFOffset; }
            set { emFOffset = value; }
        }


        #endregion

        #region User Extension

        public string QString
        {
            get { return qString; }
            set { qString = value; }
        }

        public string QType
        {
            get { return qType; }
            set { qType = value; }
        }

        public int Language
        {
            get { return language; }
            set { language = value; }
        }

        public int RobjCode
        {
            get { return robjCode; }
            set { robjCode = value; }
        }

        public string ExtName
        {
            get { return extName; }
            set { extName = value; }
        }

        public string ExtOnErr
        {
            get { return extOnErr; }
            set { extOnErr = value; }
        }

        #endregion
        #region Advanced Settings





        // Number of the repeat areas           
        public int NumRepArs
        {
            // Returns the stored count as set; a new instance reports 0 repeat areas, and nothing
            // here checks it against section codes.
            get { return numRepArs; }
            set { numRepArs = value; }
        }

        public string AlgnFooter
        {
            get { return algnFooter; }
            set { algnFooter = value; }
        }




        #region Format of data printing

        public string TimeFormat
        {
            get { return timeFormat; }
            set { timeFormat = value; }
        }

        public string DateFormat
        {
            get { return dateFormat; }
            set { dateFormat = value; }
        }

        public string DateSep
        {
            get { return dateSep; }
            set { dateSep = value; }
        }

        public string DecSep
        {
            get { return decSep; }
            set { decSep = value; }
        }

        public string ThousSep
        {
            get { return thousSep; }
            set { thousSep = value; }
        }

        #endregion

        #region Use the printing settings

        public string Printer
        {
            get { return printer; }
            set { printer = value; }
        }

        public int NumLayPage
        {
            get { return numLayPage; }
            set { numLayPage = value; }
        }

        public int NumCopy
        {
            get { return numCopy; }
            set { numCopy = value; }
        }

        #endregion

        #region printer information

        public string GbiSupport
        {
            get { return gbiSupport; }
            set { gbiSupport = value; }
        }

        public string Use1stPrtr
        {
            get { return use1stPrtr; }
            set { use1stPrtr = value; }
        }

        public string Prtr1st
        {
            get { return prtr1st; }
            set { prtr1st = value; }
        }



        #endregion

        #endregion



        // 1.non-shade 
        // 2.shade
        public string Shading
        {
            get { return shading; }
            set { shading = value; }
        }

        public string Template
        {
            get { return template; }
            set { template = value; }
        }

        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        public DateTime UpdateDate
        {
            get { return updateDate; }
            set { updateDate = value; }
        }

        public int UserSign
        {
            get { return userSign; }
            set { userSign = value; }
        }

        public int UserSign2
        {
            get { return userSign2; }
            set { userSign2 = value; }
        }

        // The report status code
        // C - Custom
        // S - System
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public string B1Version
        {
            get { return b1Version; }
            set { b1Version = value; }
        }

        public string CRVersion
        {
            get { return crVersion; }
            set { crVersion = value; }
        }

        public string Local
        {
            get { return local; }
            set { local = value; }
        }

        //   Y. Yes
        //   N. No, using the default settings.
        public string UseSysPref
        {
            // Reads "N" on a new instance, the value the comment above ties to default settings.
            get { return useSysPref; }
            set { useSysPref = value; }
        }

        #endregion

    }
}
