using System.IO;
using System.Xml.Linq;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.SolutionManagement;

namespace DrataZo.Module.Tests
{
    // The package the tests design with (TestDesigner.xml names these classes), in the place of the
    // form and workflow packages: a document whose root model has a title, stored as
    // <document title="..." />.

    public class TestDocumentModel : VisualModel
    {
        public TestDocumentModel()
            : base(ModelIDGenerator.Instance.GetUniqueID())
        {
        }

        public string Title { get; set; }

        public override void InitializeDefaultProperty()
        {
            Title = "New document";
        }

        public override void AddToViewModel(BaseViewModel viewModel)
        {
            base.AddToViewModel(viewModel);
            (viewModel as ViewModel).RootID = ID;
        }
    }

    public class TestDocumentSerializer : ISerializer
    {
        private string m_data;

        public bool Init()
        {
            m_data = null;
            return true;
        }

        public void Serialize(IBaseModel model)
        {
            m_data = new XElement("document", new XAttribute("title", (model as TestDocumentModel).Title)).ToString();
        }

        public bool End()
        {
            return true;
        }

        public object OutputData
        {
            get { return m_data; }
        }

        public string InputPath
        {
            set { }
        }
    }

    public class TestDocumentDeserializer : IDeserializer
    {
        private string m_input;

        public IBaseModel Deserialize()
        {
            return new TestDocumentModel { Title = XElement.Parse(m_input).Attribute("title").Value };
        }

        public object InputData
        {
            set { m_input = value as string; }
        }

        public void Reset()
        {
        }
    }

    public class TestDocumentRender : ModelRender
    {
        public override void Reset()
        {
        }
    }

    public class TestDocumentContent : ProjectItemContent
    {
        private static int m_counter;

        public TestDocumentContent(ProjectItemTemplateTag projectItemTemplateTag)
            : base(projectItemTemplateTag)
        {
        }

        protected override string Suffix
        {
            get { return ".tdoc"; }
        }

        protected override string DefaultName
        {
            get { return "Document" + ++m_counter; }
        }

        protected override IProjectItemContent OnClone()
        {
            TestDocumentContent clone = new TestDocumentContent(ItemTemplate);
            clone.m_name = "Copy of " + m_name;
            clone.m_isLazyLoad = true;
            clone.Data = Data;
            return clone;
        }

        public override void OnSave()
        {
            base.OnSave();
            if (!string.IsNullOrEmpty(FilePath))
            {
                File.WriteAllText(FilePath, Data as string);
            }
        }

        public override void OnExport(string exportFilePath)
        {
            File.WriteAllText(exportFilePath, GetTempData() as string);
        }

        protected override void OnLoadData()
        {
            Data = File.ReadAllText(FilePath);
        }
    }
}
