/*
 * Builds a .NET interop assembly from the installed SAPbobsCOM type library and loads it. Load
 * calls MakeFile, which finds the COM server DLL registered for SAPbobsCOM.Company, deletes any
 * earlier output and runs TlbImp.exe to write a fresh assembly to a fixed temp path. Load then
 * opens that file with Assembly.LoadFrom.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;
using System.Reflection;

namespace GALTEREL.Data.ComInvokes
{
    public static class ObjectList
    {
        private static string targetPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tempForSAPbobsCOM.dll");

        /// <summary>
        /// Generates the interop assembly of the installed DI API anew and loads it, so its types
        /// describe the business objects of that DI API version.
        /// </summary>
        public static Assembly Load()
        {
            MakeFile();
            return Assembly.LoadFrom(targetPath);
        }

        private static void CreateInteropFile(string targetFile, string outputFile)
        {
            // Resolved against the current working directory, so the process must run from the
            // folder that holds DesignerPackage.
            string path = System.IO.Path.Combine(Environment.CurrentDirectory, "DesignerPackage\\WorkflowPackage\\TlbImp.exe");

            Process processTlbImp = new Process();
            processTlbImp.StartInfo.FileName = path;
            processTlbImp.StartInfo.Arguments = string.Format("\"{0}\" /out:\"{1}\"", targetFile, outputFile);

            processTlbImp.Start();
            // Blocks until TlbImp finishes, so Load does not open the file while it is still being
            // written; a failed import surfaces when LoadFrom finds no file at targetPath.
            processTlbImp.WaitForExit();
        }

        private static void MakeFile()
        {
            Type T = Type.GetTypeFromProgID("SAPbobsCOM.Company", true);
            if (T == null)
            {
                throw new Exception("No DI API found");
            }
            //1 获取SAPbobsCOM.Company 的com服务器文件路径
            string filePath = Registry.GetValue("HKEY_CLASSES_ROOT\\CLSID\\{" + T.GUID + "}\\InprocServer32", "", "") as string;

            if (filePath == null)
            {
                filePath = Registry.GetValue("HKEY_CLASSES_ROOT\\Wow6432Node\\CLSID\\{" + T.GUID + "}\\InprocServer32", "", "") as string;
            }
            if (File.Exists(targetPath))
            {
                // Clearing attributes lets Delete remove a read-only copy. Deleting before the
                // import means a failed TlbImp run leaves no stale assembly to load.
                File.SetAttributes(targetPath, FileAttributes.Normal);
                File.Delete(targetPath);
            }
            //2 将com类型库通过TlbImp.exe生成互操作程序集
            CreateInteropFile(filePath, targetPath);
            
        }
    }
}
