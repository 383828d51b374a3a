using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Xml;
using Microsoft.Win32;

namespace GALTEREL.Data.ComInvokes
{
    /// <summary>
    /// 获取SAPbobsCOM类型库或对象描述XML文件中的接口名称
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// 【在SAPbobsCOM的类型库中获取所有接口】
        /// 【获取 Type.GetTypeFromProgID("SAPbobsCOM.Company", true)】
        /// 【Returns:
        ///     A System.Collections.Generic.IEnumerable of the Interfaces in the SAPbobsCOM
        ///     type library】
        /// </summary>
        /// <returns>获取类之后的返回接口</returns>
        public static IEnumerable<string> GetAllInterfaceInSAPBobsCOM()
        {
            //true 返回会引发异常类型所指定类型的类型对象为Type。
            Type T = Type.GetTypeFromProgID("SAPbobsCOM.Company", true);
            // Reached only if GetTypeFromProgID returns null despite throwOnError.
            if (T == null)
            {
                throw new Exception("No DI API found");
            }
            //通过 T.GUID创建一个父的路径，是一个 给定类型的字符串 接口的类型
            string filePath = Registry.GetValue("HKEY_CLASSES_ROOT\\CLSID\\{" + T.GUID + "}\\InprocServer32", "", "") as string;// 进程中的接口的总注册路径
            // The default registry view is read first; a server registered solely under
            // Wow6432Node is then read from the 32-bit view.
            if (filePath == null)
            {
                using (RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32))
                using (RegistryKey key = baseKey.OpenSubKey("CLSID\\{" + T.GUID + "}\\InprocServer32"))
                {
                    if (key != null)
                    {
                        filePath = key.GetValue("") as string;
                    }
                }
            }
            ITypeLib TypeLib = null;
            // REGKIND_NONE loads the library without writing registry entries.
            LoadTypeLibEx(filePath, REGKIND.REGKIND_NONE, out TypeLib);//获取类型保存在TypeLib中。
            for (int i = 0; i < TypeLib.GetTypeInfoCount(); i++)//遍历Typelib，有多少类型
            {
                ITypeInfo info;
                TypeLib.GetTypeInfo(i, out info);
                string name;
                string DocName;
                int index;
                string content;
                // Index -1 asks for the documentation of the type itself rather than a member.
                info.GetDocumentation(-1, out name, out DocName, out index, out content);
                /* Interfaces always have "Interface" before the type name
                 * they always start with "_" and are not a colection since
                 * we will not use it.
                 */
                //4个给定类型中的 获取它的名称信息
                if (DocName != null && DocName.Contains("Interface") && !name.EndsWith("Params") && !name.EndsWith("Collection"))
                {
                    //返回字符串的全部字符，从索引号 1减少 1 开始，此实例以字符的长度
                    yield return name.Substring(1, name.Length - 1);//获取一个完成的字符
                }
            }
        }

        /// <summary>
        /// Get the name of each object element in the ObjectMetadata nodes of the xml file,
        /// throws ArgumentNullException if no path is given
        /// </summary>
        /// <param name="path">Location of the xml file</param>
        /// <returns>Names of the child elements of each ObjectMetadata node</returns>
        /// <see cref="B1.Data.ComInvokes.Utils.GetAllInterfaceInSAPBobsCOM()"/>
        public static IEnumerable<string> GetAllInterfaceInSAPbobsCOM(string path)
        {
            // Empty paths are rejected the same way as null.
            if (path == null || path.Length == 0)
            {
                throw new ArgumentNullException("Can not find file");
            }
            XmlDocument doc = new XmlDocument();
            // No resolver, so external DTDs and entities are not fetched while loading.
            doc.XmlResolver = null;
            //以指定url为参数，用xmldocument的load（）加载xml数据
            doc.Load(path);
            //遍历根节点的子节点
            foreach (XmlElement element in doc.DocumentElement.ChildNodes)
            {
                // Every child must contain an ObjectMetadata element, otherwise SelectSingleNode
                // returns null and this throws.
                foreach (XmlElement child in element.SelectSingleNode("ObjectMetadata").ChildNodes)
                //遍历ObjectMetadata中的子节点，返回其名称
                {
                    yield return child.Name;
                }
            }
        }
        /// <summary>
        /// Values combine, so a REGKIND_* option may be joined with a 32 or 64-bit load flag.
        /// </summary>
        [Flags]
        public enum REGKIND
        {
            REGKIND_DEFAULT = 0,
            REGKIND_REGISTER = 1,
            REGKIND_NONE = 2,
            REGKIND_LOAD_TLB_AS_32BIT = 0x20,
            REGKIND_LOAD_TLB_AS_64BIT = 0x40
        }
        /// <summary>
        /// 加载类型库，REGKIND_NONE表示不注册
        /// </summary>
        /// <param name="strTypeLibName"></param>
        /// <param name="regKind"></param>
        /// <param name="TypeLib"></param>
        [DllImport("OLEAUT32.DLL", CharSet = CharSet.Unicode, PreserveSig = false)]
        private static extern void LoadTypeLibEx(string strTypeLibName, REGKIND regKind, out ITypeLib TypeLib);

    }
}
