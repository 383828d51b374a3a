namespace DrataZo.Common.AssemblyManager
{
    using System;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// Loads the assemblies that config files name; a relative name is taken from the base path
    /// given to ConfigManager.Init. A plain assembly name (no .dll or .exe) is the loaded assembly
    /// of that name, else the one the runtime finds.
    /// </summary>
    public static class DrataZoAssemblyLoader
    {
        public static AssemblyProxy LoadFrom(string assemblyName)
        {
            string extension = Path.GetExtension(assemblyName).ToLowerInvariant();
            if (extension != ".dll" && extension != ".exe")
            {
                foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (loaded.GetName().Name == assemblyName)
                    {
                        return new AssemblyProxy(loaded);
                    }
                }
                return new AssemblyProxy(Assembly.Load(assemblyName));
            }
            string path = Path.IsPathRooted(assemblyName) ? assemblyName : Path.Combine(ConfigManager.BasePath, assemblyName);
            return new AssemblyProxy(Assembly.LoadFrom(path));
        }
    }
}
