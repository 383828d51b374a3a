namespace DrataZo.Designer.WinFormShell.Layout
{
	/// <summary>
	/// Non is zero, so an unset pin style means not pinned.
	/// </summary>
	internal enum LayoutPinStyleEnum
		: int
	{
		/// <summary>
		/// 非固定
		/// </summary>
		Non = 0,

		/// <summary>
		/// 固定在左边
		/// </summary>
		Left = 1,

		/// <summary>
		/// 固定在右边
		/// </summary>
		Right = 2
	}
}
