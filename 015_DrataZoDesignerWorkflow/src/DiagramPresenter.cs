/*
 * WPF canvas that presents a workflow process diagram and turns user input into model commands.
 * Arrow keys nudge the selected elements through one SetModelPositionCommand, and Delete removes
 * them through a DeleteWFModelCommand. A left click selects the diagram's own model. A drop either
 * runs a palette command to create a node or moves an existing model, widening the canvas when
 * needed. A change of "OutputImagePath" exports the canvas to an image. As a composite figure it
 * never reports containing anything.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DrataZo.Designer.Workflow.Presenter;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Core.Model;
using System.Windows.Input;
using DrataZo.Designer.Workflow.Commands;
using GALTEREL.Windows.Controls.Interfaces;
using DrataZo.Designer.Workflow.Utilities;
using DrataZo.Designer.Framework.Commands;
using GALTEREL.Windows.Controls.Configs;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Exporters;
using DrataZo.Designer.Core.Interface;
using System.IO;
using GALTEREL.Windows.Controls.Displayers;
using System.Windows.Controls.Primitives;
using CommandManager = DrataZo.Designer.Framework.Controller.CommandManager;

namespace DrataZo.Designer.Workflow
{
    public class DiagramPresenter : DiagramCanvas, DrataZo.Designer.Workflow.Interfaces.ICanvasCompositeFigurePresenter
    {
        /// <summary>
        /// Distance, in model coordinate units, that one arrow key press moves each selected
        /// element.
        /// </summary>
        private const int MoveOffset = 2;
        FigureDesignTimeBehavior m_designBehavior;
        Interfaces.ICanvasCompositeFigurePresenter m_designerComponentContainer;

        string m_modelID;
        RenderLayer m_CanvasRenderLayer;

        public RenderLayer CanvasRenderLayer
        {
            get { return m_CanvasRenderLayer; }
        }
        public DiagramPresenter(string modelID)
        {
            m_modelID = modelID;
            m_designBehavior = new DesignDiagramBahavior(this);
            this.HorizontalAlignment = HorizontalAlignment.Stretch;
            this.VerticalAlignment = VerticalAlignment.Stretch;
            // A fully transparent but non-null background keeps the whole canvas area hit-testable
            // for mouse and drop events while showing nothing.
            SolidColorBrush brush = new SolidColorBrush();
            brush.Color = Colors.White;
            brush.Opacity = 0;
            this.Background = brush;

            // Handlers are registered with handledEventsToo set to true, so they still run when a
            // child element has already marked the event handled.
            this.AddHandler(UIElement.KeyUpEvent, new KeyEventHandler(DiagramPresenter_KeyUp), true);
            this.AddHandler(FrameworkElement.LoadedEvent, new RoutedEventHandler(DiagramPresenter_Loaded), true);
            this.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(DiagramPresenter_MouseLeftButtonDown), true);
        }

        /// <summary>
        /// Lets other code send a key press into the same arrow and Delete handling as a real KeyUp
        /// on this canvas.
        /// </summary>
        public void CallOnKeyUp(KeyEventArgs e)
        {
            DiagramPresenter_KeyUp(this, e);
        }

        protected void DiagramPresenter_KeyUp(object sender, KeyEventArgs e)
        {
            base.OnKeyUp(e);
            switch (e.Key)
            {
                case Key.Left:
                case Key.Right:
                case Key.Up:
                case Key.Down:
                    this.ChangePosition(e.Key);
                    e.Handled = true;
                    break;
                case Key.Delete:
                    DeleteWFModelCommand dc = new DeleteWFModelCommand();
                    // The deleted models are given this diagram's model ID as their parent
                    // context, and every selected figure's model ID goes into the same command.
                    dc.CurrentContext.ParentID = this.ModelID;
                    foreach (ISelectable selectComponent in this.SelectionService.CurrentSelection)
                    {
                        dc.AddModelIDs((selectComponent as Interfaces.ICanvasFigurePresenter).ModelID);
                    }
                    CommandManager.Instance.InvokeCommand(dc);
                    e.Handled = true;
                    break;
            }
        }

        void ChangePosition(Key key)
        {
            // With nothing selected, no command is built or invoked.
            if (this.SelectionService.CurrentSelection.Count <= 0)
                return;

            SetModelPositionCommand smpc = new SetModelPositionCommand();
            foreach (ISelectable selectComponent in this.SelectionService.CurrentSelection)
            {
                // Figures in the selection list that are not flagged selected are skipped.
                if (!selectComponent.IsSelected)
                {
                    continue;
                }
                FlowElementModel model = DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(
                    (selectComponent as Interfaces.ICanvasFigurePresenter).ModelID)
                    as FlowElementModel;
                // FlowModel instances are not moved by the arrow keys. Only other FlowElementModel
                // objects get a new location.
                if (model is FlowModel) continue;
                System.Drawing.Point p = new System.Drawing.Point();
                switch (key)
                {
                    // Up subtracts from Y because screen Y grows downward.
                    case Key.Up:
                        p.X = model.Location.X;
                        p.Y = model.Location.Y - MoveOffset;

                        break;
                    case Key.Down:
                        p.X = model.Location.X;
                        p.Y = model.Location.Y + MoveOffset;

                        break;
                    case Key.Left:
                        p.X = model.Location.X - MoveOffset;
                        p.Y = model.Location.Y;
                        break;
                    case Key.Right:
                        p.X = model.Location.X + MoveOffset;
                        p.Y = model.Location.Y;
                        // Width is NaN while the canvas has no explicit width, and any comparison
                        // with NaN is false. So the rendered ActualWidth is copied in before the
                        // check.
                        if (double.IsNaN(this.Width))
                        {
                            Width = ActualWidth;
                        }
                        // Example: Width 500, element at X 480 with width 30. Since 500 < 480+30+2
                        // = 512, Width grows by 30+480-500+20+2 = 32, to 532, leaving a 20-unit
                        // margin.
                        if (this.Width < model.Size.Width + model.Location.X + MoveOffset)
                        {
                            this.Width += model.Size.Width + model.Location.X - this.Width + 20 + MoveOffset;
                        }
                        break;
                }
                smpc.AddLocation((selectComponent as Interfaces.ICanvasFigurePresenter).ModelID, p);
            }
            // All moved elements share one command, so the whole nudge is a single command
            // invocation.
            CommandManager.Instance.InvokeCommand(smpc);
        }

        void DiagramPresenter_Loaded(object sender, RoutedEventArgs e)
        {
            // The render layer exists only after Loaded, so CanvasRenderLayer is null before the
            // canvas is first loaded.
            m_CanvasRenderLayer = new RenderLayer(this);
        }
        #region implemetn IFigurePresenter
        public FigureDesignTimeBehavior Behavior
        {
            get
            {
                return m_designBehavior;
            }
        }

        public FrameworkElement UISurface
        {
            get
            {
                return this;
            }
        }

        public Interfaces.ICanvasCompositeFigurePresenter ComponentContainer
        {
            get
            {
                return m_designerComponentContainer;
            }
            set
            {
                m_designerComponentContainer = value;
            }
        }

        public Type LayoutServiceType
        {
            get
            {
                // The diagram supplies no layout service type.
                return null;
            }
        }

        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            // Only the "OutputImagePath" property is handled, and a null or empty path does
            // nothing.
            if (eventArgs.PropertyName.Equals("OutputImagePath"))
            {
                if (string.IsNullOrEmpty(eventArgs.NewValue as string))
                {
                    return;
                }

                ImageExporter exporter = new ImageExporter();
                // The layout transform is removed for the export and put back afterwards, so the
                // image is rendered without it.
                TransformGroup tfGroup = this.LayoutTransform as TransformGroup;
                this.LayoutTransform = null;
                // An opaque white background is set for the export, so the image gets white
                // instead of transparent pixels. The transparent brush used by the constructor is
                // restored afterwards.
                SolidColorBrush brush = new SolidColorBrush();
                brush.Color = Colors.White;
                this.Background = brush;
                exporter.Export(this, eventArgs.NewValue.ToString(),
                    GetImageType(eventArgs.NewValue.ToString()));
                brush = new SolidColorBrush();
                brush.Color = Colors.White;
                brush.Opacity = 0;
                this.Background = brush;
                this.LayoutTransform = tfGroup;
            }
        }

        /// <summary>
        /// Maps the file extension, case-insensitively, to an exporter image type. Any other or
        /// missing extension, for example ".tif", falls back to jpg.
        /// </summary>
        private ImageType GetImageType(string fileName)
        {
            ImageType imageType = ImageType.jpg;

            string extension = Path.GetExtension(fileName);

            switch (extension.ToLower())
            {
                case ".jpg":
                case ".jpeg":
                    imageType = ImageType.jpg;
                    break;
                case ".png":
                    imageType = ImageType.png;
                    break;
                case ".bmp":
                    imageType = ImageType.bmp;
                    break;
                case ".gif":
                    imageType = ImageType.gif;
                    break;
                case ".tiff":
                    imageType = ImageType.tiff;
                    break;
            }
            return imageType;
        }

        public string ModelID
        {
            get { return m_modelID; }
        }


        #endregion

        #region implement ICanvasCompositeFigurePresenter
        /// <summary>
        /// Always false, so CanvasFigureCollection.FindContainer never picks the diagram as the
        /// container of a figure.
        /// </summary>
        public bool Contains(Interfaces.ICanvasFigurePresenter component)
        {
            return false;
        }

        public bool Contains(ref Point dropPt)
        {
            return false;
        }

        /// <summary>
        /// Removal is a no-op, because the diagram never reports containing a figure.
        /// </summary>
        public void Remove(Interfaces.ICanvasFigurePresenter component)
        {
        }
        #endregion

        public void DiagramPresenter_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Only clicks not already handled by a child figure select the diagram's own model.
            // The command is invoked silently, and Handled stays false so other handlers still see
            // the click.
            if (!e.Handled)
            {
                var cmd = new SelectModelCommand();
                cmd.ModelID = this.ModelID;
                CommandManager.Instance.SilentInvokeCommand(cmd);
                e.Handled = false;
            }
        }

        protected override void OnDrop(DragEventArgs e)
        {
            base.OnDrop(e);

            Point dropPoint = e.GetPosition(this);

            // As in ChangePosition, a NaN Width is first replaced by ActualWidth so the comparison
            // works.
            if (double.IsNaN(this.Width))
            {
                this.Width = ActualWidth;
            }
            // Keeps at least 50 units to the right of the drop point. Example: Width 400 and drop
            // X 380 give 380+50 = 430 > 400, so Width grows by 30, to 430.
            if (this.Width < dropPoint.X + 50)
            {
                this.Width += dropPoint.X + 50 - this.Width;
            }


            // A palette drag carries a PaletteNodeConfig. Its ToolboxCommand gets the drop point
            // and this diagram as parent and is then invoked to create the node.
            PaletteNodeConfig config = e.Data.GetData(typeof(PaletteNodeConfig)) as PaletteNodeConfig;
            if (config != null)
            {
                ((config.Command) as ToolboxCommand).Location = dropPoint.ToDrawingPoint();
                (config.Command as ToolboxCommand).ParentID = this.ModelID;

                (config.Command as DrataZo.Interface.IUICommand).Invoke(null);
            }

            // A drag of an existing element carries its model ID as a string. It is moved only
            // when the drop's source is the canvas itself.
            string fromModelID = e.Data.GetData(typeof(string)) as string;

            if (!string.IsNullOrEmpty(fromModelID) && e.Source == this)
            {
                FlowElementModel model = DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(fromModelID) as FlowElementModel;

                System.Drawing.Point newLocation = dropPoint.ToDrawingPoint();
                // The model is centered on the drop point. Example: drop at (200,150) with size
                // 100x60 puts it at (150,120).
                newLocation.X = newLocation.X - model.Size.Width / 2;
                newLocation.Y = newLocation.Y - model.Size.Height / 2;

                SetModelPositionCommand smpc = new SetModelPositionCommand();
                smpc.AddLocation(fromModelID, newLocation);

                CommandManager.Instance.InvokeCommand(smpc);
            }
        }

        public void OnInitialized()
        {
        }
    }
}
