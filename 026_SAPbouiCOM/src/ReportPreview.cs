using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    // What the report designer's add-in calls on the running client besides the connection and
    // the company: it opens the client's report test form by its menu.

    public partial interface IMenuItem
    {
        /// <summary>
        /// Chooses the menu entry, as a user does.
        /// </summary>
        [DispId(4)]
        void Activate();
    }
}
