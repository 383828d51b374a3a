/*
 * Tests of the form package on the designer brought up by DesignerFixture. They cover conversions
 * between the client's SRF XML and the designer's B1F form file through B1fUtil, schema checks
 * through SrfUtil, model round trips through FormDeserializer and FormSerializer, and deltas of
 * added items against an SRF baseline. Canvas tests create a form from the Add-on project's Form
 * item template and drop models on it with CreateModelCommand. They read the active root model and
 * its presenters, partly by reflection on designer internals. Most tests start from Order.srf in
 * the output folder. xUnit builds the fixture once for the class, before the first test runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DrataZo.Common;
using DrataZo.Common.IO;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Factory;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.FormPackage;
using DrataZo.Designer.FormPackage.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Interface.Config;
using DrataZo.UserPreference;
using Xunit;

namespace DrataZo.Designer.FormPackage.Tests
{
    /// <summary>
    /// Starts the designer as the studio does (the shell's InitializeModules with the shipped
    /// configs, and the designer config's user preferences, among them the forms' theme).
    /// </summary>
    public class DesignerFixture
    {
        /// <summary>
        /// The test output folder. OrderSrf and the shell assembly are read from it, and the
        /// configuration from one level up.
        /// </summary>
        internal static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        public DesignerFixture()
        {
            // ConfigManager gets the parent folder with a trailing separator. Designer.xml is read
            // from ../Config, and the assembly named in its UserPreferences is loaded before the
            // shell is created.
            ConfigManager.Init(Path.GetFullPath(Path.Combine(Folder, "..")) + Path.DirectorySeparatorChar);
            DrataZoTag designer = DataExchangeManager.Instance.LoadFromXml(typeof(DrataZoTag), Path.Combine(Folder, "../Config/Designer.xml")) as DrataZoTag;
            CustomerPreferenceManager.Instance.LoadPreferenceAssembly(designer.UserPreferences);
            Assembly shell = Assembly.LoadFrom(Path.Combine(Folder, "DrataZo.Shell.exe"));
            // The shell's application type is created through its non-public constructor with an
            // empty string array as its arguments. Only its non-public InitializeModules is then
            // invoked by reflection.
            object application = Activator.CreateInstance(shell.GetType("DrataZo.Shell.DrataZoApplication"),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { new string[0] }, null);
            application.GetType().GetMethod("InitializeModules", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(application, null);
            // The form's other views (caption toolbar, solution explorer node, toolbox) are hosted
            // by WPF panes, which Mono can't load: the tests design on the canvas alone.
            ViewConfigTag forms = DesignerEnvironment.Instance.GetViewConfig("FormDesigner").ViewConfig;
            // The FormDesigner view config keeps only its CanvasType views. Every canvas test
            // below relies on this.
            forms.ViewsTag = forms.ViewsTag.Where(v => v.ContainerID == "CanvasType").ToArray();
        }
    }

    public class FormPackageTests : IClassFixture<DesignerFixture>
    {
        /// <summary>
        /// Prefix joined to a model class name to give CreateModelCommand its TargetType, for
        /// example Model + "ButtonModel".
        /// </summary>
        private const string Model = "DrataZo.Designer.FormPackage.Model.";

        private static string OrderSrf
        {
            // The file is read on every access, so a test's Replace on the text never affects
            // another test.
            get { return File.ReadAllText(Path.Combine(DesignerFixture.Folder, "Order.srf")); }
        }

        private static XmlDocument Xml(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc;
        }

        private static string Attr(XmlDocument doc, string xpath)
        {
            XmlNode node = doc.SelectSingleNode(xpath);
            // Returns null when the XPath matches nothing, so a missing attribute fails an
            // Assert.Equal instead of throwing.
            return node == null ? null : node.Value;
        }

        /// <summary>A form as the studio creates it from the "Form" item template of the Add-on project.</summary>
        private static IProjectItemContent NewFormItem()
        {
            ProjectItemTemplateTag template = ProjectTemplateManager.Instance.SelectProjectItemTemplate("Add-on", "Form");
            // CreationFactory builds the template's content class from its assembly, with the
            // template as the only constructor argument. Each call gives a new item, and the tests
            // read Root after calling OnCreate or OnImport on it.
            return CreationFactory<IProjectItemContent>.Create(template.ContentImpAssembly, template.ContentClass, new object[] { template });
        }

        private static IVisualModel Root
        {
            get
            {
                var proxy = DesignerEnvironment.Instance.ActiveViewModelProxy;
                // The root model of the active view model's proxy. After an import, Root returns a
                // different model than before, as the round trip test checks.
                return proxy.GetModel(proxy.RootModelID);
            }
        }

        private static ViewContainer CanvasContainer
        {
            get
            {
                // Reads DesignerEnvironment's private m_viewContainerMap by reflection and takes
                // the CanvasType entry. If the field is renamed, GetField returns null and the
                // GetValue call throws.
                var containers = (System.Collections.IDictionary)typeof(DesignerEnvironment).GetField("m_viewContainerMap", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(DesignerEnvironment.Instance);
                return (ViewContainer)containers["CanvasType"];
            }
        }

        /// <summary>
        /// The canvas container is laid out by the studio's window, which these tests don't show:
        /// give it the size a window would.
        /// </summary>
        private static void LayOutCanvasContainer()
        {
            ((Control)CanvasContainer.UIPresenter).Size = new Size(800, 600);
        }

        /// <summary>The presenters on the active canvas, as the controls of its surface.</summary>
        private static List<Control> CanvasPresenters()
        {
            AbstractView view = CanvasContainer.ActiveView;
            // ViewPresenter is non-public on AbstractView, so it is read by reflection. The walk
            // then adds the canvas and every nested control, each parent before its children.
            Control canvas = (Control)typeof(AbstractView).GetProperty("ViewPresenter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view, null);
            List<Control> all = new List<Control>();
            Action<Control> walk = null;
            walk = c => { all.Add(c); foreach (Control child in c.Controls) walk(child); };
            walk(canvas);
            return all;
        }

        private static List<IBaseModel> Children(IBaseModel model)
        {
            List<IBaseModel> children = new List<IBaseModel>();
            System.Collections.IEnumerator e = ((ICompositeModel)model).GetEnumerator();
            while (e.MoveNext())
            {
                // The composite's enumerator can yield string-keyed pairs or models directly, and
                // both are unwrapped to the model.
                children.Add(e.Current is KeyValuePair<string, IBaseModel> ? ((KeyValuePair<string, IBaseModel>)e.Current).Value : (IBaseModel)e.Current);
            }
            return children;
        }

        private class Collect : ModelFunctor
        {
            internal readonly List<IBaseModel> Models = new List<IBaseModel>();
            public Collect() : base(null) { }
            /// <summary>
            /// Records each model the traversal calls it on, in visiting order.
            /// </summary>
            public override void Invoke(IBaseModel model) { Models.Add(model); }
        }

        private static string Serialize(IBaseModel root)
        {
            Collect all = new Collect();
            // PreorderBFS visits the tree from the root, so the serializer receives the form
            // before its items. Every model serializes between Init and End.
            root.PreorderBFS(all);
            FormSerializer serializer = new FormSerializer();
            serializer.Init();
            foreach (IBaseModel model in all.Models)
            {
                model.Serialize(serializer);
            }
            serializer.End();
            return serializer.OutputData as string;
        }

        [Fact]
        public void ConvertsAnSrfToAB1fAndBack()
        {
            // SRF to B1F. Title, grid item setting, data binding, a matrix column's linked object,
            // grid row header width and the choose-from-list all become B1F attributes.
            XmlDocument b1f = Xml(B1fUtil.SRF2B1FString(OrderSrf));
            Assert.Equal("Sales Order", Attr(b1f, "/form/@Title"));
            Assert.Equal("mLines", Attr(b1f, "/form/@Settings_GridItemUID"));
            Assert.Equal("CardCode", Attr(b1f, "/form/item[@UniqueID='tCard']/specific/databind/@Alias"));
            Assert.Equal("4", Attr(b1f, "/form/item[@UniqueID='mLines']/Column[@UniqueID='cItem']/ExtendedObject/@LinkedObject"));
            Assert.Equal("20", Attr(b1f, "/form/item[@UniqueID='gItems']/@RowHeadersWidth"));
            // the folders and the rectangle under them become one tab control
            Assert.Equal(2, b1f.SelectNodes("/form/item[@UniqueID='rTabs' and @Type='9000']/item[@Type='99']").Count);
            Assert.Equal("CFL_BP", Attr(b1f, "/form/ChooseFromListCollection/ChooseFromList/@UniqueID"));

            // Back to SRF. The form sits under an add action with RDR1 as its second DB data
            // source, and valid value descriptions, column binding and row header width come back.
            // The tab control becomes a group of fLines and fItems, with fItems on pane 2. The
            // result must pass the schema with an empty error text.
            XmlDocument srf = Xml(B1fUtil.B1F2SRFString(b1f.OuterXml));
            const string form = "/Application/forms/action[@type='add']/form";
            Assert.Equal("ORDR_EX", Attr(srf, form + "/@FormType"));
            Assert.Equal("RDR1", Attr(srf, form + "/datasources/dbdatasources/action/datasource[2]/@tablename"));
            Assert.Equal("Closed", Attr(srf, form + "/items/action/item[@uid='cStatus']/specific/ValidValues/action/ValidValue[@value='C']/@description"));
            Assert.Equal("WhsCode", Attr(srf, form + "/items/action/item[@uid='mLines']/specific/columns/action/column[@uid='cWhs']/databind/@alias"));
            Assert.Equal("20", Attr(srf, form + "/items/action/item[@uid='gItems']/specific/RowHeaders/@Width"));
            Assert.Equal(new[] { "fLines", "fItems" }, srf.SelectNodes(form + "/items/action[@type='group']/item/@uid").Cast<XmlNode>().Select(n => n.Value));
            Assert.Equal("2", Attr(srf, form + "/items/action/item[@uid='fItems']/specific/@pane"));
            string errors;
            SrfUtil.ValidateSchema(srf.OuterXml, out errors);
            Assert.Equal("", errors);
        }

        [Fact]
        public void ValidatesAnSrfAgainstItsSchema()
        {
            string errors;
            SrfUtil.ValidateSchema(OrderSrf, out errors);
            // An empty error text is what marks a valid SRF, here and after the round trip above.
            Assert.Equal("", errors);

            // One item is broken in two ways: its uid attribute is dropped and left gets a
            // non-numeric value. Both attribute names must show up in the errors.
            string broken = OrderSrf.Replace("<item uid=\"lCard\" type=\"8\" left=\"6\"", "<item type=\"8\" left=\"six\"");
            SrfUtil.ValidateSchema(broken, out errors);
            Assert.Contains("uid", errors);
            Assert.Contains("left", errors);
        }

        [Fact]
        public void CreatesAFormAddsItemsOnTheCanvasSavesItAsB1fAndReadsItBack()
        {
            // OnCreate makes the new form the active root. The canvas container gets its 800 by
            // 600 size before any model is dropped.
            NewFormItem().OnCreate();
            LayOutCanvasContainer();
            IVisualModel form = Root;
            Assert.IsType<FormModel>(form);
            string[] added = { "EditTextModel", "ButtonModel", "StaticTextModel", "TabControlModel", "UserDataSourceModel", "DataTableModel", "ChooseFromListModel" };
            // The += runs before the Point is built, so the first model lands at y 60 and the
            // seventh at y 240, each 30 below the last.
            int top = 30;
            foreach (string type in added)
            {
                CommandManager.Instance.InvokeCommand(new CreateModelCommand { TargetType = Model + type, Category = "FormDesigner", ParentID = form.ID, DropPos = new Point(10, top += 30) });
            }
            // The tab control is expected as a FolderGroupPresenter with FolderPresenter children.
            // The data source, data table and choose-from-list models are checked in the saved XML
            // below instead.
            List<string> presenters = CanvasPresenters().Select(c => c.GetType().Name).ToList();
            foreach (string presenter in new[] { "FormPresenter", "EditTextPresenter", "ButtonPresenter", "StaticTextPresenter", "FolderGroupPresenter", "FolderPresenter" })
            {
                Assert.Contains(presenter, presenters);
            }

            SerializeModelCommand save = new SerializeModelCommand();
            // SilentInvokeCommand leaves the B1F text in save.Data. The items come out in the
            // order they were added, as types 16, 4, 8 and 9000, and the button takes the default
            // caption Button1.
            CommandManager.Instance.SilentInvokeCommand(save);
            XmlDocument b1f = Xml(save.Data as string);
            Assert.Equal(new[] { "16", "4", "8", "9000" }, b1f.SelectNodes("/form/item/@Type").Cast<XmlNode>().Select(n => n.Value));
            Assert.Equal("Button1", Attr(b1f, "/form/item[@Type='4']/specific/@Caption"));
            Assert.NotNull(b1f.SelectSingleNode("/form/datasources/userdatasources/datasource"));
            Assert.NotNull(b1f.SelectSingleNode("/form/datasources/DataTables/DataTable"));
            Assert.NotNull(b1f.SelectSingleNode("/form/ChooseFromListCollection/ChooseFromList"));

            // read back: the form file as the client's SRF, imported as the studio imports a form
            string path = Path.Combine(Path.GetTempPath(), "FormPackageTests" + System.Diagnostics.Process.GetCurrentProcess().Id + ".srf");
            // The temp name includes the process ID, and the finally block deletes the file even
            // when the import throws.
            File.WriteAllText(path, B1fUtil.B1F2SRFString(b1f.OuterXml));
            try
            {
                // The import runs on a second new item. Root is then a new model read back from
                // the file, with exactly one button captioned Button1 and one edit text, and the
                // canvas again holds a ButtonPresenter.
                NewFormItem().OnImport(path, "Imported", false);
            }
            finally
            {
                File.Delete(path);
            }
            IVisualModel read = Root;
            Assert.NotSame(form, read);
            ButtonModel button = Assert.Single(Children(read).OfType<ButtonModel>());
            Assert.Equal("Button1", button.Caption);
            Assert.Single(Children(read).OfType<EditTextModel>());
            Assert.Contains("ButtonPresenter", CanvasPresenters().Select(c => c.GetType().Name));
        }

        [Fact]
        public void MatrixGridAndTabControlKeepTheirColumnsAndTabsThroughTheFormFile()
        {
            // Without a Pane set, the whole B1F is read: the matrix, grid and tab control are all
            // direct children of the form.
            FormDeserializer deserializer = new FormDeserializer { InputData = B1fUtil.SRF2B1FString(OrderSrf) };
            FormModel form = Assert.IsType<FormModel>(deserializer.Deserialize());
            List<IBaseModel> items = Children(form).ToList();
            MatrixModel matrix = Assert.Single(items.OfType<MatrixModel>());
            // Matrix columns keep their order, starting with the # column, and the grid's columns
            // keep theirs.
            Assert.Equal(new[] { "#", "cItem", "cWhs" }, matrix.Columns.Select(c => c.UniqueID));
            GridModel grid = Assert.Single(items.OfType<GridModel>());
            Assert.Equal(new[] { "ItemCode", "ItemName" }, grid.Columns.Select(c => c.UniqueID));
            TabControlModel tabs = Assert.Single(items.OfType<TabControlModel>());
            Assert.Equal(2, Children(tabs).OfType<TabPageModel>().Count());

            // Serializing the model again must keep column titles, valid values, the grid's data
            // table and the tab captions in tab order.
            XmlDocument b1f = Xml(Serialize(form));
            Assert.Equal("Warehouse", Attr(b1f, "/form/item[@UniqueID='mLines']/Column[@UniqueID='cWhs']/@Title"));
            Assert.Equal("Main", Attr(b1f, "/form/item[@UniqueID='mLines']/Column[@UniqueID='cWhs']/ValidValues/ValidValue[@Value='01']/@Description"));
            Assert.Equal("DT_ITEMS", Attr(b1f, "/form/item[@UniqueID='gItems']/specific/@DataTable"));
            Assert.Equal(new[] { "Lines", "Items" }, b1f.SelectNodes("/form/item[@Type='9000']/item/specific/@Caption").Cast<XmlNode>().Select(n => n.Value));
        }

        [Fact]
        public void LoadsTheItemsOfAFurtherPaneIntoTheFormLoadedBefore()
        {
            // Pane 1 yields the matrix but not the grid.
            FormDeserializer deserializer = new FormDeserializer { InputData = B1fUtil.SRF2B1FString(OrderSrf), Pane = 1 };
            FormModel form = Assert.IsType<FormModel>(deserializer.Deserialize());
            Assert.Single(Children(form).OfType<MatrixModel>());
            Assert.Empty(Children(form).OfType<GridModel>());

            // the data sources came with the first pane
            deserializer.IsLoadDataSource = false;
            // The second pass on the same deserializer skips data sources, returns the same form
            // object and adds the grid, which still names DT_ITEMS.
            deserializer.Pane = 2;
            Assert.Same(form, deserializer.Deserialize());
            Assert.Equal("DT_ITEMS", Assert.Single(Children(form).OfType<GridModel>()).DataTableID);
        }

        [Fact]
        public void KeepsTheTopOfALoadedItemWhenItsLeftIsChanged()
        {
            // tCard loads at top 6. Setting Left to 100 must leave Top at 6.
            FormModel form = Assert.IsType<FormModel>(new FormDeserializer { InputData = B1fUtil.SRF2B1FString(OrderSrf) }.Deserialize());
            EditTextModel card = Children(form).OfType<EditTextModel>().Single(i => i.UniqueID == "tCard");
            Assert.Equal(6, card.Top);
            card.Left = 100;
            Assert.Equal(100, card.Left);
            Assert.Equal(6, card.Top);
        }

        [Fact]
        public void KeepsTheQueryTextOfADataTableWithALessThanSign()
        {
            const string query = "SELECT ItemCode, ItemName FROM OITM WHERE OnHand < 10";
            // In SRF the query is element text, so < is written as &lt;. In B1F it must read back
            // unescaped as an attribute value, and the reverse conversion must give the same text
            // again.
            string srfQuery = "<Query>" + query.Replace("<", "&lt;") + "</Query>";
            XmlDocument b1f = Xml(B1fUtil.SRF2B1FString(OrderSrf.Replace("<Query>SELECT ItemCode, ItemName FROM OITM</Query>", srfQuery)));
            Assert.Equal(query, Attr(b1f, "/form/datasources/DataTables/DataTable[@Uid='DT_ITEMS']/@Query"));
            XmlDocument srf = Xml(B1fUtil.B1F2SRFString(b1f.OuterXml));
            Assert.Equal(query, srf.SelectSingleNode("//DataTable[@Uid='DT_ITEMS']/Query").InnerText);
        }

        [Fact]
        public void SwitchesTheTypeOfADataTableThatAFieldIsBoundTo()
        {
            NewFormItem().OnCreate();
            LayOutCanvasContainer();
            IVisualModel form = Root;
            CommandManager.Instance.InvokeCommand(new CreateModelCommand { TargetType = Model + "DataTableModel", Category = "FormDesigner", ParentID = form.ID, DropPos = new Point(10, 60) });
            CommandManager.Instance.InvokeCommand(new CreateModelCommand { TargetType = Model + "EditTextModel", Category = "FormDesigner", ParentID = form.ID, DropPos = new Point(10, 90) });
            Collect all = new Collect();
            form.PreorderBFS(all);
            DataTableModel table = all.Models.OfType<DataTableModel>().Single();
            EditTextModel field = all.Models.OfType<EditTextModel>().Single();
            // The edit text is bound to the data table through a property command. Once bound, the
            // table has a Notify set.
            CommandManager.Instance.InvokeCommand(new ChangeModelPropertyCommand { Model = field, PropertyName = "DataSource", OldValue = field.DataSource, NewValue = new BindingDataSourceTag { UniqueID = table.UniqueID, Type = typeof(DataTableModel) } });
            Assert.NotNull(table.Notify);

            // The type change goes through the same command. Afterwards the table must hold the
            // Query type and accept a query text.
            CommandManager.Instance.InvokeCommand(new ChangeModelPropertyCommand { Model = table, PropertyName = "Type", OldValue = table.Type, NewValue = Enum.BoDataTableType.Query });
            Assert.Equal(Enum.BoDataTableType.Query, table.Type);
            table.Query = "SELECT ItemCode FROM OITM";
            Assert.Equal("SELECT ItemCode FROM OITM", table.Query);
        }

        [Fact]
        public void ExportsASystemFormWithAnAddedItemAsADeltaOfItsBaseline()
        {
            // The client's form is the baseline; the designer adds a label to its form file.
            string b1f = B1fUtil.SRF2B1FString(OrderSrf).Replace("</form>",
                "<item UniqueID=\"lNote\" Type=\"8\" Left=\"250\" Top=\"24\" Width=\"80\" Height=\"14\"><specific Caption=\"Note\" /></item></form>");

            // Changed items are found by the same calculator, whose error box needs WPF; the added
            // ones are what this machine can run.
            XmlDeltaCaculator delta = new XmlDeltaCaculator { OrigXmlString = OrderSrf, NewXmlString = B1fUtil.B1F2SRFString(b1f), DeltaCategory = DeltaType.DELTATYPE_ADDED };
            // Caculate must report success before DeltaXmlString is read. The delta holds lNote
            // under an add action, and neither the unchanged lCard item nor the ORDR data source.
            Assert.True(delta.Caculate());
            XmlDocument doc = Xml(delta.DeltaXmlString);
            Assert.Equal("Note", Attr(doc, "//action[@type='add']/item[@uid='lNote']/specific/@caption"));
            Assert.Null(doc.SelectSingleNode("//item[@uid='lCard']"));
            Assert.Null(doc.SelectSingleNode("//datasource[@tablename='ORDR']"));
        }

        [Fact]
        public void ExportsASystemFormWithAnAddedTabGroupAsADeltaOfItsBaseline()
        {
            // The designer adds a second tab control with two tabs to the client's form.
            string b1f = B1fUtil.SRF2B1FString(OrderSrf).Replace("</form>",
                "<item UniqueID=\"rNotes\" Type=\"9000\" Left=\"6\" Top=\"200\" Height=\"100\" Width=\"300\">" +
                "<item UniqueID=\"fNotes\" Type=\"99\" Left=\"6\" Top=\"200\" Width=\"100\" Height=\"20\" FromPane=\"0\" ToPane=\"0\"><specific Pane=\"3\" Caption=\"Notes\" /></item>" +
                "<item UniqueID=\"fLog\" Type=\"99\" Left=\"106\" Top=\"200\" Width=\"100\" Height=\"20\" FromPane=\"0\" ToPane=\"0\"><specific Pane=\"4\" Caption=\"Log\" /></item></item></form>");

            XmlDeltaCaculator delta = new XmlDeltaCaculator { OrigXmlString = OrderSrf, NewXmlString = B1fUtil.B1F2SRFString(b1f), DeltaCategory = DeltaType.DELTATYPE_ADDED };
            Assert.True(delta.Caculate());
            XmlDocument doc = Xml(delta.DeltaXmlString);
            // The added tab control comes out as a group action listing its two folders, fNotes
            // and fLog, in order.
            Assert.Equal(new[] { "fNotes", "fLog" }, doc.SelectNodes("//action[@type='group']/item/@uid").Cast<XmlNode>().Select(n => n.Value));
        }
    }
}
