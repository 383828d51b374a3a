/*
 * Keeps one view-wide context, reached through a lazily created singleton, that forwards clipboard
 * commands, drop-target queries and action requests to the single CanvasViewLayoutLayer bound to
 * it. The layer's constructor calls SetLayoutLayer and then sets IsCanvasAvaiable. Most members
 * dereference m_layoutLayer directly and so assume that binding has happened; only Copy, Cut and
 * Paste check the flag first. SetLayoutLayer also builds the alignment services, indexed by
 * AlignmentServiceType, that resize actions, drag-drop and drop positioning share.
 */
using System;
using System.Linq;
using System.Drawing;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.UI.Interface;
using DrataZo.Designer.UI.Utility;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Core.Interface;
using System.Windows.Forms;


namespace DrataZo.Designer.UI
{
    /// <summary>
    /// 整个视图的上下文环境，设计时主要为了便于非正常途径渠道无法直接辨识出具体的
    /// 视图对象程序编写上的具体情况。环境中可能包含的信息有：
    /// .当前激活的FigurePresenter对象。
    /// .提供复杂的编辑信息，和特定运行环境操作功能。
    /// 设计原则：为了尽可能的提高效率，Context中中需考虑设计尽可能少的具体实现，多使用
    /// 接口和外置的功能服务对象。
    /// </summary>
    internal class CanvasViewContext
    {
        /// <summary>
        /// 当前视图环境支持的各种对齐服务，用于移动，调整大小，新建等过程中对ActiveFigurePresenter所包含的
        /// 文本的定位移动处理。
        /// </summary>
        CanvasFigureAlignmentService[] m_alignmentServices;

        /// <summary>
        /// False until the layout layer registers itself and sets this through IsCanvasAvaiable.
        /// </summary>
        bool m_isCanvasAvaiable;
        static CanvasViewContext m_instance;
        CanvasViewLayoutLayer m_layoutLayer;
        /// <summary>
        /// Backing field for IsDragging; only code inside this assembly can change it.
        /// </summary>
        bool m_isDragging;
        public CanvasViewContext()
        {
            m_isCanvasAvaiable = false;
        }

        #region ContextOperation
        /// <summary>
        /// 像周围的环境传送复制命令。
        /// </summary>
        public void Copy()
        {
            // Skipped until a layer has registered, because m_layoutLayer is assigned only at that
            // point.
            if (IsCanvasAvaiable)
            {
                m_layoutLayer.CurrentViewPresenter.OnCopy();
            }
        }

        /// <summary>
        /// 像周围的环境传送剪切命令。
        /// </summary>
        public void Cut()
        {
            if (IsCanvasAvaiable)
            {
                m_layoutLayer.CurrentViewPresenter.OnCut();
            }
        }

        /// <summary>
        /// 像周围的环境传送粘贴命令。
        /// </summary>
        public void Paste()
        {
            if (IsCanvasAvaiable)
            {
                m_layoutLayer.CurrentViewPresenter.OnPaste();
            }
        }
        #endregion

        #region CanvasViewContextSingleton
        /// <summary>
        /// 当前视图环境的单例对象。在Framework拥有程序中，只有一个视图环境而言，唯一性是必要保证的。
        /// <returns>当前视图环境的单例对象。</returns>
        /// </summary>
        public static CanvasViewContext Instance
        {
            get
            {
                // Created on first access; every later call returns the same instance.
                if (m_instance == null)
                {
                    m_instance = new CanvasViewContext();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// 获取位于当前视图中处于激活（选择）状态的FigurePresenter，如果存在与之相对应的Model的话它
        /// 就应该处于激活（选择）状态。如果当前视图中无任何FigurePresenter的话，它为null。
        /// <returns>当前视图中处于激活（选择）状态的FigurePresenter。如果当前视图中无任何FigurePresenter的话，它为null</returns>
        /// <remarks>使用注意：它应该可以在空闲阶段备用，但是它的更新可能有延时。</remarks>
        /// </summary>
        public ICanvasFigurePresenter ActiveSelectedFigurePresenter
        {
            get
            {
                // Reads straight through the bound layer and its presenter, so it needs
                // SetLayoutLayer to have run and the layer to hold a presenter.
                return m_layoutLayer.CurrentViewPresenter.FigureCollection.ActiveSelectedComponent;
            }
        }
        #endregion

        /// <summary>
        /// 通过测试该点是否有位于可放置指定对象的容器中，获取鼠标在容器内的当前具体相对位置，并获取该
        /// 接受放置的容器对象。
        /// </summary>
        /// <param name="targetID">获取目前接受放置的容器对象ID</param>
        /// <param name="dropPos">获取目前有效的放置位置</param>
        /// <param name="validDropPos">获取在可放置容器内可以放置的极限最小坐标，如果超过该坐标应该强制锁定在该极限。</param>
        public void GetDropTargetAndPos(ref string targetID, ref Point dropPos, ref Point validDropPos)
        {
            //测试落下的点是否为有效放置点。
            //注[重要]：对于决定一个有效的放置位置来讲，这个过程相当有趣，比较重要。
            //1。求它的坐标点，它应该拥有一个有效的位置（检查点）。相对当前的对象来讲，放在容器的坐标也不同。
            Point dropTargetPt = Control.MousePosition;
            // Becomes false only when the point lies outside every container and outside the
            // layer's real bounds.
            bool isContainsBool = true; //是否位于画布内。

            // The point is passed by ref, so the container lookup may change the point that the
            // code below uses.
            ICanvasCompositeFigurePresenter containerTarget = m_layoutLayer.CurrentViewPresenter.FigureCollection.FindContainer(ref dropTargetPt);
            //如果点不在任何ContainerFigure中，但在CanvasViewLayoutLayer范围内。
            if (containerTarget == null)
            {
                if (!m_layoutLayer.Contains(dropTargetPt))
                {
                    isContainsBool = false;
                }
                // With no container under the point, the drop falls back to the top-level control
                // container.
                containerTarget = m_layoutLayer.CurrentViewPresenter.FigureCollection.ControlFigureContainer;
            }
            // If even the fallback container is null, the ref arguments keep the caller's values.
            if (containerTarget != null)
            {
                targetID = containerTarget.ModelID;
                //2。设定该位置上的Padding结束值，算法就是距离最大坐标起动一段距离。
                //然后结合情况设定有效坐标和预期坐标。
                dropPos = containerTarget.UISurface.PointToClient(dropTargetPt);
                // The smallest valid position is the container's top-left padding: padding Left 8
                // and Top 4 give validDropPos (8,4).
                validDropPos.X = containerTarget.BoundPadding.Left;
                validDropPos.Y = containerTarget.BoundPadding.Top;

                //3。考虑效对齐过程，放置点不能超过最大坐标。
                CanvasFigureAlignmentService alignService = GetAlignmentService(AlignmentServiceType.OnCreate);
                // Shifts the drop point by the snapping adjustments of the creation alignment
                // service.
                dropPos.Offset(alignService.XAdjustment, alignService.YAdjustment);
                if (!isContainsBool)
                {
                    // Outside the canvas the position is reset to Point.Empty, while targetID
                    // still names the fallback container.
                    dropPos = Point.Empty;
                }
            }
        }

        /// <summary>
        /// 获取指定类型的对齐服务。
        /// </summary>
        /// <param name="alignmentType">对齐调整的类型</param>
        /// <returns>为当前视图环境, 激活的FigurePresenter后续的相关操作 指定类型的对齐服务。</returns>
        public CanvasFigureAlignmentService GetAlignmentService(AlignmentServiceType alignmentType)
        {
            // Casts the enum value to an index into the array built in SetLayoutLayer; before that
            // call the array is null.
            return m_alignmentServices[(int)alignmentType];
        }

        /// <summary>
        /// 指示当前的视图环境是否可用。这一点原则上，受视图环境Context需要在视图的布局层显示之前要进行初始化影响。
        /// 它为true时，表示CanvasViewLayoutLayer对象已设置。该属性是否为True不表示CanvasViewLayoutLayer显示与否。
        /// </summary>
        /// <returns>CanvasViewContext完成初始化工作的时机较晚，当前的视图环境是已经可用，如果它是一个null值时为False。</returns>
        public bool IsCanvasAvaiable
        {
            get
            {
                return m_isCanvasAvaiable;
            }
            set
            {
                m_isCanvasAvaiable = value;
            }
        }

        /// <summary>
        /// 应用某个对视图提供的核心功能操作。注意：这个操作的布局层的动作类型不取消选择操作。
        /// </summary>
        /// <param name="actionType">核心功能对应的具体动作类型</param>
        public void ExecuteCanvasAction(CanvasActionType actionType)
        {
            // For every other type the layer switches its active action first, and
            // ExecuteCanvasAction then applies the layer bounds and starts the gesture, so the
            // order of these two calls matters.
            if (actionType != CanvasActionType.MultipleSelection)//此动作由Layer自行处理。
            {
                m_layoutLayer.SetCanvasActionType(actionType);
                m_layoutLayer.ExecuteCanvasAction();
            }
        }



        /// <summary>
        /// 设置的的视图环境的视图布局层上的处于激活（选择）状态的FigurePresenter
        /// 对象，应当使所有该图元本身及其关联的任何操作和逻辑变得有效。
        /// </summary>
        /// <param name="requestFigurePresenter">当前活动期间拥有的FigurePresenter</param>
        public void SetActiveFigurePresenter(ICanvasFigurePresenter requestFigurePresenter)
        {
            m_layoutLayer.ActiveFigurePresenter = requestFigurePresenter;
        }

        /// <summary>
        /// 设置的的视图环境的视图布局层上的处于激活（选择）状态的可放置容器（一般情况就是类似Page,Dialog，MenuBox，Panel）
        /// 。设置后操作CanvasFigureCollection.ActiveContainer使任何与该图元所关联操作和逻辑响应变得有效。
        /// </summary>
        /// <param name="requestContainer"></param>
        public void SetActiveFigurePresenterContainer(ICanvasCompositeFigurePresenter requestContainer)
        {
            // The container is stored in the presenter's FigureCollection, not in the layer
            // itself.
            m_layoutLayer.ActiveFigureContainer = requestContainer;
        }

        /// <summary>
        /// 设置视图的布局Layer.
        /// </summary>
        /// <remarks>Internal专用函数，供CanvasViewLayoutLayer进行初始化赋值。</remarks>
        internal void SetLayoutLayer(CanvasViewLayoutLayer layoutLayer)
        {
            m_layoutLayer = layoutLayer;

            // Each call replaces all the alignment services with new ones bound to the given
            // layer; the array holds the three types assigned below.
            m_alignmentServices = new CanvasFigureAlignmentService[3];
            m_alignmentServices[(int)AlignmentServiceType.OnRelocation] = new CanvasFigureLayoutPreciseAlignmentService(layoutLayer);
            m_alignmentServices[(int)AlignmentServiceType.OnResize] = new CanvasFigureResizeAlignmentService(layoutLayer);
            m_alignmentServices[(int)AlignmentServiceType.OnCreate] = new CanvasFigureCreationPreciseAlignmentService(layoutLayer);
        }

        /// <summary>
        /// 视图是否处于通过鼠标器进行拖拽过程中。更新该属性自身，一般Layer层进行维护。
        /// </summary>
        public bool IsDragging
        {
            get
            {
                return m_isDragging;
            }
            internal set
            {
                m_isDragging = value;
            }
        }

        /// <summary>
        /// 指示当前处于激活状态的FigurePresenter是否可以自动对齐的，
        /// 受到除当前处理的FigurePresenter以外的因素包括选择的变化数量、容器等因素的影响。
        /// <returns>为true时，FigurePresenter能应用自动对齐当前功能。</returns>
        /// </summary>
        public bool CanAlign
        {
            get
            {
                // Defers to the figure collection, which decides from the current selection and
                // containers.
                return m_layoutLayer.CurrentViewPresenter.FigureCollection.FiguresCanAlign;
            }
        }
    }


}
