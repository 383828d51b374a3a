/*
 * Provides the classic skin's menu bar renderer, which adds no members of its own and is the
 * object ClassicRenderWorker returns from MenubarRender.
 */
namespace DrataZo.UI.Drawing
{
    class ClassicMenubarRender : IShellMenubarRender
    {
    }
}
