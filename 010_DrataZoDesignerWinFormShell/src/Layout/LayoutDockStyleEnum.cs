namespace DrataZo.Designer.WinFormShell.Layout
{
	/// <summary>
	/// Value 2 is unused; code must not assume contiguous values when casting from int.
	/// </summary>
	internal enum LayoutDockStyleEnum
		: int
	{
		/// <summary>
		/// 不是停靠方式
		/// </summary>
		None = 0,

		/// <summary>
		/// 顶部
		/// </summary>
		Top = 1,

		/// <summary>
		/// 底部
		/// </summary>
		Bottom = 3,

		/// <summary>
		/// 左边
		/// </summary>
		Left = 4,

		/// <summary>
		/// 右边
		/// </summary>
		Right = 5,

		/// <summary>
		/// 填充
		/// </summary>
		Fill = 6,

		/// <summary>
		/// 左方最边缘
		/// </summary>
		LeftMost = 7,

		/// <summary>
		/// 右方最边缘
		/// </summary>
		RightMost = 8,

		/// <summary>
		/// 顶部最边缘
		/// </summary>
		TopMost = 9,

		/// <summary>
		/// 底部最边缘
		/// </summary>
		BottomMost = 10
	}
}
