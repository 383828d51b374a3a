using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    // Interfaces of client objects that the interop's classes implement and no add-on calls yet;
    // members are added here as callers use them.

    [ComImport, Guid("CCEDD64B-188D-5612-B606-059925665BCD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRowHeaders
    {
    }

    [ComImport, Guid("CCEDD64B-188D-5612-B606-059925665BCD")]
    public interface RowHeaders : IRowHeaders
    {
    }

    [ComImport, Guid("43D908BC-EB8C-5055-AD50-0474865B304E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IResourceData
    {
    }

    [ComImport, Guid("43D908BC-EB8C-5055-AD50-0474865B304E")]
    public interface ResourceData : IResourceData
    {
    }

    [ComImport, Guid("16CBBCC2-46CE-5700-877A-6E6D1B58A2EB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IReportDataInfo
    {
    }

    [ComImport, Guid("16CBBCC2-46CE-5700-877A-6E6D1B58A2EB")]
    public interface ReportDataInfo : IReportDataInfo
    {
    }

    [ComImport, Guid("5AE9D135-3346-5D35-9071-0E0B8859DF82"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IProgressBar
    {
    }

    [ComImport, Guid("5AE9D135-3346-5D35-9071-0E0B8859DF82")]
    public interface ProgressBar : IProgressBar
    {
    }

    [ComImport, Guid("E5B56644-C2E2-5A5D-9DD6-36797F080D5E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPrintEventInfo
    {
    }

    [ComImport, Guid("E5B56644-C2E2-5A5D-9DD6-36797F080D5E")]
    public interface PrintEventInfo : IPrintEventInfo
    {
    }

    [ComImport, Guid("2F706C9C-5AF0-5613-8ED3-4DB87C820D97"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPictureColumn
    {
    }

    [ComImport, Guid("2F706C9C-5AF0-5613-8ED3-4DB87C820D97")]
    public interface PictureColumn : IPictureColumn, _IColumnEvents_Event
    {
    }

    [ComImport, Guid("7308DB22-F81E-54E1-9F06-24350BA8458A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPaneComboBox
    {
    }

    [ComImport, Guid("7308DB22-F81E-54E1-9F06-24350BA8458A")]
    public interface PaneComboBox : IPaneComboBox, _IPaneComboBoxEvents_Event
    {
    }

    [ComImport, Guid("5C473546-B0B2-5534-9871-47268FCA46F5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOptionBtn
    {
        bool Selected { [DispId(1)] get; [DispId(1)] [param: In] set; }

        DataBind DataBind { [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Puts the button in the group of the option button item with that UID: one of a group
        /// is selected at a time.
        /// </summary>
        [DispId(10)]
        void GroupWith([In, MarshalAs(UnmanagedType.BStr)] string ItemUID);
    }

    [ComImport, Guid("5C473546-B0B2-5534-9871-47268FCA46F5")]
    public interface OptionBtn : IOptionBtn, _IOptionBtnEvents_Event
    {
    }

    [ComImport, Guid("FA2865A4-E80C-5581-AFF3-6FF723BCD401"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEvbetixAppLink
    {
    }

    [ComImport, Guid("FA2865A4-E80C-5581-AFF3-6FF723BCD401")]
    public interface EvbetixAppLink : IEvbetixAppLink, _IEvbetixAppLinkEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _IColumnEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _IPaneComboBoxEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _IOptionBtnEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _IEvbetixAppLinkEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _IMatrixEvents_Event
    {
    }

    [ComImport, Guid("826B70C0-80B7-5C9A-AAA2-F8073B3D77A9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface FormInfo
    {
    }

    [ComImport, Guid("EF5F936F-A732-4A0E-A29A-AA23851B116B")]
    public interface Widget : IWidget
    {
    }

    [ComImport, Guid("46A1DDB9-408E-4E34-9B2C-F6CE61E5B84E")]
    public interface WidgetKeysParams : IWidgetKeysParams
    {
    }

    [ComImport, Guid("3D93E8CC-000C-5E76-A9F9-D947F7469DF8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface WidgetKeyParams
    {
    }
}
