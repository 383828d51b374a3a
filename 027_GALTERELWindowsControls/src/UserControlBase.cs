/*
 * User control base that merges the Normal theme when its template is applied and holds a settable
 * parent control reference.
 */
using System.Windows.Controls;

namespace GALTEREL.Windows.Controls
{
    public class UserControlBase : UserControl
    {
        private Control m_parentControl;

        public UserControlBase()
        {}

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            Themes.ThemeSelector.ApplyTheme(this);
        }

        /// <summary>
        /// Only stored here; it stays null until a caller assigns it.
        /// </summary>
        public Control ParentControl
        {
            get { return m_parentControl; }
            set { m_parentControl = value; }
        }
    }
}
