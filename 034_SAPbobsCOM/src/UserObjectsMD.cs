namespace SAPbobsCOM
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The registration of a user-defined object: GetByKey reads the object of a code, Update
    /// writes it back (0 on success); FormSRF is the object's form.
    /// </summary>
    [ComImport, Guid("2E2720A5-8F7C-45D3-BF5A-DD5BE3769F84"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUserObjectsMD
    {
        [DispId(16)]
        bool GetByKey([In, MarshalAs(UnmanagedType.BStr)] string Code);

        [DispId(17)]
        int Update();

        string FormSRF { [DispId(36)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(36)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
