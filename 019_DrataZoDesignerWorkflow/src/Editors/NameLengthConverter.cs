/*
 * Caps names at 256 characters by setting the Length limit inherited from StringLengthConverter in
 * the constructor; the Length override only forwards to the base property.
 */
using DrataZo.Designer.Editors;
using System.ComponentModel;
using DrataZo.Designer.Resources.Localization;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms.VisualStyles;
using DrataZo.Common.Extensions;
using DrataZo.Common.UI;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Editors
{
    public class NameLengthConverter:StringLengthConverter
    {
        public NameLengthConverter()
        {
            this.Length = 256;
        }
        protected override int Length
        {
            get { return base.Length; }
            set { base.Length = value; }
        }
    }
}
