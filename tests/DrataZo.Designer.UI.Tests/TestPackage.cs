using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Editors;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.UI.Interface;
using DrataZo.Designer.UI.Utility;

namespace DrataZo.Designer.UI.Tests
{
    // The package the tests design with (TestCanvas.xml names these classes), in the place of the
    // form package: a form of controls, stored as <form><control x y width height /></form>, shown on
    // the designer's canvas by TestFigure.

    public class TestControl : VisualModel
    {
        private string m_caption;

        public TestControl()
            : base(ModelIDGenerator.Instance.GetUniqueID())
        {
            DefaultSize = new Size(80, 20);
            Columns = new List<TestColumn>();
        }

        public string Caption
        {
            get { return m_caption; }
            set
            {
                string old = m_caption;
                m_caption = value;
                NotifyStatusChanged("Caption", old, value);
            }
        }

        [Editor(typeof(TestColumnsEditor), typeof(UITypeEditor))]
        public List<TestColumn> Columns { get; set; }

        public override IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            TestControl copy = new TestControl();
            copy.AddToViewModel(viewModel);
            CopyTo(copy);
            return copy;
        }
    }

    public class TestColumn : ICloneable
    {
        public string Title { get; set; }

        public object Clone()
        {
            return new TestColumn { Title = Title };
        }
    }

    /// <summary>
    /// The columns' collection editor; its dialog adds a column and presses OK as soon as it shows.
    /// </summary>
    public class TestColumnsEditor : B1CollectionEditor
    {
        private class AddAndConfirmForm : CollectionEditorForm
        {
            public AddAndConfirmForm(B1CollectionEditor editor)
                : base(editor)
            {
            }

            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                m_addButton.PerformClick();
                ((TestColumn)m_listbox.SelectedItem).Title = "Added";
                m_okButton.PerformClick();
            }
        }

        public TestColumnsEditor()
            : base(typeof(List<TestColumn>))
        {
        }

        protected override EditorDialog CreateDialog(ITypeDescriptorContext context)
        {
            return new AddAndConfirmForm(this);
        }
    }

    public class TestForm : VisualModel, ICompositeModel
    {
        private readonly List<KeyValuePair<string, IBaseModel>> m_children = new List<KeyValuePair<string, IBaseModel>>();

        public TestForm()
            : base(ModelIDGenerator.Instance.GetUniqueID())
        {
            DefaultSize = new Size(400, 300);
        }

        public override void InitializeDefaultProperty()
        {
            Bounds = new Rectangle(Point.Empty, DefaultSize);
        }

        public void AddChild(IBaseModel model)
        {
            m_children.Add(new KeyValuePair<string, IBaseModel>(model.ID, model));
        }

        public void RemoveChild(string modelID)
        {
            m_children.RemoveAll(m => m.Key == modelID);
        }

        public IEnumerator GetEnumerator()
        {
            return m_children.GetEnumerator();
        }

        public override void AddToViewModel(BaseViewModel viewModel)
        {
            base.AddToViewModel(viewModel);
            (viewModel as ViewModel).RootID = ID;
            foreach (KeyValuePair<string, IBaseModel> child in m_children)
            {
                (child.Value as VisualModel).AddToViewModel(viewModel);
            }
        }
    }

    public class TestSerializer : ISerializer
    {
        private XElement m_form;

        public bool Init()
        {
            m_form = null;
            return true;
        }

        public void Serialize(IBaseModel model)
        {
            if (model is TestForm)
            {
                m_form = new XElement("form");
            }
            else
            {
                Rectangle bounds = (model as IVisualModel).Bounds;
                m_form.Add(new XElement("control", new XAttribute("x", bounds.X), new XAttribute("y", bounds.Y),
                    new XAttribute("width", bounds.Width), new XAttribute("height", bounds.Height)));
            }
        }

        public bool End()
        {
            return true;
        }

        public object OutputData
        {
            get { return m_form.ToString(SaveOptions.DisableFormatting); }
        }

        public string InputPath
        {
            set { }
        }
    }

    public class TestDeserializer : IDeserializer
    {
        private string m_input;

        public IBaseModel Deserialize()
        {
            TestForm form = new TestForm();
            form.InitializeDefaultProperty();
            foreach (XElement control in XElement.Parse(m_input).Elements("control"))
            {
                TestControl child = new TestControl();
                child.Bounds = new Rectangle((int)control.Attribute("x"), (int)control.Attribute("y"), (int)control.Attribute("width"), (int)control.Attribute("height"));
                child.Container = form;
                form.AddChild(child);
            }
            return form;
        }

        public object InputData
        {
            set { m_input = value as string; }
        }

        public void Reset()
        {
        }
    }

    public class TestRender : ModelRender
    {
        public override void Reset()
        {
        }
    }

    public class TestFormContent : ProjectItemContent
    {
        private static int m_counter;

        public TestFormContent(ProjectItemTemplateTag projectItemTemplateTag)
            : base(projectItemTemplateTag)
        {
        }

        protected override string Suffix
        {
            get { return ".tfrm"; }
        }

        protected override string DefaultName
        {
            get { return "Form" + ++m_counter; }
        }

        protected override IProjectItemContent OnClone()
        {
            TestFormContent clone = new TestFormContent(ItemTemplate);
            clone.m_isLazyLoad = true;
            clone.Data = Data;
            return clone;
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

    /// <summary>
    /// A form or a control in the property view, which has nothing to draw.
    /// </summary>
    public class TestPropertyEntry : IFigurePresenter
    {
        public TestPropertyEntry(string modelID)
        {
            ModelID = modelID;
        }

        public string ModelID { get; private set; }

        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
        }

        public void OnInitialized()
        {
        }
    }

    /// <summary>
    /// A form or a control on the canvas: a panel that takes the bounds of its model; the form holds
    /// the controls and is the canvas's container for them.
    /// </summary>
    public class TestFigure : Panel, ICanvasCompositeFigurePresenter
    {
        private class FormBehavior : CompositeFigureDesignTimeBehavior
        {
            public FormBehavior(ICanvasFigurePresenter figure)
                : base(figure)
            {
            }

            public override bool CanAligned
            {
                get { return false; }
            }

            public override void AttachToCanvas(CanvasViewPresenterFacade canvasViewPresenterFacade)
            {
                base.AttachToCanvas(canvasViewPresenterFacade);
                canvasViewPresenterFacade.ControlFigureContainer = CurrentFigurePresenter as ICanvasCompositeFigurePresenter;
            }
        }

        private readonly List<ICanvasFigurePresenter> m_children = new List<ICanvasFigurePresenter>();
        private FigureDesignTimeBehavior m_behavior;

        public TestFigure(string modelID)
        {
            ModelID = modelID;
        }

        public string ModelID { get; private set; }

        public ICanvasCompositeFigurePresenter ComponentContainer { get; set; }

        public Control UISurface
        {
            get { return this; }
        }

        /// <summary>
        /// The form is the figure with no container when it is attached to the canvas.
        /// </summary>
        public FigureDesignTimeBehavior Behavior
        {
            get
            {
                if (m_behavior == null)
                {
                    m_behavior = ComponentContainer == null ? (FigureDesignTimeBehavior)new FormBehavior(this) : new FixedSizeFigureDesignTimeBehavior(this);
                }
                return m_behavior;
            }
        }

        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            CommonFigurePropertyChangeHander.OnPropertyChange(this, eventArgs);
        }

        public void OnInitialized()
        {
        }

        public bool Contains(ICanvasFigurePresenter component)
        {
            return m_children.Contains(component);
        }

        public bool Contains(ref Point dropPt)
        {
            return ClientRectangle.Contains(dropPt);
        }

        public void Add(ICanvasFigurePresenter component)
        {
            m_children.Add(component);
            Controls.Add(component.UISurface);
        }

        public void Remove(ICanvasFigurePresenter component)
        {
            m_children.Remove(component);
            Controls.Remove(component.UISurface);
        }

        public Padding BoundPadding
        {
            get { return Padding.Empty; }
        }

        public bool CanEmpty
        {
            get { return true; }
        }

        public int Count
        {
            get { return m_children.Count; }
        }

        public IEnumerable<TestFigure> Children
        {
            get { return m_children.Cast<TestFigure>(); }
        }
    }

    /// <summary>
    /// The test's place for the canvas and the property view: a form that shows the views added
    /// to it.
    /// </summary>
    public class TestViewContainer : Form, IViewContainerPresenter
    {
        public TestViewContainer()
        {
            Size = new Size(800, 600);
        }

        public static TestViewContainer Of(string containerID)
        {
            return DesignerEnvironment.Instance.GetViewContainerPresenter(containerID) as TestViewContainer;
        }

        public Control ActiveView { get; private set; }

        public void OnHandleViewActive(IViewPresenter viewPresenter)
        {
            ActiveView = viewPresenter as Control;
            ActiveView.BringToFront();
        }

        public void OnHandleViewAdd(IViewPresenter viewPresenter)
        {
            Control view = viewPresenter as Control;
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
        }

        public void OnHandleViewRemove(IViewPresenter viewPresenter)
        {
            Controls.Remove(viewPresenter as Control);
        }

        public void OnHandleViewOpen(IViewPresenter viewPresenter)
        {
            OnHandleViewAdd(viewPresenter);
        }

        public void OnHandleViewClose(IViewPresenter viewPresenter)
        {
            OnHandleViewRemove(viewPresenter);
        }
    }
}
