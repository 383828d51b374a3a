/*
 * Declares the interface that supplies one renderer for each shell element: child forms and their
 * content, tab controls, menu bar, toolbar and control boxes.
 */
namespace DrataZo.UI.Drawing
{
    interface IRenderWorker
    {
        IShellChildFormRender ChildFormRender { get; }
        IShellChildFormContentRender ChildFormContentRender { get; }
        IShellMDIClientTabcontrolRender MDIClientTabcontrolRender { get; }
        IShellTabControlRender TabControlRender { get; }
        IShellMenubarRender MenubarRender { get; }
        IShellToolbarRender ToolbarRender { get; }
        IShellControlBoxRender ControlBoxRender { get; }
        IShellControlBoxRender FrameControlBoxRender { get; }
    }
}
