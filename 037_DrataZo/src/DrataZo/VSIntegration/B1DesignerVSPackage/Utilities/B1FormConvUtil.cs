/*
 * Turns form XML into Visual Studio project items: a .b1f file plus a generated VB or C# class
 * nested under it. A static service provider in B1FormConvUtil has to be set first.
 * ProjectItemGenerator uses it to reach the DTE, to pick the target project (the first one in the
 * solution when none is given) and, when the Solution Explorer selection qualifies, a parent item.
 * AddB1FormFromB1fContent passes content to AddProjectItemFromTemp. That method writes both files
 * to a temp folder, copies them into the project and fills a Constants template with the project
 * name, a class name made from the form name, the form's FormType attribute and the .b1f file
 * name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Xml;

using EnvDTE;

namespace DrataZo.VSIntegration.B1DesignerVSPackage.Utilities
{
    public static class B1FormConvUtil 
    {
        /// <summary>
        /// Shared by every caller in this file. GetCurrentProj returns early while it is null, but
        /// IsCurSolutionEmpty and GetDebugMode call GetService on it directly, so it must be
        /// assigned before they run.
        /// </summary>
        static IServiceProvider _serviceProvider = null;
        public static IServiceProvider ServiceProvider
        {
            get
            {
                return _serviceProvider;
            }
            set
            {
                _serviceProvider = value;

            }
        }
    }
    public partial class ProjectItemGenerator
    {
        /// <summary>
        /// Hands the message to b1Pipe_OnB1PipeMessage to get a system form's file path and title.
        /// It then adds that file as a "SystemForm" with no project given, so the first project in
        /// the solution is used, and returns the resulting file name.
        /// </summary>
        public static string OpenSysForm(string smsg)
        {
            DrataZo.Designer.B1SysForm.B1SysFormHandling sfhandling = DrataZo.Designer.B1SysForm.B1SysForm.b1Pipe_OnB1PipeMessage(smsg, false);
            string FileName = AddB1FormFromSRFFile(sfhandling.SysFormFilePath, sfhandling.SysFormTitle, "SystemForm", null, true, false);
            return FileName;
        }

        /// <summary>
        /// Returns null when no project can be resolved: no service provider, no DTE, or an empty
        /// solution. Otherwise the content is tagged with formType before it is added.
        /// </summary>
        public static EnvDTE.ProjectItem AddB1FormFromB1fContent(string b1FormB1fContent, string b1FormFileName, string formType, EnvDTE.Project proj = null, bool isToOpenProj = false)
        {
            ProjectItem parentProjItm = null;

            // Fills proj when it is null and sets parentProjItm only when the Solution Explorer
            // selection is a suitable item inside proj; otherwise the form goes to the project
            // root.
            GetCurrentProj(ref proj, out parentProjItm);
            if (proj == null)
            {
                return null;
            }

            DrataZo.Designer.FormPackage.B1fUtil.AddFormCategoryIntoB1f(ref b1FormB1fContent, formType);

            return AddProjectItemFromTemp(proj, b1FormFileName, b1FormB1fContent, formType, parentProjItm, isToOpenProj);
        }


        /// <summary>
        /// 在[当前工程实例]中添加一个[窗体]。
        /// </summary>
        /// <param name="formName">文件名</param>
        /// <param name="FormType">UserForm, UDOForm, SystemForm</param>
        public static EnvDTE.ProjectItem AddProjectItemFromTemp(EnvDTE.Project proj, string formName, string formXMLContent, string FormType, EnvDTE.ProjectItem parentProjItm = null, bool isToOpenProj = false)
        {
            // Every exception is caught, shown in a message box and turned into a null result, so
            // callers see only null on failure.
            try
            {
                //前置操作
                foreach (char ch in System.IO.Path.GetInvalidFileNameChars())
                {
                    // Example: "a/b" becomes "a_b", so the name can be used as a file name in the
                    // temp folder.
                    formName = formName.Replace(ch, '_');
                }
                string fileName = DrataZo.Designer.UI.AddSystemFormCommand.GetB1TempFolder() + formName;
                // The suffix check is case-sensitive, so "X.B1F" becomes "X.B1F.b1f".
                if (!fileName.EndsWith(".b1f"))
                {
                    fileName += @".b1f";
                }

                string codeLanguage = string.Empty;
                
                codeLanguage = proj.CodeModel.Language;
                bool bIsVB = false;
                // Only this exact language GUID (compared case-insensitively) selects VB; any
                // other value produces C#.
                if (string.Compare(codeLanguage, "{B5E9BD33-6D3E-4B5D-925E-8A43B79820B4}", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    bIsVB = true;
                }

                // The code file keeps the full form file name as its stem, e.g. "Order.b1f" gives
                // "Order.b1f.cs".
                string srcFileWithExt = fileName + (bIsVB ? ".vb" : ".cs");

                File.WriteAllText(fileName, formXMLContent, System.Text.Encoding.Unicode);
                ProjectItem veryNewFormProjItm = null;
                if (parentProjItm != null)
                {
                    // AddFromFileCopy copies the temp file into the project, so the temp copy is
                    // only a staging file.
                    veryNewFormProjItm = parentProjItm.ProjectItems.AddFromFileCopy(fileName);
                }
                else
                {
                    veryNewFormProjItm = proj.ProjectItems.AddFromFileCopy(fileName);
                }

                //生成代码内容
                string sProjNameSpace = proj.Name;
                string ClassDefeninationForFormType = string.Empty;
                // The template chosen depends on FormType. An unrecognised FormType leaves the
                // class header empty, and the file gets only the template header and tail.
                if (FormType == "SystemForm")
                {
                    ClassDefeninationForFormType = (bIsVB ? @"
    <FormAttribute(""{2}"", ""{3}"")>
    Friend Class {1}
        Inherits SystemFormBase" : @"
    [FormAttribute(""{2}"", ""{3}"")]
    class {1} : SystemFormBase");

                }
                else if (FormType == "UDOForm")
                {
                    ClassDefeninationForFormType = (bIsVB ? @"
    <FormAttribute(""{2}"")>
    Friend Class {1}
        Inherits UDOFormBase" : @"
    [FormAttribute(""{2}"")]
    class {1} : UDOFormBase");
                }
                else if (FormType == "UserForm")
                {
                    ClassDefeninationForFormType = (bIsVB ? @"
    <FormAttribute(""{0}.{1}"", ""{3}"")>
    Friend Class {1}
        Inherits UserFormBase" : @"
    [FormAttribute(""{0}.{1}"", ""{3}"")]
    class {1} : UserFormBase");
                }

                string codeSnippetForB1Form = (bIsVB ? Constants.VBFileTemplate_Header + ClassDefeninationForFormType + Constants.VBFileTemplate_Tail
                    : Constants.CSFileTemplate_Header + ClassDefeninationForFormType + Constants.CSFileTemplate_Tail);
                // Placeholders are filled with plain Replace, not string.Format, so the literal
                // braces in the C# templates need no escaping. The meanings are {0} project name,
                // {1} class name, {2} FormType attribute, {3} .b1f file name.
                codeSnippetForB1Form = codeSnippetForB1Form.Replace("{0}", sProjNameSpace);
                // Example: form "1 Order" gives class "_1_Order", and a UserForm attribute of
                // ("ProjName._1_Order", "1 Order.b1f").
                string sClassName = NormalizeFormName2ClassName(formName);
                codeSnippetForB1Form = codeSnippetForB1Form.Replace("{1}", sClassName);
                // Yields an empty string when the root "form" element or its FormType attribute is
                // missing. Content that is not valid XML throws and lands in the catch.
                string b1FormType = GetB1FormTypeFromB1f(formXMLContent);
                codeSnippetForB1Form = codeSnippetForB1Form.Replace("{2}", b1FormType);
                string fnOnly = System.IO.Path.GetFileName(fileName);
                codeSnippetForB1Form = codeSnippetForB1Form.Replace("{3}", fnOnly);

                //创建代码文件
                File.WriteAllText(srcFileWithExt, codeSnippetForB1Form, System.Text.Encoding.Unicode);
                // The code file is added under the form item, not the project, so it nests beneath
                // the .b1f in Solution Explorer.
                veryNewFormProjItm.ProjectItems.AddFromFileCopy(srcFileWithExt);
                if (isToOpenProj)
                {
                    veryNewFormProjItm.Open().Visible = true;
                }
                return veryNewFormProjItm;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 获取当前打开的solution是否为空
        /// 如果为空，返回true；否则，返回false
        /// </summary>
        public static bool IsCurSolutionEmpty()
        {
            // Returns true when there is no DTE, no project, or when the first project has the
            // kind GUID below. Only the first project is examined.
            DTE dte = B1FormConvUtil.ServiceProvider.GetService(typeof(DTE)) as DTE;
            if (dte != null && dte.Solution.Projects.Count > 0)
            {
                EnvDTE.Project proj = dte.Solution.Projects.Item(1);
                if (proj.Kind != "{66A2671D-8FB5-11D2-AA7E-00C04F688DDE}")
                {                   
                    return false;
                }
            }
            return true;
        }
        public static Microsoft.VisualStudio.Shell.Interop.DBGMODE GetDebugMode()
        {
            // GetService is called without a null check on the provider or on the result.
            Microsoft.VisualStudio.Shell.Interop.IVsDebugger d = B1FormConvUtil.ServiceProvider.GetService(typeof(Microsoft.VisualStudio.Shell.Interop.SVsShellDebugger)) as Microsoft.VisualStudio.Shell.Interop.IVsDebugger;
            Microsoft.VisualStudio.Shell.Interop.DBGMODE[] dbgmode = new Microsoft.VisualStudio.Shell.Interop.DBGMODE[1];
            int ret = d.GetMode(dbgmode);
            // A return code of 0 is S_OK. Any other code is reported as DBGMODE_EncMask rather
            // than as an exception.
            if (ret == 0)
            {
                return dbgmode[0];
            }
            return Microsoft.VisualStudio.Shell.Interop.DBGMODE.DBGMODE_EncMask;

        }

        /// <summary>
        /// Get the selected item in solution explorer
        /// 注：方法内，若指定的proj为null，则取解决方案中的第一个工程。
        /// </summary>
        internal static void GetCurrentProj(ref EnvDTE.Project proj, out ProjectItem prjItem)
        {
            // The out parameter starts as null, so the prjItem check further down always passes
            // and only the item count matters.
            prjItem = null;
            if (B1FormConvUtil.ServiceProvider == null)
            {
                return;
            }
            DTE dte = B1FormConvUtil.ServiceProvider.GetService(typeof(DTE)) as DTE;
            if (dte != null)
            {
                if (proj == null)
                {
                    // EnvDTE collections are 1-based, so Item(1) is the first project.
                    proj = dte.Solution.Projects.Count > 0 ? dte.Solution.Projects.Item(1) : null;
                    if (proj == null)
                    {
                        return;
                    }
                }

                int iSelectedItemCnt = dte.SelectedItems.Count;
                if (prjItem == null && iSelectedItemCnt > 0)
                {
                    ProjectItem projItem = dte.SelectedItems.Item(1).ProjectItem;

                    // Matching on UniqueName keeps a selection from another project from becoming
                    // the parent of an item added to proj.
                    if (projItem != null && projItem.ContainingProject != null && projItem.ContainingProject.UniqueName == proj.UniqueName)
                    {
                        // Only these two item kinds are accepted as parents; any other selected
                        // item leaves prjItem null.
                        if (projItem.Kind == "{6BB5F8F0-4483-11D3-8BCF-00C04F8EC28C}"
                            || projItem.Kind == "{6BB5F8EF-4483-11D3-8BCF-00C04F8EC28C}")
                        {
                            prjItem = projItem;
                        }
                    }
                }
            }
            return;
        }
        /// <param name="formFileName">只是formfilename, 不含ext</param>
        public static string NormalizeFormFileName(string formFileName)
        {
            string normalizedString = formFileName;

            // The two character sets overlap, and replacing a character a second time changes
            // nothing. formFileName must not be null. Example: "a/b:c" becomes "a_b_c".
            string invalidChars = new string(System.IO.Path.GetInvalidFileNameChars()) + new string(System.IO.Path.GetInvalidPathChars());

            foreach (char c in invalidChars)
            {
                normalizedString = normalizedString.Replace(c.ToString(), "_");
            }
            return normalizedString;

        }

        /// <summary>
        /// 窗体名称不能包含空格，不能以数字开头等情况，将窗体名称修改为XNS标准
        /// </summary>
        private static string NormalizeFormName2ClassName(string formName)
        {
            if (string.IsNullOrEmpty(formName))
            {
                return "";
            }
            string normalizedString = formName;
            // A leading digit gets an underscore prefix, because an identifier cannot start with a
            // digit.
            if (char.IsDigit(formName[0]))
            {
                normalizedString = '_' + formName;
            }
            char[] array = normalizedString.ToCharArray();
            for (int i = 0; i < array.Length; i++)
            {
                // Every character other than a letter, digit or underscore becomes '_'. Spaces and
                // dots map this way, so "My.Form" becomes "My_Form".
                if (!char.IsLetterOrDigit(array[i]) && array[i] != '_')
                {
                    array[i] = '_';
                }
            }
            return new string(array);
        }

        public static string GetB1FormTypeFromB1f(string sysFormB1fStr)
        {
            return GetB1FormTypeFromContent(sysFormB1fStr, "form");
        }
        public static string GetB1FormTypeFromSRF(string sysFormSrfStr)
        {
            // The XPath starts from the document element, so the root must be Application with an
            // action of type "add" holding the form.
            return GetB1FormTypeFromContent(sysFormSrfStr, "Application/forms/action[@type='add']/form");
        }

        private static string GetB1FormTypeFromContent(string Contents, string TypeTag)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With a null resolver, LoadXml does not fetch external DTDs or entities.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(Contents);
            string FormType = string.Empty;
            XmlElement formElm = xmlDoc.SelectSingleNode(TypeTag) as XmlElement;
            if (formElm != null)
            {
                FormType = formElm.GetAttribute("FormType");
            }
            return FormType;
        }
    }

    /// <summary>
    /// Code templates for generated form classes. Header + class header + Tail make one compilation
    /// unit: the header opens the namespace, and the tail opens the class body, adds the
    /// constructor and two overrides, then closes both.
    /// </summary>
    public static class Constants
    {
        public const string BubbleEventName = "BubbleEvent";

        /// <summary>
        /// Leaves the VB Namespace open; VBFileTemplate_Tail supplies End Class and End Namespace.
        /// </summary>
        public const string VBFileTemplate_Header = @"
Option Strict Off
Option Explicit On

Imports SAPbouiCOM.Framework

Namespace {0}" ;

        public const string VBFileTemplate_Tail = @"
                               
        Public Sub New()
        End Sub

        Public Overrides Sub OnInitializeComponent()
        End Sub

        Public Overrides Sub OnInitializeFormEvents()
        End Sub

    End Class
End Namespace
";


        /// <summary>
        /// The text matches the UserForm VB header that AddProjectItemFromTemp builds inline, using
        /// placeholders {0}, {1} and {3}.
        /// </summary>
        public const string VBFileTemplate_User = @"
    <FormAttribute(""{0}.{1}"", ""{3}"")>
    Friend Class {1}
        Inherits UserFormBase";

        public const string VBFileTemplate_UDO = @"
    <FormAttribute(""{2}"")>
    Friend Class {1}
        Inherits UDOFormBase";

        public const string VBFileTemplate_Sys = @"
    <FormAttribute(""{2}"", ""{3}"")>
    Friend Class {1}
        Inherits SystemFormBase";



        /// <summary>
        /// Ends with the namespace's opening brace; the class line comes next and
        /// CSFileTemplate_Tail closes both braces.
        /// </summary>
        public const string CSFileTemplate_Header = @"
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SAPbouiCOM.Framework;

namespace {0}
{
";

        /// <summary>
        /// {1} here names the constructor, so it must get the same class name as the class header.
        /// </summary>
        public const string CSFileTemplate_Tail = @"
    {
        public {1}()
        {
        }

        /// <summary>
        /// Initialize components. Called by framework after form created.
        /// </summary>
        public override void OnInitializeComponent()
        {
        }

        /// <summary>
        /// Initialize form event. Called by framework before form creation.
        /// </summary>
        public override void OnInitializeFormEvents()
        {
        }
    }
}
";

        /// <summary>
        /// The text matches the UserForm C# header that AddProjectItemFromTemp builds inline; the
        /// UDO and System variants below likewise match their inline counterparts.
        /// </summary>
        public const string CSFileTemplate_User = @"
    [FormAttribute(""{0}.{1}"", ""{3}"")]
    class {1} : UserFormBase";

        public const string CSFileTemplate_UDO = @"
    [FormAttribute(""{2}"")]
    class {1} : UDOFormBase";

        public const string CSFileTemplate_Sys = @"
    [FormAttribute(""{2}"", ""{3}"")]
    class {1} : SystemFormBase";




    }
}
