/*
 * Declares an IUnknown-only COM interface describing one item of a PLD report: position and size,
 * margins and border lines, colours, font and justification, data source, sort and grouping,
 * calculation and barcode options. ICRReport.PldGetItem returns one per zero-based index, and each
 * item carries a DocCode string like the IRdoc header. Calls bind by vtable slot only, so the
 * declared property order is part of the contract. Colours are split into separate Int32 red,
 * green and blue channels for background, foreground, marker and border.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge.PLD.MetaData
{
    //Item table Interface
    //This is for PLD.
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("E57F206A-6DFD-4ea8-B0B3-34518E496024")]
    public interface IRitm //Items in report
    {
        //ACTUAL FIELDS        
        String DocCode { get; set; }
        Int32 ItemId { get; set; }
        Int32 Container { get; set; }
        Int32 Type { get; set; }
        /// <summary>
        /// VISIBLE and SupZeros are typed String, not bool, so they cross COM as BSTR.
        /// </summary>
        String VISIBLE { get; set; }
        String SupZeros { get; set; }
        Int32 ItemLeft { get; set; }
        Int32 ItemTop { get; set; }
        Int32 Width { get; set; }
        Int32 Height { get; set; }
        Int32 LMargin { get; set; }
        Int32 RMargin { get; set; }
        Int32 TMargin { get; set; }
        Int32 BMargin { get; set; }
        Int32 LeftLine { get; set; }
        Int32 RightLine { get; set; }
        Int32 TopLine { get; set; }
        Int32 BottomLine { get; set; }
        Int32 Shadow { get; set; }
        /// <summary>
        /// A colour is three separate Int32 channels rather than one packed value, so changing a
        /// colour means setting all three properties; BGEnabled and the other enabled strings
        /// further down are separate properties.
        /// </summary>
        Int32 BGRed { get; set; }
        Int32 BGGreen { get; set; }
        Int32 BGBlue { get; set; }
        Int32 FGRed { get; set; }
        Int32 FGGreen { get; set; }
        Int32 FGBlue { get; set; }
        Int32 MrkrRed { get; set; }
        Int32 MrkrGreen { get; set; }
        Int32 MrkrBlue { get; set; }
        Int32 BrdrRed { get; set; }
        Int32 BrdrGreen { get; set; }
        Int32 BrdrBlue { get; set; }
        Int32 FromPane { get; set; }
        Int32 ToPane { get; set; }
        Int32 ItemGroup { get; set; }
        String FontName { get; set; }
        Int32 FontSize { get; set; }
        Int32 TextStyle { get; set; }
        /// <summary>
        /// Justific1 and Justific are two distinct properties with their own slots; YJustific comes
        /// further down.
        /// </summary>
        Int32 Justific1 { get; set; }
        Int32 Justific { get; set; }
        Int32 WRAP { get; set; }
        Int32 PictSize { get; set; }
        Int32 DataSource { get; set; }
        String ItemStr { get; set; }
        Int32 VarNum { get; set; }
        String FileName { get; set; }
        String FieldNum { get; set; }
        String ShowDescr { get; set; }
        String CalcType { get; set; }
        Int32 ChangFlags { get; set; }
        Int32 ApplID { get; set; }
        Int32 CalcCol { get; set; }
        Int32 YJustific { get; set; }
        Int32 SortLevel { get; set; }
        String RevOrder { get; set; }
        Int32 SortType { get; set; }
        String IsUnique { get; set; }
        String IsGroup { get; set; }
        String NewPage { get; set; }
        String BarCode { get; set; }
        String Condition { get; set; }
        String LinkTo { get; set; }
        Int32 Operator1 { get; set; }
        Int32 Operator2 { get; set; }
        Int32 Operation { get; set; }
        Int32 BCStandard { get; set; }
        String SumInWords { get; set; }
        String ExcFonting { get; set; }
        Int32 StrIndex { get; set; }
        Int32 ContIndex { get; set; }
        Int32 ItemIndex { get; set; }
        Int32 StrLength { get; set; }
        String StrFiller { get; set; }
        String RelatedTo { get; set; }
        String NextSeg { get; set; }
        String HightAdjst { get; set; }
        String DupRpttAre { get; set; }
        Int32 LnsRpttAre { get; set; }
        Int32 RptDupDist { get; set; }
        String FieldId { get; set; }
        String FGEnabled { get; set; }
        String BGEnabled { get; set; }
        String MKEnabled { get; set; }
        String BDEnabled { get; set; }
        String HidEmpRptt { get; set; }
        String RpttFtrAll { get; set; }
        /// <summary>
        /// GbiDataTyp is an Int32 while its neighbour GbiDataLen is a String.
        /// </summary>
        Int32 GbiDataTyp { get; set; }
        String GbiDataLen { get; set; }
        Int32 PageBreak { get; set; }
        String IsLogo { get; set; }
    }
}
