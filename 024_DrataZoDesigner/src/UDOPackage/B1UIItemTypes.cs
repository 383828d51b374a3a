/*
 * Integer item-type codes, written as strings into item type attributes and used as the keys that
 * pick an item's specific builder.
 */
namespace DrataZo.Designer.UDOPackage
{
	internal class B1UIItemTypes
	{
		internal const int it_BUTTON = 4;
		internal const int it_STATIC = 8;
		internal const int it_EDIT = 16;
		internal const int it_FOLDER = 99;
		internal const int it_RECTANGLE = 100;
		internal const int it_ACTIVE_X = 102;
		internal const int it_PANE_COMBO_BOX = 104;
		internal const int it_COMBO_BOX = 113;
		internal const int it_LINKED_BUTTON = 116;
		internal const int it_PICTURE = 117;
		internal const int it_EXTEDIT = 118;
		internal const int it_CHECK_BOX = 121;
		internal const int it_OPTION_BUTTON = 122;
		internal const int it_MATRIX = 127;
		internal const int it_GRID = 128;
		internal const int it_BUTTON_COMBO = 129;
		/// <summary>
		/// Equals one more than the largest type code above, 129.
		/// </summary>
		internal const int UICount = 130;
	}
}
