/*
 * Holds one print layout item as a set of plain properties with preset defaults, exposed to COM
 * under a fixed ProgId and Guid. ToPld fills these properties from a Crystal Reports object and
 * then copies any same-named keys from the object's CSS class string through reflection, so a
 * property's name is also its config key and renaming one changes what is read. Only string and
 * int properties are filled that way, and every property here is one of the two. The helper
 * methods turn FileName and the section found from Container and ContIndex into PLD table names.
 */
using System;


namespace B1CrystalReportsBridge.PLD.MetaData
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
    /// this object only through the interfaces it implements, IRitm here.
    /// </summary>
    [System.Runtime.InteropServices.ProgId("B1CrystalReportsBridge.RITM")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("FAEA8B06-5D32-411b-A608-8A1DD2980A35")]
    public class RITM:IRitm
    {
        #region IRitm Members

        #region Tool Functions

        /// <summary>
        /// Passes Container and ContIndex to SectionSuffix; a null result makes the table helpers
        /// below build names without a section part.
        /// </summary>
        public string GetSectionCode()
        {
            return SectionSuffix.GetSectionCode(this.Container, this.ContIndex);
        }


        public string GetDagTableName(bool bWithSection)
        {
            // The DataSource class is written with its full namespace because the DataSource
            // property of this class hides the short name here. FileName "OINV" with section "AB"
            // gives "PLD_AB_OINV", and "PLD_OINV" when bWithSection is false.
            return B1CrystalReportsBridge.PLD.MetaData.DataSource.BuildTableName(FileName, bWithSection ? GetSectionCode() : null);
        }

        public string GetItemTableName(bool bWithSection)
        {
            // The base name "_ITEMS" already starts with an underscore, so the result is
            // "PLD__ITEMS" without a section and "PLD_AB__ITEMS" with section "AB".
            return B1CrystalReportsBridge.PLD.MetaData.DataSource.BuildTableName(B1CrystalReportsBridge.PLD.MetaData.DataSource.DefaultItemsTablePrefix, bWithSection ? GetSectionCode() : null);
        }



        #endregion

        #region RITM Fields
        /// <summary>
        /// ToPld's SetReportCode writes one code onto every item after conversion; until then it
        /// stays empty.
        /// </summary>
        private string docCode = "";

        public string DocCode
        {
            get { return docCode; }
            set { docCode = value; }
        }
        /// <summary>
        /// Stays -1 until ToPld.Convert numbers the items 1, 2, 3 and so on in the order they were
        /// collected.
        /// </summary>
        private int itemId = -1;

        public int ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }
        /// <summary>
        /// ToPld sets it with SectionSuffix.ToPLDContainer for regular items and to 0 for section
        /// items; values 4 and 5 keep ToPld from turning on wrapping for growable objects.
        /// </summary>
        private int container = 0;

        public int Container
        {
            get { return container; }
            set { container = value; }
        }
        /// <summary>
        /// ToPld treats an object whose CSS config has a Type from 1 to 7 as a section item, and
        /// the same key is then copied here.
        /// </summary>
        private int type = 10;

        public int Type
        {
            get { return type; }
            set { type = value; }
        }
        /// <summary>
        /// ToPld sets "N" when the Crystal object has EnableSuppress on, and "Y" otherwise.
        /// </summary>
        private string vISIBLE = "Y";

        public string VISIBLE
        {
            get { return vISIBLE; }
            set { vISIBLE = value; }
        }
        private string supZeros = "N";

        public string SupZeros
        {
            get { return supZeros; }
            set { supZeros = value; }
        }
        /// <summary>
        /// ToPld derives this from the Crystal position by removing 40 per drawn border and
        /// dividing by 20, clamping at 0: Left 440 with a left border gives (440 - 40) / 20 = 20.
        /// </summary>
        private int itemLeft = 0;

        public int ItemLeft
        {
            get { return itemLeft; }
            set { itemLeft = value; }
        }
        /// <summary>
        /// Same rule as ItemLeft, using Top and the top border; Top 20 with a top border gives (20
        /// - 40) / 20 = -1, which is clamped to 0.
        /// </summary>
        private int itemTop = 0;

        public int ItemTop
        {
            get { return itemTop; }
            set { itemTop = value; }
        }
        /// <summary>
        /// ToPld adds 40 per drawn side border before dividing by 20: Width 1000 with both borders
        /// gives (1000 + 80) / 20 = 54. Section items instead span the page between the header
        /// margins.
        /// </summary>
        private int width = 0;

        public int Width
        {
            get { return width; }
            set { width = value; }
        }
        /// <summary>
        /// Computed like Width from the top and bottom borders, for every item including section
        /// items.
        /// </summary>
        private int height = 0;

        public int Height
        {
            get { return height; }
            set { height = value; }
        }
        private int lMargin = 0;

        public int LMargin
        {
            get { return lMargin; }
            set { lMargin = value; }
        }
        private int rMargin = 0;

        public int RMargin
        {
            get { return rMargin; }
            set { rMargin = value; }
        }
        private int tMargin = 0;

        public int TMargin
        {
            get { return tMargin; }
            set { tMargin = value; }
        }
        private int bMargin = 0;

        public int BMargin
        {
            get { return bMargin; }
            set { bMargin = value; }
        }
        /// <summary>
        /// ToPld stores 1 when the matching Crystal border has any line style other than NoLine,
        /// else 0; the position and size arithmetic depends on these.
        /// </summary>
        private int leftLine = 0;

        public int LeftLine
        {
            get { return leftLine; }
            set { leftLine = value; }
        }
        private int rightLine = 0;

        public int RightLine
        {
            get { return rightLine; }
            set { rightLine = value; }
        }
        private int topLine = 0;

        public int TopLine
        {
            get { return topLine; }
            set { topLine = value; }
        }
        private int bottomLine = 0;

        public int BottomLine
        {
            get { return bottomLine; }
            set { bottomLine = value; }
        }
        private int shadow = 0;

        public int Shadow
        {
            get { return shadow; }
            set { shadow = value; }
        }
        /// <summary>
        /// ToPld does not set the color channels from the Crystal object, so they keep these
        /// defaults unless the CSS config names them.
        /// </summary>
        private int bGRed = 255;

        public int BGRed
        {
            get { return bGRed; }
            set { bGRed = value; }
        }
        private int bGGreen = 255;

        public int BGGreen
        {
            get { return bGGreen; }
            set { bGGreen = value; }
        }
        private int bGBlue = 255;

        public int BGBlue
        {
            get { return bGBlue; }
            set { bGBlue = value; }
        }
        private int fGRed = 0;

        public int FGRed
        {
            get { return fGRed; }
            set { fGRed = value; }
        }
        private int fGGreen = 0;

        public int FGGreen
        {
            get { return fGGreen; }
            set { fGGreen = value; }
        }
        private int fGBlue = 0;

        public int FGBlue
        {
            get { return fGBlue; }
            set { fGBlue = value; }
        }
        private int mrkrRed = 255;

        public int MrkrRed
        {
            get { return mrkrRed; }
            set { mrkrRed = value; }
        }
        private int mrkrGreen = 255;

        public int MrkrGreen
        {
            get { return mrkrGreen; }
            set { mrkrGreen = value; }
        }
        private int mrkrBlue = 255;

        public int MrkrBlue
        {
            get { return mrkrBlue; }
            set { mrkrBlue = value; }
        }
        private int brdrRed = 0;

        public int BrdrRed
        {
            get { return brdrRed; }
            set { brdrRed = value; }
        }
        private int brdrGreen = 0;

        public int BrdrGreen
        {
            get { return brdrGreen; }
            set { brdrGreen = value; }
        }
        private int brdrBlue = 0;

        public int BrdrBlue
        {
            get { return brdrBlue; }
            set { brdrBlue = value; }
        }
        private int fromPane = 0;

        public int FromPane
        {
            get { return fromPane; }
            set { fromPane = value; }
        }
        private int toPane = 0;

        public int ToPane
        {
            get { return toPane; }
            set { toPane = value; }
        }
        private int itemGroup = 0;

        public int ItemGroup
        {
            get { return itemGroup; }
            set { itemGroup = value; }
        }
        /// <summary>
        /// ToPld overwrites the font name and size, truncating the size to int, only for field
        /// objects; other items keep Arial and 10 unless the CSS config sets them.
        /// </summary>
        private string fontName = "Arial"; 

        public string FontName
        {
            get { return fontName; }
            set { fontName = value; }
        }
        private int fontSize = 10;

        public int FontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }
        /// <summary>
        /// Bit flags added by ToPld for field fonts: 1 bold, 2 italic, 4 underline, 8 strikeout, so
        /// bold italic gives 3; IsFontBold tests the 1 bit.
        /// </summary>
        private int textStyle = 0;

        public int TextStyle
        {
            get { return textStyle; }
            set { textStyle = value; }
        }
        /// <summary>
        /// Justific1 and Justific read and write this one field, so setting either changes both.
        /// ToPld sets 1 for right, 3 for centered and 2 for any other alignment.
        /// </summary>
        private int justific = 2;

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
        /// <summary>
        /// ToPld sets 2, together with HightAdjst "Y", when the Crystal object can grow and
        /// Container is not 4 or 5.
        /// </summary>
        private int wRAP = 1;

        public int WRAP
        {
            get { return wRAP; }
            set { wRAP = value; }
        }
        private int pictSize = 1;

        public int PictSize
        {
            get { return pictSize; }
            set { pictSize = value; }
        }
        /// <summary>
        /// ToPld sets 3 for a database field or a FileName config key, 2 for a VarNum key and 4 for
        /// a Formula key, checked in that order after the CSS copy. With none of those keys, the
        /// value from earlier steps remains.
        /// </summary>
        private int dataSource = 1;

        public int DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }
        /// <summary>
        /// Holds the formula text when ToPld sets DataSource to 4.
        /// </summary>
        private string itemStr = "";

        public string ItemStr
        {
            get { return itemStr; }
            set { itemStr = value; }
        }
        private int varNum = 0;

        public int VarNum
        {
            get { return varNum; }
            set { varNum = value; }
        }
        /// <summary>
        /// ToPld stores the Crystal table location without its first four characters, so "PLD_OINV"
        /// becomes "OINV"; GetDagTableName adds the prefix back.
        /// </summary>
        private string fileName = "";

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        /// <summary>
        /// Name of the Crystal database field this item reads.
        /// </summary>
        private string fieldNum = "";

        public string FieldNum
        {
            get { return fieldNum; }
            set { fieldNum = value; }
        }
        private string showDescr = "N";

        public string ShowDescr
        {
            get { return showDescr; }
            set { showDescr = value; }
        }
        private string calcType = "1";

        public string CalcType
        {
            get { return calcType; }
            set { calcType = value; }
        }
        private int changFlags = 0;

        public int ChangFlags
        {
            get { return changFlags; }
            set { changFlags = value; }
        }
        /// <summary>
        /// Number taken from a Crystal object name "F_&lt;digits&gt;": "F_12" gives 12, and
        /// GetCrystalFieldName turns it back into "F_12".
        /// </summary>
        private int applID = 0;
        public int ApplID
        {
            get { return applID; }
            set { applID = value; }
        }

        private int calcCol = 0;
        public int CalcCol
        {
            get { return calcCol; }
            set { calcCol = value; }
        }

        private int yJustific = 1;
        public int YJustific
        {
            get { return yJustific; }
            set { yJustific = value; }
        }
        private int sortLevel = 0;
        public int SortLevel
        {
            get { return sortLevel; }
            set { sortLevel = value; }
        }
        private string revOrder = "N";
        public string RevOrder
        {
            get { return revOrder; }
            set { revOrder = value; }
        }
        private int sortType = 0;
        public int SortType
        {
            get { return sortType; }
            set { sortType = value; }
        }
        private string isUnique = "N";
        public string IsUnique
        {
            get { return isUnique; }
            set { isUnique = value; }
        }
        private string isGroup = "N";
        public string IsGroup
        {
            get { return isGroup; }
            set { isGroup = value; }
        }
        private string newPage = "N";
        public string NewPage
        {
            get { return newPage; }
            set { newPage = value; }
        }
        private string barCode = "N";
        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }

        private string condition = "";
        public string Condition
        {
            get { return condition; }
            set { condition = value; }
        }
        private string linkTo = "";
        public string LinkTo
        {
            get { return linkTo; }
            set { linkTo = value; }
        }
        private int operator1 = 0;
        public int Operator1
        {
            get { return operator1; }
            set { operator1 = value; }
        }
        private int operator2 = 0;

        public int Operator2
        {
            get { return operator2; }
            set { operator2 = value; }
        }
        private int operation = 0;

        public int Operation
        {
            get { return operation; }
            set { operation = value; }
        }
        private int bCStandard = 0;

        public int BCStandard
        {
            get { return bCStandard; }
            set { bCStandard = value; }
        }
        private string sumInWords = "N";

        public string SumInWords
        {
            get { return sumInWords; }
            set { sumInWords = value; }
        }
        private string excFonting = "N";

        public string ExcFonting
        {
            get { return excFonting; }
            set { excFonting = value; }
        }
        private int strIndex = 0;

        public int StrIndex
        {
            get { return strIndex; }
            set { strIndex = value; }
        }
        /// <summary>
        /// Index passed with Container to SectionSuffix; ToPld raises the header's NumRepArs to the
        /// largest ContIndex plus 1.
        /// </summary>
        private int contIndex = 0;

        public int ContIndex
        {
            get { return contIndex; }
            set { contIndex = value; }
        }

        /// <summary>
        /// ToPld copies ContIndex here for section items only.
        /// </summary>
        private int itemIndex = 0;

        public int ItemIndex
        {
            get { return itemIndex; }
            set { itemIndex = value; }
        }
        private int strLength = 0;

        public int StrLength
        {
            get { return strLength; }
            set { strLength = value; }
        }
        private string strFiller = "";

        public string StrFiller
        {
            get { return strFiller; }
            set { strFiller = value; }
        }
        private string relatedTo = "";

        public string RelatedTo
        {
            get { return relatedTo; }
            set { relatedTo = value; }
        }
        private string nextSeg = "";

        public string NextSeg
        {
            get { return nextSeg; }
            set { nextSeg = value; }
        }
        /// <summary>
        /// Set to "Y" by ToPld together with WRAP 2.
        /// </summary>
        private string hightAdjst = "N";

        public string HightAdjst
        {
            get { return hightAdjst; }
            set { hightAdjst = value; }
        }
        private string dupRpttAre = "N";

        public string DupRpttAre
        {
            get { return dupRpttAre; }
            set { dupRpttAre = value; }
        }
        private int lnsRpttAre = 0;

        public int LnsRpttAre
        {
            get { return lnsRpttAre; }
            set { lnsRpttAre = value; }
        }
        private int rptDupDist = 0;

        public int RptDupDist
        {
            get { return rptDupDist; }
            set { rptDupDist = value; }
        }
        /// <summary>
        /// ToPld pads ApplID values under 1000 to three digits: 7 gives "F_007", and 1234 gives
        /// "F_1234".
        /// </summary>
        private string fieldId = "";

        public string FieldId
        {
            get { return fieldId; }
            set { fieldId = value; }
        }
        private string fGEnabled = "Y";

        public string FGEnabled
        {
            get { return fGEnabled; }
            set { fGEnabled = value; }
        }
        private string bGEnabled = "Y";

        public string BGEnabled
        {
            get { return bGEnabled; }
            set { bGEnabled = value; }
        }
        private string mKEnabled = "Y";

        public string MKEnabled
        {
            get { return mKEnabled; }
            set { mKEnabled = value; }
        }
        private string bDEnabled = "Y";
        public string BDEnabled
        {
            get { return bDEnabled; }
            set { bDEnabled = value; }
        }
        private string hidEmpRptt = "N";
        public string HidEmpRptt
        {
            get { return hidEmpRptt; }
            set { hidEmpRptt = value; }
        }
        private string rpttFtrAll = "N";
        public string RpttFtrAll
        {
            get { return rpttFtrAll; }
            set { rpttFtrAll = value; }
        }
        private int gbiDataTyp = 0;
        public int GbiDataTyp
        {
            get { return gbiDataTyp; }
            set { gbiDataTyp = value; }
        }
        private string gbiDataLen = "";
        public string GbiDataLen
        {
            get { return gbiDataLen; }
            set { gbiDataLen = value; }
        }
        private int pageBreak = 0;
        public int PageBreak
        {
            get { return pageBreak; }
            set { pageBreak = value; }
        }
        private string isLogo = "N";
        public string IsLogo
        {
            get { return isLogo; }
            set { isLogo = value; }
        }
        #endregion

        #endregion

        /// <summary>
        /// Tests only the 1 bit of TextStyle, so 3 (bold italic) and 9 (bold strikeout) both count
        /// as bold.
        /// </summary>
        public bool IsFontBold()
        {
            return ((this.TextStyle & 1) == 1);
        }



    }
}
