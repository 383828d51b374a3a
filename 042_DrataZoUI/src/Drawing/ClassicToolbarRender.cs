#region Using
#endregion

namespace DrataZo.UI.Drawing
{
    /// <summary>
    /// 经典皮肤ToolBar重绘
    /// </summary>
    class ClassicToolbarRender : IShellToolbarRender
    {
    }
}
