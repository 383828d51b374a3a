/*
 * Base presenter for diagram elements in the workflow designer. A left-button press becomes a
 * model selection command, and a drag with the button held becomes a render-layer preview whose
 * drop issues a position command for the model. It keeps the element's incoming and outgoing
 * neighbours in lazily created lists, which OnFigureLink and OnFigureUnLink update when a
 * presenter acting as a sequence flow is connected or disconnected. Subclasses tailor it by
 * overriding the drag image, the allowed connection types, property-change handling and the
 * geometric hit tests, whose base versions accept nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DrataZo.Designer.Workflow.Models;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Interfaces;
using System.Windows;
using System.Windows.Controls;
using DrataZo.Designer.Workflow.Interfaces;
using DrataZo.Designer.Workflow.Utilities;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using GALTEREL.Windows.Controls.RenderLayer;
using System.Windows.Input;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Core.Interface;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DrataZo.Designer.Core.Model;
using CommandManager = DrataZo.Designer.Framework.Controller.CommandManager;

namespace DrataZo.Designer.Workflow
{
    public abstract class ElementPresenter : DiagramItem, IElementPresenter
    {
        public static readonly DependencyProperty IsDraggingOverProperty =
            DependencyProperty.Register("IsDraggingOver", typeof(bool), typeof(ElementPresenter), new PropertyMetadata(false));

        public static readonly DependencyProperty SelectedBackgroundBrushProperty =
            DependencyProperty.Register("SelectedBackgroundBrush", typeof(Brush), typeof(ElementPresenter), new PropertyMetadata(Brushes.Transparent));

        /// <summary>
        /// Set by a left press and cleared by any move without the left button; a non-null value is
        /// what marks a drag in progress.
        /// </summary>
        private Point? dragStartPoint = null;
        /// <summary>
        /// Offset of the grab point inside this element. It is subtracted from later pointer
        /// positions so that the element's top-left, not the spot under the cursor, follows the
        /// mouse.
        /// </summary>
        protected Point cursorPosition;

        private FigureDesignTimeBehavior m_designBehavior;
        private ICanvasCompositeFigurePresenter m_designerComponentContainer;
        private string m_modelID;

        private List<ElementPresenter> incomingElements;
        private List<ElementPresenter> outgoingElements;

            private List<Adorner> adorners;
       
            #region Constructor

        /// <summary>
        /// Parameterless construction leaves the model ID and design behaviour null; only the
        /// string overload sets them and hooks Unloaded.
        /// </summary>
        public ElementPresenter()
        {
            this.AllowDrag = true;
        }

        public ElementPresenter(string modelID)
            : this()
        {
            this.m_modelID = modelID;
            this.m_designBehavior = new ElementBahavior(UISurface);
            this.Unloaded += new RoutedEventHandler(ElementPresenter_Unloaded);
        }

        #endregion

        #region Override Methods

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            SelectModelCommand command = new SelectModelCommand();
            // With Control held, AllowMutipleSelect is set on the command; otherwise the flag
            // keeps the command's default.
            if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                command.AllowMutipleSelect = true;
            }
            command.ModelID = this.ModelID;
            // Selection goes through the command manager's silent path, while a finished drag uses
            // InvokeCommand.
            CommandManager.Instance.SilentInvokeCommand(command);

            dragStartPoint = e.GetPosition(this);
            cursorPosition = Mouse.GetPosition(this);
            // Marked handled so the press does not bubble further up the element tree.
            e.Handled = true;
        }

        protected override void OnMouseMove(System.Windows.Input.MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // A move with the button already released cancels any pending drag, even if the
            // release happened outside this element.
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                dragStartPoint = null;
            }

            if (dragStartPoint.HasValue && AllowDrag)
            {
                // Preview and drop only happen inside a DiagramPresenter; elsewhere the move is
                // still handled but nothing is drawn. Prepare hands the render layer this
                // presenter's RenderProc and DragFinished as callbacks.
                if (this.Parent is DiagramPresenter)
                {
                    (this.Parent as DiagramPresenter).CanvasRenderLayer.Prepare(this, this.RenderProc, DragFinished);
                    (this.Parent as DiagramPresenter).CanvasRenderLayer.Render();
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Drop callback from the render layer, registered only when Parent is a DiagramPresenter.
        /// Example: a drop at (200,150) after grabbing at (20,10) moves the model to (180,140).
        /// </summary>
        protected virtual void DragFinished(System.Windows.Point endPoint)
        {
            Point tModelPoint = endPoint;
            DiagramPresenter tDiagram = this.Parent as DiagramPresenter;

            // An automatic width (NaN) is pinned to the current actual width before the layout is
            // invalidated.
            if (Double.IsNaN(tDiagram.Width))
            {
                tDiagram.Width = tDiagram.ActualWidth;
            }

            tModelPoint.X -= cursorPosition.X;
            tModelPoint.Y -= cursorPosition.Y;

            // Model positions are stored as System.Drawing points, so the WPF point is converted
            // first.
            System.Drawing.Point tDrawPoint = Utilities.PointConverter.ToDrawingPoint(tModelPoint);
            SetModelPositionCommand command = new SetModelPositionCommand();
            command.AddLocation(this.ModelID, tDrawPoint);
            CommandManager.Instance.InvokeCommand(command);

            tDiagram.InvalidateMeasure();
        }

        /// <summary>
        /// Called by the render layer while dragging. It draws the subclass's drag image at the
        /// pointer position in the parent canvas, shifted by the grab offset and sized by
        /// GetImageSize. The bitmap is reloaded and frozen on every call.
        /// </summary>
        protected virtual void RenderProc(Adorner hAdorner, DrawingContext dc)
        {
            BitmapImage bm = new BitmapImage();
            bm.BeginInit();
            bm.UriSource = new Uri(GetImageUri());
            bm.EndInit();
            bm.Freeze();

            Point tModelPoint = Mouse.GetPosition(this.Parent as Canvas);
            tModelPoint.X -= cursorPosition.X;
            tModelPoint.Y -= cursorPosition.Y;
            dc.DrawImage(bm, new Rect(tModelPoint, GetImageSize()));
        }

        /// <summary>
        /// Subclasses return the URI of their drag preview image here.
        /// </summary>
        protected virtual string GetImageUri()
        {
            return string.Empty;
        }

        /// <summary>
        /// Defaults to the element's explicit Width and Height.
        /// </summary>
        protected virtual Size GetImageSize()
        {
            return new Size(this.Width, this.Height);
        }

        #endregion

        #region IElementPresenter Members

        public virtual FigureDesignTimeBehavior Behavior
        {
            get { return m_designBehavior; }
        }

        public virtual System.Windows.FrameworkElement UISurface
        {
            get { return this; }
        }

        public ICanvasCompositeFigurePresenter ComponentContainer
        {
            get
            {
                return this.m_designerComponentContainer;
            }
            set
            {
                this.m_designerComponentContainer = value;
            }
        }

        public virtual void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            CommonFigurePropertyChangeHander.OnPropertyChange(this, eventArgs);
        }
        public virtual void OnInitialized() { }

        public string ModelID
        {
            get { return this.m_modelID; }
        }

        #endregion

        #region Public Attached Properties

        public Brush SelectedBackgroundBrush
        {
            get
            {
                return (Brush)GetValue(SelectedBackgroundBrushProperty);
            }
            set
            {
                this.SetValue(SelectedBackgroundBrushProperty, value);
            }
        }

        public bool IsDraggingOver
        {
            get
            {
                return (bool)GetValue(IsDraggingOverProperty);
            }
            set
            {
                this.SetValue(IsDraggingOverProperty, value);
            }
        }

        #endregion

        #region Connector Properies

        /// <summary>
        /// Neighbours linked to this element. The list is created on first access with capacity
        /// one, so reading it never yields null.
        /// </summary>
        public List<ElementPresenter> IncomingElements
        {
            get
            {
                if (incomingElements == null)
                {
                    incomingElements = new List<ElementPresenter>(1);
                }
                return incomingElements;
            }
        }

        public List<ElementPresenter> OutgoingElements
        {
            get
            {
                if (outgoingElements == null)
                {
                    outgoingElements = new List<ElementPresenter>(1);
                }
                return outgoingElements;
            }
        }

        #endregion

        #region Adorner Properties

        void ElementPresenter_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        ~ElementPresenter()
        {
            this.UnregisterAdorner();
        }

        /// <summary>
        /// Adorners registered by subclasses, as in Task.OnInitialized; the list is created lazily
        /// with room for five.
        /// </summary>
        public List<Adorner> Adorners
        {
            get
            {
                if (adorners == null)
                {
                    adorners = new List<Adorner>(5);
                }
                return adorners;
            }
            private set
            {
                adorners = value;
            }
        }

        protected void RegisterAdorner(Adorner ad)
        {
            this.Adorners.Add(ad);
        }

        protected void UnregisterAdorner(Adorner ad)
        {
            this.Adorners.Remove(ad);
        }

        protected void UnregisterAdorner()
        {
            this.Adorners.Clear();
        }

        /// <summary>
        /// Full type names of the connection models this element accepts. The base accepts none, so
        /// a subclass must override this to allow links.
        /// </summary>
        public virtual string[] GetAllowedInput()
        {
            return new string[]{};
        }

        public virtual string[] GetAllowedOutput()
        {
            return new string[] { };
        }
        #endregion

        #region Connector Methods

        /// <summary>
        /// Wires this presenter, treated as a SequenceFlow, between source and target. A List of
        /// System.Drawing points in param becomes the flow's waypoints; any other param leaves the
        /// waypoints unchanged.
        /// </summary>
        public void OnFigureLink(IElementPresenter source, IElementPresenter target, object param)
        {
            List<System.Drawing.Point> way = new List<System.Drawing.Point>();
            if (param is List<System.Drawing.Point>)
            {
                way = (List<System.Drawing.Point>)param;
            }

            if (source != null)
            {
                ElementPresenter sourcePresenter = source as ElementPresenter;
                SequenceFlow flowPresenter = this as SequenceFlow;

                // Detaching from the previous source first keeps the lists consistent: relinking
                // to the same source removes and then re-adds this flow, so it appears only once.
                if (flowPresenter.IncomingElement != null)
                {
                    flowPresenter.IncomingElement.OutgoingElements.Remove(this);
                }

                flowPresenter.IncomingElement = source as ElementPresenter;
                sourcePresenter.OutgoingElements.Add(this);
            }

            if (target != null)
            {
                ElementPresenter targetPresenter = target as ElementPresenter;
                SequenceFlow flowPresenter = this as SequenceFlow;
                if (flowPresenter.OutgoingElement != null)
                {
                    flowPresenter.OutgoingElement.IncomingElements.Remove(this);
                }

                flowPresenter.OutgoingElement = target as ElementPresenter;
                targetPresenter.IncomingElements.Add(this);
            }

            // An empty way list leaves the existing waypoints untouched.
            if (way != null && 0 < way.Count)
            {
                (this as SequenceFlow).WayPoints = way.ConvertAll<Point>(Utilities.Converters.Converters.ToWindowsPointsListConverter);
            }
        }

        /// <summary>
        /// Clears both ends of the flow unconditionally, then removes the flow from the given
        /// source's outgoing list and the target's incoming list; null ends are skipped.
        /// </summary>
        public void OnFigureUnLink(IElementPresenter source, IElementPresenter target, object param)
        {
            (this as SequenceFlow).IncomingElement = null;
            (this as SequenceFlow).OutgoingElement = null;

            if (source != null)
            {
                (source as ElementPresenter).OutgoingElements.Remove(this);
            }

            if (target != null)
            {
                (target as ElementPresenter).IncomingElements.Remove(this);
            }
        }

        public virtual void OnRemoved()
        {
            foreach (ElementPresenter ep in this.IncomingElements)
            {
                ep.IncomingElements.Remove(this);
            }

            foreach (ElementPresenter ep in this.OutgoingElements)
            {
                ep.OutgoingElements.Remove(this);
            }
        }

        #endregion
        /// <summary>
        /// Checked on mouse move; when false, a press still selects the element but no drag preview
        /// starts.
        /// </summary>
        public bool AllowDrag
        {
            get;
            set;
        }



        /// <summary>
        /// Hit tests for subclasses with real geometry; the base reports no crossing points and
        /// never contains a point.
        /// </summary>
        public virtual List<Point> Intersection(Point start, Point end)
        {
            return new List<Point>(0);
        }

        public virtual bool Intersection(Point point)
        {
            return false;
        }

    }


    /// <summary>
    /// Design-time behaviour created for each presenter that has a model ID; it adds nothing to its
    /// base.
    /// </summary>
    internal class ElementBahavior : FigureDesignTimeBehavior
    {
        public ElementBahavior(FrameworkElement designComponent)
            : base(designComponent)
        {
        }
    }
}
