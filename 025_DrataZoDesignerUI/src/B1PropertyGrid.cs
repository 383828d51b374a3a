/*
 * A WinForms PropertyGrid subclass that turns on double buffering when constructed, owns a
 * component container that it releases on dispose, and exposes the protected events-button toggle
 * through a public method so outside callers can show or hide the events tab button.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace DrataZo.Designer.UI
{
    class B1PropertyGrid : PropertyGrid
    {
        private Container components = null;

        public B1PropertyGrid()
        {
            components = new System.ComponentModel.Container();

            
            this.DoubleBuffered = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public void ShowEvents(bool show)
        {
            this.ShowEventsButton(show);
        }
    }
}
