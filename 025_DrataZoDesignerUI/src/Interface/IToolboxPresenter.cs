/*
 * Declares the toolbox contract and its drag-drop callback type. An implementation builds itself
 * from a ToolboxDataTag, exposes a name, and raises ItemDragDroped with the dragged item through
 * InvokeItemDragDroped.
 */
using System.Windows.Forms;
using DrataZo.Designer.UI.Config;
using DrataZo.Interface;
using GALTEREL.Windows.Controls.Configs;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.UI.Interface
{
    public delegate void ItemDragDropEventHandler(IDragableItem eventSource);
    public interface IToolboxPresenter : IToolboxViewPresenter, IViewPresenter
    {
        void Build(ToolboxDataTag config);

        event ItemDragDropEventHandler ItemDragDroped;

        void InvokeItemDragDroped(IDragableItem eventSource);

        string Name { get; }
    }
}
