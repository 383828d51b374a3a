namespace B1CustomControl
{
	/// <summary>
	/// Text column whose cells edit through B1GridEditTextEditingControl.
	/// </summary>
	public class B1GridTextBoxColumn : B1GridTextBoxColumnBase
	{
		public B1GridTextBoxColumn()
			: base()
		{
			CellTemplate = new B1GridEditTextCell();
		}
	}
}
