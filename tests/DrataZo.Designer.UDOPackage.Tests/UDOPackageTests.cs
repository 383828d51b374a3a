using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using DrataZo.Common;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Factory;
using DrataZo.Designer.FormPackage.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;
using SAPbobsCOM;
using UDOFormXmlGen;
using Xunit;

namespace DrataZo.Designer.UDOPackage.Tests
{
    /// <summary>
    /// Starts the designer as the studio does (the shell's InitializeModules) on the company database
    /// of the DI stand-in (B1_DB_SERVER, B1_DB_NAME; the server's database login B1_DB_USER,
    /// B1_DB_PASSWORD), with the company settings the login dialog keeps after a login. The form
    /// views are left out of the form designer's view config: they are WPF, which Mono lacks.
    /// </summary>
    public class StudioFixture : IDisposable
    {
        internal readonly string Folder = Path.Combine(Path.GetTempPath(), "UDOPackageTests" + Process.GetCurrentProcess().Id);
        internal readonly string Server = Setting("B1_DB_SERVER", "127.0.0.1:3306");
        internal readonly string Database = Setting("B1_DB_NAME", "SBODEMO");

        public StudioFixture()
        {
            Environment.SetEnvironmentVariable("B1_DB_USER", Setting("B1_DB_USER", "b1"));
            Environment.SetEnvironmentVariable("B1_DB_PASSWORD", Setting("B1_DB_PASSWORD", "b1"));
            string designerFolder = AppDomain.CurrentDomain.BaseDirectory;
            ConfigManager.Init(Path.GetFullPath(Path.Combine(designerFolder, "..")) + Path.DirectorySeparatorChar);
            Assembly shell = Assembly.LoadFrom(Path.Combine(designerFolder, "DrataZo.Shell.exe"));
            object application = Activator.CreateInstance(shell.GetType("DrataZo.Shell.DrataZoApplication"),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { new string[0] }, null);
            application.GetType().GetMethod("InitializeModules", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(application, null);
            DesignerEnvironment.Instance.GetViewConfig("FormDesigner").ViewConfig.ViewsTag = new ViewTag[0];
            new B1DIConnection().SaveCompanyConfig(Server, BoDataServerTypes.dst_HANADB, Database, "manager", "manager", "");
            Directory.CreateDirectory(Folder);
        }

        private static string Setting(string name, string defaultValue)
        {
            return Environment.GetEnvironmentVariable(name) ?? defaultValue;
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }

    public class UDOPackageTests : IClassFixture<StudioFixture>
    {
        /// <summary>
        /// The UDO list's query (UDOListControl, for the server type HANA that the company reports).
        /// </summary>
        private const string UDOList = "select \"Code\", \"Name\", \"TYPE\", \"NewFormSrf\" from \"OUDO\" where \"CanNewForm\" = 'Y' and \"CanDefForm\" = 'Y' and \"NewFormSrf\" is NOT NULL";

        private readonly StudioFixture m_fixture;
        private readonly ProjectManager m_projects = ProjectManager.Instance;

        public UDOPackageTests(StudioFixture fixture)
        {
            m_fixture = fixture;
        }

        private static List<object[]> Rows(Recordset recordset)
        {
            List<object[]> rows = new List<object[]>();
            for (; !recordset.EoF; recordset.MoveNext())
            {
                rows.Add(Enumerable.Range(0, recordset.Fields.Count).Select(i => recordset.Fields.Item(i).Value).ToArray());
            }
            return rows;
        }

        /// <summary>
        /// The form the UDO's table definition gives (stubs/SAPbobsCOM/REPAIR.xml).
        /// </summary>
        private static string DefaultForm()
        {
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UDO", "REPAIR.xml"));
            B1TabDefMetaData table = (B1TabDefMetaData)DataExchangeManager.GetInstance().LoadFormString(typeof(B1TabDefMetaData), schema);
            return UIApiXmlConverter.Convert(new UDOFormXmlBuilder(table, 3).BuildApplication());
        }

        private void CreateSolution(string name)
        {
            ProjectTemplateTag template = ProjectTemplateManager.Instance.GetProjectTemplateTag("Add-on");
            m_projects.PrepareCreateSolution(Path.Combine(m_fixture.Folder, name + ".b1s"));
            m_projects.SwitchProjectIfNeed(template);
            m_projects.CompleteCreateSolution(name);
            m_projects.CreateProject(name, template, true);
        }

        /// <summary>
        /// Opens a form of the UDO list as LoadUDOFormsCommand does on a double-click: a UDOForm item
        /// of the studio's item template, named by the UDO, in the candidate project.
        /// </summary>
        private UDOProjectItemContent OpenUDOForm(string udoCode, string formSrf)
        {
            ProjectItemTemplateTag template = ProjectTemplateManager.Instance.SelectProjectItemTemplate("Add-on", "UDOForm");
            UDOProjectItemContent content = (UDOProjectItemContent)CreationFactory<IProjectItemContent>.Create(template.ContentImpAssembly, template.ContentClass, template);
            Assert.False(m_projects.ContainsItem("UDO_" + udoCode + ".b1f"));
            content.OwnerProjectContent = m_projects.CandidateProjectContent;
            content.UDOCode = udoCode;
            content.Data = formSrf;
            m_projects.ActiveProjectContent = m_projects.CandidateProjectContent;
            m_projects.ActiveProjectItemContent = content;
            m_projects.CandidateProjectItemContent = content;
            m_projects.OpenProjectItem(content);
            content.OnCreate();
            m_projects.ActiveProjectContent.AddProjectItem(content);
            return content;
        }

        private static FormModel ActiveForm
        {
            get
            {
                var proxy = DesignerEnvironment.Instance.ActiveViewModelProxy;
                return (FormModel)proxy.GetModel(proxy.RootModelID);
            }
        }

        [Fact]
        public void ConnectsToTheCompanyAndListsItsUdosWithAForm()
        {
            B1DIConnection connection = new B1DIConnection();
            Assert.Contains(m_fixture.Database.ToLowerInvariant(), Rows(connection.GetCompanyList(m_fixture.Server, BoDataServerTypes.dst_HANADB, "")).Select(r => ((string)r[0]).ToLowerInvariant()));
            Assert.Null(connection.DoQuery(UDOList));

            Assert.Equal(0, connection.ConnectDIUsingCacheConfig());
            object[] repair = Rows(connection.DoQuery(UDOList)).Single(r => (string)r[0] == "REPAIR");
            Assert.Equal(new object[] { "Repair order", "3" }, repair.Skip(1).Take(2));
            Assert.Contains("FormType=\"UDO_FT_REPAIR\"", (string)repair[3]);
            connection.Disconnect();
            Assert.False(connection.Connected);

            Assert.NotEqual(0, connection.ConnectDI(m_fixture.Server, BoDataServerTypes.dst_HANADB, "NOCOMPANY", "manager", "manager", ""));
            Assert.NotEqual("", connection.GetLastErrorDescription());
        }

        [Fact]
        public void GeneratesTheDefaultFormOfAUdoAndOpensItAsAUdoFormItem()
        {
            CreateSolution("Generated");
            UDOProjectItemContent item = OpenUDOForm("REPAIR", DefaultForm());

            Assert.Equal("UDO_REPAIR.b1f", item.Name);
            Assert.False(item.OnRename("Repairs"));
            FormModel form = ActiveForm;
            Assert.Equal("REPAIR", form.ObjectType);
            Assert.Equal("Repair order", form.Title);
            EditTextModel customer = (EditTextModel)form.GetItemsByUid("2_U_E");
            Assert.Equal(new[] { "@REPAIR", "U_CardCode" }, new[] { customer.TableName, customer.Alias });
            Assert.IsType<MatrixModel>(form.GetItemsByUid("0_U_G"));
            m_projects.CloseSolution(CloseState.CloseWithoutSave);
        }

        [Fact]
        public void SavesTheFormToTheUdoAndLoadsItAgain()
        {
            CreateSolution("Saved");
            UDOProjectItemContent item = OpenUDOForm("REPAIR", DefaultForm());
            FormModel form = ActiveForm;
            CommandManager.Instance.InvokeCommand(new ChangeModelPropertyCommand { Model = form, PropertyName = "Title", OldValue = form.Title, NewValue = "Repairs" });

            // SaveUDOFormToDBCommand.SaveSRFtoDB: the item is saved, its form turned into SRF and
            // written to the FormSRF of the UDO its form names.
            item.OwnerProjectContent.SaveProjectItem(item);
            XmlDocument b1f = new XmlDocument();
            b1f.LoadXml((string)item.Data);
            string udoCode = ((XmlElement)b1f.GetElementsByTagName("form")[0]).GetAttribute("ObjectType");
            B1S2SRF toSrf = new B1S2SRF { XmlInputString = (string)item.Data };
            Assert.True(toSrf.Transform());
            B1DIConnection connection = new B1DIConnection();
            Assert.Equal(0, connection.ConnectDIUsingCacheConfig());
            IUserObjectsMD udo = connection.GetBusinessObject<IUserObjectsMD>(BoObjectTypes.oUserObjectsMD);
            Assert.False(udo.GetByKey("NOUDO"));
            Assert.True(udo.GetByKey(udoCode));
            udo.FormSRF = toSrf.XmlOutputString;
            Assert.Equal(0, udo.Update());
            m_projects.CloseSolution(CloseState.CloseWithoutSave);

            string listed = (string)Rows(connection.DoQuery(UDOList)).Single(r => (string)r[0] == "REPAIR")[3];
            connection.Disconnect();
            CreateSolution("Loaded");
            OpenUDOForm("REPAIR", listed);
            Assert.Equal("Repairs", ActiveForm.Title);
            Assert.IsType<EditTextModel>(ActiveForm.GetItemsByUid("2_U_E"));
            m_projects.CloseSolution(CloseState.CloseWithoutSave);
        }
    }
}
