/*
 * Declares a base model with on-screen geometry (size, default size, location and combined
 * bounds), a rendered flag, and operations to copy, add or remove it in a view model.
 */
using System.Drawing;

namespace DrataZo.Designer.Core.Interface
{
    using DrataZo.Designer.Core.Model;
    public interface IVisualModel:IBaseModel
    {
        Size Size { get; set; }
        /// <summary>
        /// 默认大小未被改变的大小
        /// </summary>
        Size DefaultSize { get; set; }
        Point Location { get; set; }
        /// <summary>
        /// 包含XY width height信息
        /// </summary>
        Rectangle Bounds { get; set; }
        bool IsRendered { get; set; }
        IVisualModel CopyToViewModel(BaseViewModel viewModel);
        void AddToViewModel(BaseViewModel viewModel);
        void RemoveFromViewModel(BaseViewModel viewModel);
    }
}
