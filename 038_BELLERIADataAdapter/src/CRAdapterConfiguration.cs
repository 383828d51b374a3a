/*
 * Holds process-wide static settings for the adapter. They are a temporary-storage folder that
 * defaults lazily to the system temp path, an optional delegate that names temporary files, and a
 * flag that Export2XMLDefaultFormat reads to decide whether to also write its XML to a temporary
 * file.
 */
namespace BELLERIA.Data.Adapter
{
    /// <summary>
    /// Returns a generated temporary file name, prefix + random extention
    /// </summary>
    /// <param name="prefix"></param>
    /// <param name="extention"></param>
    /// <returns></returns>
    public delegate string GenerateTempFileDelegate(string prefix, string extention);
    public static class CRAdapterConfiguration
    {
        private static string m_tempStorage;
        private static bool m_outputIntermediateFile;
        private static GenerateTempFileDelegate m_generateTempFile;

        public static string TempStorage
        {
            get
            {
                // A null field is replaced by Path.GetTempPath() on the next read, so assigning
                // null restores the default.
                if (m_tempStorage == null)
                {
                    m_tempStorage = System.IO.Path.GetTempPath();
                }
                return m_tempStorage;
            }
            set
            {
                m_tempStorage = value;
            }
        }

        /// <summary>
        /// Write-only. GenerateTempFile is the only reader of this delegate, and assigning null
        /// restores its fallback.
        /// </summary>
        public static GenerateTempFileDelegate GenerateTempFileMethod
        {
            set
            {
                m_generateTempFile = value;
            }
        }

        public static string GenerateTempFile(string prefix, string extention)
        {
            // Without a delegate, Path.GetTempFileName creates an empty .tmp file in the system
            // temp folder and returns its path, so prefix and extention are not used.
            if (m_generateTempFile == null)
            {
                return System.IO.Path.GetTempFileName();
            }
            return m_generateTempFile(prefix, extention);
        }

        public static bool OutputIntermediateFile
        {
            get { return m_outputIntermediateFile; }
            set { m_outputIntermediateFile = value; }
        }
    }
}
