/*
 * Declares an IUnknown-only COM interface holding the header record of a PLD report: names and
 * notes, page size and margins, grid options, fonts, query, separators, printer and copy settings,
 * dates, and version strings. Without IDispatch, clients reach every property by vtable slot. The
 * declared order is therefore part of the contract, and inserting or moving a property shifts
 * every later slot. Many options, such as CanChange, ShowGrid and SnapGrid, are typed String
 * rather than bool and cross COM as BSTR. ICRReport.PldGetReportHeader returns this interface.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge.PLD.MetaData
{
    //IRDoc
    [Guid("99859CF0-9C74-4d5d-98E5-28576CD07CAE")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRdoc //Format
    {
        //ACTUAL FIELDS
        String DocCode { get; set; }
        String DocName { get; set; }
        String Author { get; set; }
        String Notes { get; set; }
        /// <summary>
        /// Sizes and margins are plain ints; the interface fixes no unit for them.
        /// </summary>
        int Width { get; set; }
        int Height { get; set; }
        int LMargin { get; set; }
        int RMargin { get; set; }
        int TMargin { get; set; }
        int BMargin { get; set; }
        String CanChange { get; set; }
        String PaperSize { get; set; }
        String Oreint { get; set; }
        int GridSize { get; set; }
        String GridType { get; set; }
        String ShowGrid { get; set; }
        String SnapGrid { get; set; }
        String Picture { get; set; }
        String TypeCode { get; set; }
        String FrgnReport { get; set; }
        String CanSort { get; set; }
        String LeaderCode { get; set; }
        String FollowCode { get; set; }
        String SwapOnScrn { get; set; }
        String ScreenFont { get; set; }
        int ScrFOffset { get; set; }
        String SwpInEmail { get; set; }
        String EmailFont { get; set; }
        int EmFOffset { get; set; }
        String QString { get; set; }
        String QType { get; set; }
        int Language { get; set; }
        int RobjCode { get; set; }
        String ExtName { get; set; }
        String ExtOnErr { get; set; }
        int NumRepArs { get; set; }
        String AlgnFooter { get; set; }
        String TimeFormat { get; set; }
        String DateFormat { get; set; }
        String DateSep { get; set; }
        String DecSep { get; set; }
        String ThousSep { get; set; }
        String Printer { get; set; }
        int NumLayPage { get; set; }
        int NumCopy { get; set; }
        String GbiSupport { get; set; }
        String Use1stPrtr { get; set; }
        String Prtr1st { get; set; }
        String Shading { get; set; }
        String Template { get; set; }
        String Category { get; set; }
        /// <summary>
        /// DateTime crosses COM as an OLE DATE under default marshaling.
        /// </summary>
        DateTime CreateDate { get; set; }
        DateTime UpdateDate { get; set; }
        int UserSign { get; set; }
        int UserSign2 { get; set; }
        String B1Version { get; set; }
        String CRVersion { get; set; }
        String Local { get; set; }
        String UseSysPref { get; set; }
    }
}
