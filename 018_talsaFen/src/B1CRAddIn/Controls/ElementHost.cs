using System.Windows.Forms;

namespace B1CRAddIn.Controls
{
    /// <summary>
    /// The panel of FormTranslate that holds the tree: Child is the one control it shows, filling it.
    /// </summary>
    public class ElementHost : Panel
    {
        private Control _child;

        public Control Child
        {
            get { return _child; }
            set
            {
                if (_child != null)
                {
                    Controls.Remove(_child);
                }
                _child = value;
                if (_child != null)
                {
                    _child.Dock = DockStyle.Fill;
                    Controls.Add(_child);
                }
            }
        }
    }
}
