/*
 * Lists the render skins; Default shares Classic's underlying value, so both are equal.
 */
namespace DrataZo.UI.Drawing
{
    internal enum RenderSkinType
    {
        Classic,
        Default = Classic
    }
}
