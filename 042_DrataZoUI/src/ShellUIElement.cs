/*
 * Base for windowless elements painted onto a host control: it holds a rectangle, a visibility
 * flag, the host used for repainting and a mouse state. The owner feeds mouse input through
 * HitTest, MouseDown, MouseUp and MouseLeave. Each call updates the state and invokes a virtual
 * On* method whose default raises the matching public event. Except for hover moves, it then
 * invalidates the element's rectangle on the host. Render draws through the overridable OnRender
 * only while Visible, which starts false, and the state starts at MouseLeave.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DrataZo.UI
{
    /// <summary>
    /// ShellUI中的UIElement
    ///  </summary>
    public abstract class ShellUIElement
    {

        #region MemberVariable

        /// <summary>
        /// Protected so subclasses can read and change the rectangle directly; Left through Bounds,
        /// and ImageLocation, all read or write this one field.
        /// </summary>
        protected Rectangle m_bounds;
        private bool m_isVisible;
        private Control m_uiHost;
        private ShellUIElementState m_state; //控件鼠标状态
        private Image m_backgroundImage;//控件背景图片
        /// <summary>
        /// Stored for subclasses to draw with; the base class itself uses neither this nor the
        /// background image.
        /// </summary>
        private Rectangle m_imageBounds;//控件背景图片大小

        #endregion

        public ShellUIElement()
        {
            m_isVisible = false;
            m_state = ShellUIElementState.MouseLeave;
            
        }

        #region Properties

        /// <summary>
        /// getter the left bounds
        /// </summary>
        public int Left
        {
            get
            {
                return m_bounds.Left;
            }

        }

        /// <summary>
        /// getter the top bounds
        /// </summary>
        public int Top
        {
            get
            {
                return m_bounds.Top;
            }
        }

        /// <summary>
        /// getter the right bounds
        /// </summary>
        public int Right
        {
            get
            {
                return m_bounds.Right;
            }
        }


        /// <summary>
        /// getter the bottom bounds
        /// </summary>
        public int Bottom
        {
            get
            {
                return m_bounds.Bottom;
            }
        }

        /// <summary>
        /// getter the width
        /// </summary>
        public int Width
        {
            get
            {
                return m_bounds.Width;
            }
            // Setting Width or Height keeps the location and the other dimension.
            set
            {
                m_bounds.Width = value;
            }
        }

        /// <summary>
        /// getter the height
        /// </summary>
        public int Height
        {
            get
            {
                return m_bounds.Height;
            }
            set
            {
                m_bounds.Height = value;
            }
        }

        /// <summary>
        /// control的左上角坐标
        /// </summary>
        public Point Location
        {
            get { return m_bounds.Location; }
            set { m_bounds.Location = value; }
        }

        /// <summary>
        /// 控件大小
        /// </summary>
        public Size Size
        {
            get
            {
                return m_bounds.Size;
            }
            set
            {
                m_bounds.Size = value;
            }
        }

        /// <summary>
        /// 控件四个边
        /// </summary>
        public Rectangle Bounds
        {
            get
            {
                return m_bounds; 
            }
            set
            {
                m_bounds = value;
            }
        }
        /// <summary>
        /// control可见
        /// </summary>
        public bool Visible
        {
            get
            {
                return m_isVisible;
            }
            set
            {
                m_isVisible = value;
            }
        }


        /// <summary>
        /// control的Host
        /// </summary>
        public Control UIHost
        {
            get
            {
                return m_uiHost;
            }
            set
            {
                m_uiHost = value;
            }
        }
        /// <summary>
        /// control的显示状态
        /// </summary>
        public ShellUIElementState State
        {
            // Read-only; changed only by the mouse methods below.
            get { return m_state; }
        }
        /// <summary>
        /// 控件背景，图片可拉伸显示
        /// </summary>
        public Image BackgroundImage
        {
            get { return m_backgroundImage; }
            set { m_backgroundImage = value; }
        }
        /// <summary>
        /// 控件位置和大小
        /// </summary>
        public Rectangle ImageBounds
        {
            get { return m_imageBounds; }
            set { m_imageBounds = value; }
        }
        public Point ImageLocation
        {
            get { return m_bounds.Location; }
            // Reads and writes the element's own bounds location, the same value as Location, not
            // the position of ImageBounds.
            set { m_bounds.Location = value; }
        }
        #endregion

        #region PublicMthod

        /// <summary>
        /// 测试鼠标当前的状态
        /// </summary>
        /// <param name="e"></param>
        public void HitTest(MouseEventArgs e)
        {
            // Enter, move and leave are inferred from the previous state. Moving in from
            // MouseLeave gives MouseEnter, and a further move inside gives MouseHovered. Moving
            // out of any other state gives MouseLeave, and a move outside while already in
            // MouseLeave does nothing.
            if (Contains(e.Location))//在bounds范围内
            {
                if (m_state == ShellUIElementState.MouseLeave)//如果之前没有状态，说明是进入
                {
                    MouseEnter(e);
                }
                else
                {
                    MouseMove(e);
                }
            }
            else//不在bounds范围内
            {
                if (m_state != ShellUIElementState.MouseLeave)//如果之前是激活的状态，说明是离开
                {
                    MouseLeave(e);
                }
            }
        }

        public bool Contains(Point hitPoint)
        {
            // Uses Rectangle.Contains, which includes the left and top edges but not the right and
            // bottom: bounds at (773, 6) sized 18 by 18 accept x 773 to 790 and y 6 to 23.
            return m_bounds.Contains(hitPoint);
        }


        /// <summary>
        /// chart渲染（由外部调用）
        /// </summary>
        /// <param name="graphics"></param>
        public void  Render(Graphics graphics)
        {
            // Hidden elements skip OnRender entirely, so subclasses need not check Visible
            // themselves.
            if (m_isVisible)
            {
                OnRender(graphics);
            }
        }

        /// <summary>
        /// 刷新显示
        /// </summary>
        public void  Invalidate()
        {
            // Without a host nothing is repainted; with one, only this element's rectangle is
            // marked for repaint.
            if (m_uiHost != null)
            {
                m_uiHost.Invalidate(m_bounds);
            }
        }

        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="eventArgs"></param>
        public void MouseDown(MouseEventArgs eventArgs)
        {
            // The state is set before the handler runs, so subscribers already see MouseDown in
            // State.
            m_state = ShellUIElementState.MouseDown;

            OnMouseDown(eventArgs);
            Invalidate();
        }

        /// <summary>
        /// 鼠标的移动
        /// </summary>
        /// <param name="eventArgs"></param>
        public void MouseMove(MouseEventArgs eventArgs)
        {
            // There is no Invalidate here, so continued hovering does not repaint; the repaint on
            // entering comes from MouseEnter.
            if (m_state != ShellUIElementState.MouseHovered)
            {
                m_state = ShellUIElementState.MouseHovered;
            }
 
            OnMouseMove(eventArgs);

        }

        /// <summary>
        /// 鼠标抬起
        /// </summary>
        /// <param name="eventArgs"></param>
        public void MouseUp(MouseEventArgs eventArgs)
        {
            // After release the state is MouseUp, not hovered; the next HitTest inside the bounds
            // goes through MouseMove and switches it to MouseHovered.
            m_state = ShellUIElementState.MouseUp;
            OnMouseUp(eventArgs);

            Invalidate();
        }
         /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="eventArgs"></param>
        public void MouseEnter(MouseEventArgs eventArgs)
        {
            m_state = ShellUIElementState.MouseEnter;
            OnMouseEnter(eventArgs);

            Invalidate();
        }

        public void MouseLeave(MouseEventArgs eventArgs)
        {
            // Only a real transition notifies and repaints, so repeated calls, such as the owner
            // clearing all buttons, fire at most one leave event.
            if (m_state != ShellUIElementState.MouseLeave)
            {
                m_state = ShellUIElementState.MouseLeave;
                OnMouseLeave(eventArgs);

                Invalidate();
            }
 
        }

        #endregion

        #region Eventhandler

        /// <summary>
        /// 绘制控件
        /// </summary>
        /// <param name="graphics"></param>
        protected virtual void OnRender(Graphics graphics)
        {
        }

        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="eventArgs"></param>
        protected virtual void OnMouseDown(MouseEventArgs eventArgs)
        {
            // Each default handler raises its event only when there is a subscriber; an override
            // that does not call base stops that event.
            if (MouseDownEvent != null)
            {
                MouseDownEvent(this, eventArgs);
            }
        }

        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="eventArgs"></param>
        protected virtual void OnMouseMove(MouseEventArgs eventArgs)
        {
            if (MouseHoverEvent!=null)
            {
                MouseHoverEvent(this, eventArgs);
            }
        }
        /// <summary>
        /// 鼠标抬起
        /// </summary>
        /// <param name="eventArgs"></param>
        protected virtual void OnMouseUp(MouseEventArgs eventArgs)
        {
            if (MouseUpEvent != null)
            {
                MouseUpEvent(this, eventArgs);
            }                
        }
        
        /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="eventArgs"></param>
        protected virtual void OnMouseEnter(MouseEventArgs eventArgs)
        {
            if (MouseEnterEvent != null)
            {
                MouseEnterEvent(this, eventArgs);
            }            
        }
        protected virtual void OnMouseLeave(MouseEventArgs eventArgs)
        {
            if (MouseLeaveEvent !=null)
            {
                MouseLeaveEvent(this,eventArgs);
            }
  
        }
  
        #endregion

        /// <summary>
        /// Raised from the matching On* method with this element as sender. MouseHoverEvent fires
        /// on each move inside the bounds unless that move enters from the MouseLeave state.
        /// </summary>
        public event System.Windows.Forms.MouseEventHandler MouseDownEvent;
        public event System.Windows.Forms.MouseEventHandler MouseHoverEvent;
        public event System.Windows.Forms.MouseEventHandler MouseUpEvent;
        public event System.Windows.Forms.MouseEventHandler MouseEnterEvent;
        public event System.Windows.Forms.MouseEventHandler MouseLeaveEvent;
     
    }   
}
