/*
 * Entry point. It resolves the folder above the executable, calls the static ConfigManager.Init
 * with that folder by reflection, then runs DrataZoApplication with the command-line arguments.
 */
using System;
using System.Windows.Forms;
using System.IO;


namespace DrataZo.Shell
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // For an executable in Root\Bin the base is Root\Bin\..\, so the assembly below is
            // found at Root\Common\DrataZo.Common.dll.
            string exePath = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location) + "\\..\\";
            System.Reflection.Assembly initAssembly
                = System.Reflection.Assembly.LoadFrom(exePath + "Common\\DrataZo.Common.dll");
            if (initAssembly != null)
            {
                Type type = initAssembly.GetType("DrataZo.Common.ConfigManager");
                type.InvokeMember("Init", 
                    System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public
                    | System.Reflection.BindingFlags.OptionalParamBinding,
                    null, null, new object[] { exePath });
            }

            // Init runs first because Run's initializers call ConfigManager.
            DrataZoApplication drataZo = new DrataZoApplication(args);

            drataZo.Run();
        }
    }
}
