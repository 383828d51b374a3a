namespace DrataZo.Common
{
    using System.IO;

    /// <summary>
    /// Knows where the program is installed: the shell hands it the folder that holds Shell and
    /// Common, and the config files and assemblies named in them are found from there.
    /// </summary>
    public static class ConfigManager
    {
        private static string m_basePath;

        /// <summary>
        /// Called by the shell through reflection before any type that uses this class is touched.
        /// </summary>
        public static void Init(string basePath)
        {
            m_basePath = basePath;
        }

        internal static string BasePath
        {
            get { return m_basePath; }
        }

        /// <summary>
        /// The module config files (DrataZoTag documents) in the Config folder under the base path.
        /// </summary>
        public static string[] GetModuleConfigFiles()
        {
            return Directory.GetFiles(Path.Combine(m_basePath, "Config"), "*.xml");
        }

        /// <summary>
        /// The package config files in a module's folder.
        /// </summary>
        public static string[] GetPackageConfigFiles(string dirName)
        {
            return Directory.GetFiles(dirName, "*.xml");
        }
    }
}
