using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    // What the report designer's add-in calls on the running client: it finds the client by its
    // process, borrows its login through the UI company, and opens the client's report test form
    // by its menu.

    public partial interface IEvbetixGuiApi
    {
        /// <summary>
        /// The id GetApplication takes for the client running in the given process.
        /// </summary>
        [DispId(4)]
        int GetAppIdFromProcessId([In] int processId);
    }

    public partial interface IApplication
    {
        Company Company { [DispId(9)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    public partial interface IMenuItem
    {
        /// <summary>
        /// Chooses the menu entry, as a user does.
        /// </summary>
        [DispId(2)]
        void Activate();
    }
}
