/*
 * A text cell whose editor changes its background colour when it gets or loses focus, and passes
 * every background colour change on to its parent control, so the hosting panel around the editor
 * matches.
 */
using System;
using System.Windows.Forms;
using B1CustomControl.Resources;

namespace B1CustomControl
{
	class B1GridEditTextCell : DataGridViewTextBoxCell
	{
		public B1GridEditTextCell() :base()
		{
		}
		public override Type EditType
		{
			get
			{
				return typeof(B1GridEditTextEditingControl);
			}
		}
	}

	class B1GridEditTextEditingControl : DataGridViewTextBoxEditingControl
	{
		public B1GridEditTextEditingControl() : base()
		{
		}

		protected override void OnEnter(EventArgs e)
		{
			BackColor = B1ColorStyle.FocusedEditBackColor;
			Invalidate();
			base.OnEnter(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			// The repaint is requested before the colour goes back, and both steps run before
			// base.OnLeave.
			Invalidate();
			BackColor = B1ColorStyle.EditBackColor;
			base.OnLeave(e);
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);

			if (Parent != null)
			{
				Parent.BackColor = BackColor;
			}
		}

	}

}
