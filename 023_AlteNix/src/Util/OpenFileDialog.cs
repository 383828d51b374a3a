/*
 * Shows the Windows open-file dialog through a direct call to GetOpenFileName and returns the full
 * paths of the chosen files. Show fills an OpenFileName record, whose fields mirror the native
 * structure in order, and passes it in and out. It then splits the name buffer the dialog wrote.
 * The record owns an unmanaged buffer for that output, which is freed when the using block ends.
 */
using System;
using System.Runtime.InteropServices;

namespace AlteNix.Util
{
    public class OpenFileDialog
    {
        private enum OpenFileNameFlags
        {
            /// <summary>
            /// Values are the native OFN_ flag bits. The record starts with the hide-read-only,
            /// explorer-style and must-exist checks, and Show adds the other two on request.
            /// </summary>
            OFN_HIDEREADONLY = 0x00000004,
            OFN_FORCESHOWHIDDEN = 0x10000000,
            OFN_ALLOWMULTISELECT = 0x00000200,
            OFN_EXPLORER = 0x00080000,
            OFN_FILEMUSTEXIST = 0x00001000,
            OFN_PATHMUSTEXIST = 0x00000800
        }

        [DllImport("Comdlg32.dll", CharSet = CharSet.Auto)]
        private static extern bool GetOpenFileName([In, Out] OpenFileName ofn);

        /// <summary>
        /// Shows the system's open dialog owned by the window; returns the chosen files, or null
        /// when it is cancelled. The filter takes the form "text|pattern|text|pattern".
        /// </summary>
        public static string[] Show(string title, string initialDir, string filter, bool showHidden, bool multiSelect, IntPtr owner)
        {
            using (OpenFileName ofn = new OpenFileName(owner))
            {
                ofn.title = title;
                ofn.initialDir = initialDir;
                // The native filter is pairs ended by NUL with an extra NUL at the end:
                // "Text|*.txt" becomes "Text\0*.txt\0", and the marshalled string's own terminator
                // supplies the last NUL.
                ofn.filter = filter.Replace('|', '\0') + "\0";
                if (showHidden)
                {
                    ofn.flags |= (int)OpenFileNameFlags.OFN_FORCESHOWHIDDEN;
                }
                if (multiSelect)
                {
                    ofn.flags |= (int)OpenFileNameFlags.OFN_ALLOWMULTISELECT;
                }
                if (!GetOpenFileName(ofn))
                {
                    return null;
                }
                // Several files come as the folder and then each name, each ended by a NUL.
                string[] parts = Marshal.PtrToStringUni(ofn.file, ofn.maxFile).Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
                // A single part is the full path of one file, whether or not multiple selection
                // was on. Otherwise the first part is the folder, joined to each later name.
                if (parts.Length == 1)
                {
                    return parts;
                }
                string[] files = new string[parts.Length - 1];
                for (int i = 1; i < parts.Length; i++)
                {
                    files[i - 1] = System.IO.Path.Combine(parts[0], parts[i]);
                }
                return files;
            }
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class OpenFileName : IDisposable
        {
            public int structSize = 0;
            public IntPtr dlgOwner = IntPtr.Zero;
            public IntPtr instance = IntPtr.Zero;

            public String filter = null;
            public String customFilter = null;
            public int maxCustFilter = 0;
            public int filterIndex = 0;

            public IntPtr file = IntPtr.Zero;
            public int maxFile = 0;

            public String fileTitle = null;
            public int maxFileTitle = 0;

            public String initialDir = null;

            public String title = null;

            public int flags = (int)(OpenFileNameFlags.OFN_HIDEREADONLY | OpenFileNameFlags.OFN_EXPLORER
                        | OpenFileNameFlags.OFN_FILEMUSTEXIST | OpenFileNameFlags.OFN_PATHMUSTEXIST);
            public short fileOffset = 0;
            public short fileExtension = 0;

            public String defExt = null;

            public IntPtr custData = IntPtr.Zero;
            public IntPtr hook = IntPtr.Zero;

            public String templateName = null;

            public IntPtr reservedPtr = IntPtr.Zero;
            public int reservedInt = 0;
            public int flagsEx = 0;

            private const int MAX_FILE_LENGTH = 2048;

            public OpenFileName(IntPtr parentWnd)
            {
                // The native structure's size field must hold the marshalled size of the whole
                // field list, trailing reserved fields included.
                structSize = Marshal.SizeOf(this);

                dlgOwner = parentWnd;

                // Output buffer of 2048 characters, zeroed so the dialog opens with no preset
                // name; maxFile tells the dialog its length in characters.
                file = Marshal.AllocHGlobal(MAX_FILE_LENGTH * Marshal.SystemDefaultCharSize);
                maxFile = MAX_FILE_LENGTH;

                fileTitle = new String(new char[MAX_FILE_LENGTH]);
                maxFileTitle = fileTitle.Length;

                for (int i = 0; i < MAX_FILE_LENGTH * Marshal.SystemDefaultCharSize; i++)
                {
                    Marshal.WriteByte(file, i, 0);
                }
            }

            public void Dispose()
            {
                // Clearing the pointer after freeing keeps a second Dispose from freeing the same
                // block again.
                Marshal.FreeHGlobal(file);
                file = IntPtr.Zero;
            }
        }
    }
}
