/*
 * Integer categories for layouts: non-linked, vertical or horizontal linked, floating, and left or
 * right pinned.
 */
namespace DrataZo.Designer.WinFormShell.Layout
{
	internal enum LayoutCategoryEnum
		: int
	{
		NonLinked = -1,

		VerticalLinked = 0,
		HorizontalLinked = 1,

		Floating = 3,

		LeftPinned = 4,
		RightPinned = 5,
	}
}
