// Stand-in for the report designer's add-in API (BusinessObjects.CrystalReports.DotNetExternalCommand).
// The designer's external-command host loads an add-in dll, creates its ICommandDll, calls initialize,
// shows the ICommand entries of getAllCommands as menu or toolbar items, calls doCommand with the open
// report's file path as first argument when one is chosen, and terminate when it closes. A command that
// fails throws DotNetExternalCommandException; the host shows its message.
using System;
using System.Drawing;

namespace BusinessObjects.CrystalReports.DotNetExternalCommand
{
    /// <summary>
    /// One command the host shows: its text, id, icons and the menu it goes into.
    /// </summary>
    public interface ICommand
    {
        String getDisplayName();

        int getCommandID();

        Bitmap getBitmap();

        Bitmap getLargeBitmap();

        String getDescription();

        int getMenuType();
    }

    /// <summary>
    /// The add-in dll as the host sees it; doCommand and canDoCommand get the command id and the
    /// host's arguments.
    /// </summary>
    public interface ICommandDll
    {
        int initialize(ushort version);

        ICommand[] getAllCommands();

        int canDoCommand(int CmdID, Object[] arguments);

        int doCommand(int CmdID, Object[] arguments);

        String getLastErrorString();

        String getDisplayName();

        void terminate();
    }

    /// <summary>
    /// Thrown by a command that failed; the message is the one the add-in showed.
    /// </summary>
    public class DotNetExternalCommandException : Exception
    {
        public DotNetExternalCommandException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
