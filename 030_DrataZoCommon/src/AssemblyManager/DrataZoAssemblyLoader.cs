namespace DrataZo.Common.AssemblyManager
{
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// Loads the assemblies that config files name; a relative name is taken from the base path
    /// given to ConfigManager.Init.
    /// </summary>
    public static class DrataZoAssemblyLoader
    {
        public static AssemblyProxy LoadFrom(string assemblyName)
        {
            string path = Path.IsPathRooted(assemblyName) ? assemblyName : Path.Combine(ConfigManager.BasePath, assemblyName);
            return new AssemblyProxy(Assembly.LoadFrom(path));
        }
    }
}
