using System.Drawing;
using System.Windows.Forms;

namespace B1CustomControl.Layout
{
    /// <summary>
    /// 单页控件布局提供接口
    /// </summary>
    public interface IB1ItemsControlLayoutProvider
    {

        #region Properties
        ///<summary>
        /// 获取控件的X坐标
        ///</summary>
        int X{ get;}
        ///<summary>
        /// 获取控件的Y坐标
        ///</summary>
        int Y{ get;}
        ///<summary>
        /// 获取控件的宽度
        ///</summary>
        int Width { get; }
        ///<summary>
        /// 获取控件的高度
        ///</summary>
        int Height { get; }
        /// <summary>
        /// 获取条目控件的条目数量
        /// </summary>
        int ItemCount { get; }

        #endregion

        #region Method
        /// <summary>
        /// 获取当前指定的索引选中项的名称
        /// </summary>
        string GetItemHeaderText(int index);
        /// <summary>
        /// Follows the control's own selection; for a TabControl this is SelectedIndex, which is -1
        /// when no page is selected.
        /// </summary>
        int CurrentItemIndex { get; }
        /// <summary>
        /// 获取一个指定索引的条目控件的头
        /// </summary>
        /// <param name="index">条目控件中指定的索引项</param>
        Rectangle GetItemHeaderRect(int index);
        #endregion
    }
}
