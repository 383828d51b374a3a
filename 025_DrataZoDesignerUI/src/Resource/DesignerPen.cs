using System.Drawing;
using System.Drawing.Drawing2D;

namespace DrataZo.Designer.UI.Resource
{
    /// <summary>
    /// A pen on the designer time
    /// </summary>
    public class DesignerPen
    {
        /// <summary>
        /// Every designer pen draws with a dotted dash style.
        /// </summary>
        internal DesignerPen(Color color)
        {
            m_designPen = new Pen(color);
            m_designPen.DashStyle = DashStyle.Dot;
        }
        /// <summary>
        /// Default pen on designer time
        /// </summary>
        public static readonly Pen DefaultPen = new DesignerPen(Color.Purple).RawPen;
        private Pen m_designPen;
        internal Pen RawPen
        {
            get { return m_designPen; }
        }
    }
}
