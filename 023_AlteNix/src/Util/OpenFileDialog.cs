using System;
using System.Runtime.InteropServices;

namespace AlteNix.Util
{
    public class OpenFileDialog
    {
        private enum OpenFileNameFlags
        {
            OFN_HIDEREADONLY = 0x00000004,
            OFN_FORCESHOWHIDDEN = 0x10000000,
            OFN_ALLOWMULTISELECT = 0x00000200,
            OFN_EXPLORER = 0x00080000,
            OFN_FILEMUSTEXIST = 0x00001000,
            OFN_PATHMUSTEXIST = 0x00000800
        }

        /// <summary>
        /// CharSet.Auto picks the Unicode entry point on current Windows, matching the Unicode
        /// layout of OpenFileName.
        /// </summary>
        [DllImport("Comdlg32.dll", CharSet = CharSet.Auto)]
        private static extern bool GetOpenFileName([In, Out] OpenFileName ofn);

        /// <summary>
        /// A class, not a struct, so it marshals by reference as the pointer the native call
        /// expects; the field order must match the native OPENFILENAME layout exactly.
        /// </summary>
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
                // structSize must hold the marshalled size, including the trailing reserved and
                // flagsEx fields.
                structSize = Marshal.SizeOf(this);

                dlgOwner = parentWnd;

                // The file buffer is native memory sized in bytes, 2048 characters times the
                // system character size, and zeroed so the dialog sees an empty initial name.
                file = Marshal.AllocHGlobal(MAX_FILE_LENGTH * Marshal.SystemDefaultCharSize);
                maxFile = MAX_FILE_LENGTH;

                fileTitle = new String(new char[MAX_FILE_LENGTH]);
                maxFileTitle = fileTitle.Length;

                for (int i = 0; i < MAX_FILE_LENGTH * Marshal.SystemDefaultCharSize; i++)
                {
                    Marshal.WriteByte(file, i, 0);
                }
            }

            /// <summary>
            /// Frees the native file buffer; nothing frees it if Dispose is never called.
            /// </summary>
            public void Dispose()
            {
                Marshal.FreeHGlobal(file);
                file = IntPtr.Zero;
            }
        }
    }
}
