/*
 * Holds the layout and data-binding settings of one print layout item as a flat set of settable
 * properties, exposed to COM through IRitm. Field initializers give each property its starting
 * value. ToPld then overwrites these from a Crystal report object and from the key/value pairs in
 * that object's CssClass text. ToPld copies CssClass keys onto properties by reflection, so each
 * public string or int property name is also a key the report designer can set, and renaming a
 * property changes which key feeds it. The few methods derive table names and font state from the
 * stored values.
 */
namespace B1CrystalReportsBridge.PLD.MetaData
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach the members only through IRitm; the fixed
    /// Guid and ProgId identify the class in COM registration.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("FAEA8B06-5D32-411b-A608-8A1DD2980A35")]
    [ProgId("B1CrystalReportsBridge.RITM")]
    public class RITM : IRitm
    {
        /// <summary>
        /// ToPld's static Convert copies the report code onto every item once conversion succeeds.
        /// </summary>
        private string docCode = "";

        /// <summary>
        /// Stays -1 until ToPld.Convert numbers the collected items 1, 2, 3 and so on, in list
        /// order.
        /// </summary>
        private int itemId = -1;

        /// <summary>
        /// Passed with ContIndex to SectionSuffix.GetSectionCode. ToPld fills it from
        /// SectionSuffix.ToPLDContainer, or sets it to 0 for section rows.
        /// </summary>
        private int container = 0;

        private int type = PLDSection.item;

        /// <summary>
        /// Yes/no settings are kept as the strings "Y" and "N". ToPld sets this one to "N" when the
        /// Crystal object has suppression enabled.
        /// </summary>
        private string visible = "Y";

        private string supZeros = "N";

        /// <summary>
        /// ToPld removes 40 per drawn border line from the Crystal coordinate, divides by 20 and
        /// clamps negative results to 0.
        /// </summary>
        private int itemLeft = 0;

        private int itemTop = 0;

        /// <summary>
        /// ToPld adds 40 per drawn side line before dividing by 20, so a 2000-wide object with both
        /// side lines becomes (2000 + 80) / 20 = 104.
        /// </summary>
        private int width = 0;

        private int height = 0;

        private int lMargin = 0;

        private int rMargin = 0;

        private int tMargin = 0;

        private int bMargin = 0;

        /// <summary>
        /// Border flags. ToPld sets them to 0 for no line and 1 for a line, and uses them again to
        /// shift the item's position and size.
        /// </summary>
        private int leftLine = 0;

        private int rightLine = 0;

        private int topLine = 0;

        private int bottomLine = 0;

        private int shadow = 0;

        /// <summary>
        /// The background starts white (255, 255, 255) and the foreground black (0, 0, 0); each
        /// channel holds a value from 0 to 255.
        /// </summary>
        private int bgRed = 255;

        private int bgGreen = 255;

        private int bgBlue = 255;

        private int fgRed = 0;

        private int fgGreen = 0;

        private int fgBlue = 0;

        /// <summary>
        /// The marker colour starts white, with the same 0 to 255 channels.
        /// </summary>
        private int mrkrRed = 255;

        private int mrkrGreen = 255;

        private int mrkrBlue = 255;

        /// <summary>
        /// The border colour starts black.
        /// </summary>
        private int brdrRed = 0;

        private int brdrGreen = 0;

        private int brdrBlue = 0;

        private int fromPane = 0;

        private int toPane = 0;

        private int itemGroup = 0;

        /// <summary>
        /// Arial at size 10 remains unless ToPld copies a field object's font or a CssClass key
        /// overrides it. A copied size is the field font's size truncated to an int.
        /// </summary>
        private string fontName = "Arial";

        private int fontSize = 10;

        /// <summary>
        /// Bit flags: ToPld adds 1 for bold, 2 for italic, 4 for underline and 8 for strikeout, so
        /// bold italic gives 3.
        /// </summary>
        private int textStyle = 0;

        /// <summary>
        /// Alignment code shared by Justific and Justific1. ToPld writes 1 for right, 3 for centred
        /// and 2 otherwise, so the default matches the fallback case.
        /// </summary>
        private int justific = 2;

        /// <summary>
        /// ToPld switches this to WRAP_DivideIntoRows, together with HightAdjst "Y", for can-grow
        /// objects outside the repeat-area detail and footer.
        /// </summary>
        private int wrap = PLDConst.WRAP_JustToCell;

        private int pictSize = 1;

        /// <summary>
        /// Holds a PldDataSource code. ToPld chooses database, var or formula from the object's
        /// binding and keys; text remains when none of them applies.
        /// </summary>
        private int dataSource = PldDataSource.text;

        /// <summary>
        /// Holds the formula text when DataSource is formula.
        /// </summary>
        private string itemStr = "";

        private int varNum = 0;

        /// <summary>
        /// Table name without the "PLD_" prefix; GetDagTableName adds the prefix and the section
        /// back.
        /// </summary>
        private string fileName = "";

        /// <summary>
        /// Field name within the table, taken from the Crystal database field's Name.
        /// </summary>
        private string fieldNum = "";

        private string showDescr = "N";

        private string calcType = "1";

        private int changFlags = 0;

        /// <summary>
        /// Links the item to the Crystal object named "F_" plus these digits.
        /// </summary>
        private int applID = 0;

        private int calcCol = 0;

        private int yJustific = 1;

        private int sortLevel = 0;

        private string revOrder = "N";

        private int sortType = 0;

        private string isUnique = "N";

        private string isGroup = "N";

        private string newPage = "N";

        private string barCode = "N";

        private string condition = "";

        private string linkTo = "";

        private int operator1 = 0;

        private int operator2 = 0;

        private int operation = 0;

        private int bcStandard = 0;

        private string sumInWords = "N";

        private string excFonting = "N";

        private int strIndex = 0;

        /// <summary>
        /// Selects the section code together with Container. ToPld raises the header's NumRepArs to
        /// one more than the largest value found.
        /// </summary>
        private int contIndex = 0;

        /// <summary>
        /// ToPld sets this equal to ContIndex for section rows.
        /// </summary>
        private int itemIndex = 0;

        private int strLength = 0;

        private string strFiller = "";

        private string relatedTo = "";

        private string nextSeg = "";

        private string hightAdjst = "N";

        private string dupRpttAre = "N";

        private int lnsRpttAre = 0;

        private int rptDupDist = 0;

        /// <summary>
        /// Zero-padded form of ApplID built by ToPld: below 1000 it keeps three digits, so 7
        /// becomes "F_007"; from 1000 upward it is "F_" plus the number.
        /// </summary>
        private string fieldId = "";

        private string fgEnabled = "Y";

        private string bgEnabled = "Y";

        private string mkEnabled = "Y";

        private string bdEnabled = "Y";

        private string hidEmpRptt = "N";

        private string rpttFtrAll = "N";

        private int gbiDataTyp = 0;

        private string gbiDataLen = "";

        private int pageBreak = 0;

        private string isLogo = "N";

        /// <summary>
        /// Reads the current Container and ContIndex, so set both before calling this method or
        /// either table-name method.
        /// </summary>
        public string GetSectionCode()
        {
            return SectionSuffix.GetSectionCode(this.Container, this.ContIndex);
        }

        /// <summary>
        /// Without a section only the prefix is added, so "ORDR" becomes "PLD_ORDR". A section code
        /// "AB" would give "PLD_AB_ORDR".
        /// </summary>
        public string GetDagTableName(bool bWithSection)
        {
            string section;
            if (bWithSection)
            {
                section = GetSectionCode();
            }
            else
            {
                section = null;
            }
            // The full namespace is required here because inside RITM the bare name DataSource
            // means the int property, not the helper class.
            return B1CrystalReportsBridge.PLD.MetaData.DataSource.BuildTableName(this.FileName, section);
        }

        /// <summary>
        /// Without a section this yields "PLD__ITEMS", which equals
        /// DataSource.DefaultLinesTableName; with section "AB" it yields "PLD_AB__ITEMS".
        /// </summary>
        public string GetItemTableName(bool bWithSection)
        {
            string section;
            if (bWithSection)
            {
                section = GetSectionCode();
            }
            else
            {
                section = null;
            }
            return B1CrystalReportsBridge.PLD.MetaData.DataSource.BuildTableName("_ITEMS", section);
        }

        public string DocCode
        {
            get { return docCode; }
            set { docCode = value; }
        }

        public int ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }

        public int Container
        {
            get { return container; }
            set { container = value; }
        }

        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        public string VISIBLE
        {
            get { return visible; }
            set { visible = value; }
        }

        public string SupZeros
        {
            get { return supZeros; }
            set { supZeros = value; }
        }

        public int ItemLeft
        {
            get { return itemLeft; }
            set { itemLeft = value; }
        }

        public int ItemTop
        {
            get { return itemTop; }
            set { itemTop = value; }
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

        public int LeftLine
        {
            get { return leftLine; }
            set { leftLine = value; }
        }

        public int RightLine
        {
            get { return rightLine; }
            set { rightLine = value; }
        }

        public int TopLine
        {
            get { return topLine; }
            set { topLine = value; }
        }

        public int BottomLine
        {
            get { return bottomLine; }
            set { bottomLine = value; }
        }

        public int Shadow
        {
            get { return shadow; }
            set { shadow = value; }
        }

        public int BGRed
        {
            get { return bgRed; }
            set { bgRed = value; }
        }

        public int BGGreen
        {
            get { return bgGreen; }
            set { bgGreen = value; }
        }

        public int BGBlue
        {
            get { return bgBlue; }
            set { bgBlue = value; }
        }

        public int FGRed
        {
            get { return fgRed; }
            set { fgRed = value; }
        }

        public int FGGreen
        {
            get { return fgGreen; }
            set { fgGreen = value; }
        }

        public int FGBlue
        {
            get { return fgBlue; }
            set { fgBlue = value; }
        }

        public int MrkrRed
        {
            get { return mrkrRed; }
            set { mrkrRed = value; }
        }

        public int MrkrGreen
        {
            get { return mrkrGreen; }
            set { mrkrGreen = value; }
        }

        public int MrkrBlue
        {
            get { return mrkrBlue; }
            set { mrkrBlue = value; }
        }

        public int BrdrRed
        {
            get { return brdrRed; }
            set { brdrRed = value; }
        }

        public int BrdrGreen
        {
            get { return brdrGreen; }
            set { brdrGreen = value; }
        }

        public int BrdrBlue
        {
            get { return brdrBlue; }
            set { brdrBlue = value; }
        }

        public int FromPane
        {
            get { return fromPane; }
            set { fromPane = value; }
        }

        public int ToPane
        {
            get { return toPane; }
            set { toPane = value; }
        }

        public int ItemGroup
        {
            get { return itemGroup; }
            set { itemGroup = value; }
        }

        public string FontName
        {
            get { return fontName; }
            set { fontName = value; }
        }

        public int FontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }

        public int TextStyle
        {
            get { return textStyle; }
            set { textStyle = value; }
        }

        /// <summary>
        /// Reads and writes the same field as Justific. If CssClass supplies both keys, the one
        /// ToPld's reflection loop reaches last wins, and GetProperties promises no order.
        /// </summary>
        public int Justific1
        {
            get { return justific; }
            set { justific = value; }
        }

        public int Justific
        {
            get { return justific; }
            set { justific = value; }
        }

        public int WRAP
        {
            get { return wrap; }
            set { wrap = value; }
        }

        public int PictSize
        {
            get { return pictSize; }
            set { pictSize = value; }
        }

        public int DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        public string ItemStr
        {
            get { return itemStr; }
            set { itemStr = value; }
        }

        public int VarNum
        {
            get { return varNum; }
            set { varNum = value; }
        }

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public string FieldNum
        {
            get { return fieldNum; }
            set { fieldNum = value; }
        }

        public string ShowDescr
        {
            get { return showDescr; }
            set { showDescr = value; }
        }

        public string CalcType
        {
            get { return calcType; }
            set { calcType = value; }
        }

        public int ChangFlags
        {
            get { return changFlags; }
            set { changFlags = value; }
        }

        public int ApplID
        {
            get { return applID; }
            set { applID = value; }
        }

        public int CalcCol
        {
            get { return calcCol; }
            set { calcCol = value; }
        }

        public int YJustific
        {
            get { return yJustific; }
            set { yJustific = value; }
        }

        public int SortLevel
        {
            get { return sortLevel; }
            set { sortLevel = value; }
        }

        public string RevOrder
        {
            get { return revOrder; }
            set { revOrder = value; }
        }

        public int SortType
        {
            get { return sortType; }
            set { sortType = value; }
        }

        public string IsUnique
        {
            get { return isUnique; }
            set { isUnique = value; }
        }

        public string IsGroup
        {
            get { return isGroup; }
            set { isGroup = value; }
        }

        public string NewPage
        {
            get { return newPage; }
            set { newPage = value; }
        }

        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }

        public string Condition
        {
            get { return condition; }
            set { condition = value; }
        }

        public string LinkTo
        {
            get { return linkTo; }
            set { linkTo = value; }
        }

        public int Operator1
        {
            get { return operator1; }
            set { operator1 = value; }
        }

        public int Operator2
        {
            get { return operator2; }
            set { operator2 = value; }
        }

        public int Operation
        {
            get { return operation; }
            set { operation = value; }
        }

        public int BCStandard
        {
            get { return bcStandard; }
            set { bcStandard = value; }
        }

        public string SumInWords
        {
            get { return sumInWords; }
            set { sumInWords = value; }
        }

        public string ExcFonting
        {
            get { return excFonting; }
            set { excFonting = value; }
        }

        public int StrIndex
        {
            get { return strIndex; }
            set { strIndex = value; }
        }

        public int ContIndex
        {
            get { return contIndex; }
            set { contIndex = value; }
        }

        public int ItemIndex
        {
            get { return itemIndex; }
            set { itemIndex = value; }
        }

        public int StrLength
        {
            get { return strLength; }
            set { strLength = value; }
        }

        public string StrFiller
        {
            get { return strFiller; }
            set { strFiller = value; }
        }

        public string RelatedTo
        {
            get { return relatedTo; }
            set { relatedTo = value; }
        }

        public string NextSeg
        {
            get { return nextSeg; }
            set { nextSeg = value; }
        }

        public string HightAdjst
        {
            get { return hightAdjst; }
            set { hightAdjst = value; }
        }

        public string DupRpttAre
        {
            get { return dupRpttAre; }
            set { dupRpttAre = value; }
        }

        public int LnsRpttAre
        {
            get { return lnsRpttAre; }
            set { lnsRpttAre = value; }
        }

        public int RptDupDist
        {
            get { return rptDupDist; }
            set { rptDupDist = value; }
        }

        public string FieldId
        {
            get { return fieldId; }
            set { fieldId = value; }
        }

        public string FGEnabled
        {
            get { return fgEnabled; }
            set { fgEnabled = value; }
        }

        public string BGEnabled
        {
            get { return bgEnabled; }
            set { bgEnabled = value; }
        }

        public string MKEnabled
        {
            get { return mkEnabled; }
            set { mkEnabled = value; }
        }

        public string BDEnabled
        {
            get { return bdEnabled; }
            set { bdEnabled = value; }
        }

        public string HidEmpRptt
        {
            get { return hidEmpRptt; }
            set { hidEmpRptt = value; }
        }

        public string RpttFtrAll
        {
            get { return rpttFtrAll; }
            set { rpttFtrAll = value; }
        }

        public int GbiDataTyp
        {
            get { return gbiDataTyp; }
            set { gbiDataTyp = value; }
        }

        public string GbiDataLen
        {
            get { return gbiDataLen; }
            set { gbiDataLen = value; }
        }

        public int PageBreak
        {
            get { return pageBreak; }
            set { pageBreak = value; }
        }

        public string IsLogo
        {
            get { return isLogo; }
            set { isLogo = value; }
        }

        /// <summary>
        /// Checks only the 1 bit of TextStyle, so 3 (bold italic) and 9 (bold strikeout) both count
        /// as bold.
        /// </summary>
        public bool IsFontBold()
        {
            return ((TextStyle & 0x01) == 0x01);
        }
    }
}
