using System.Windows.Forms;

namespace DrataZo.Designer.WinFormShell.Layout
{
	/// <summary>
	/// 停靠工具可用的主要停靠状态：
	/// 
	/// 垂直布局的可安装区域：
	///		顶部，底部，最顶端，最底部，左边，右边
	///		【垂直布局时，左边和右边也允许停靠方块】
	/// 局部区域水平布局的可安装区域：
	///		左边，右边，最左边，最右边
	///		【水平布局时，顶部和底部也允许停靠】
	/// 全屏遮蔽的可安装区域：
	///		左固定，右固定
	/// </summary>
	internal interface ILayoutTarget
	{
		/// <summary>
		/// Positions the panel in pixel coordinates of its parent; SetSize and SetLocation change
		/// only one half of these bounds.
		/// </summary>
		void SetBounds(int x, int y, int width, int height);
		void SetSize(int width, int height);
		void SetLocation(int x, int y);

		/// <summary>
		/// The region currently holding this panel; DockedIn, ShowAsPopedUp and ReloadLayout take a
		/// region to place it in.
		/// </summary>
		ILayoutRegion LayoutRegion { get;set;}

		/// <summary>
		/// 作为停靠窗口停靠入某个区域
		/// </summary>
		/// <param name="targetRegion">目标区域</param>
		/// <param name="dockStyle">目标区域的停靠位置</param>
		bool DockedIn(ILayoutRegion targetRegion, LayoutDockStyleEnum dockStyle);

		/// <summary>
		/// 已托起显示
		/// </summary>
		void PopedUp();

		/// <summary>
		/// 托起显示
		/// </summary>
		void ShowAsPopedUp(ILayoutRegion layoutRegion, Control parent);

		/// <summary>
		/// 自动隐藏。将工具显示为固定工具
		/// </summary>
		void AutoHide(LayoutPinStyleEnum pinStyle);

		/// <summary>
		/// 自动隐藏
		/// </summary>
		void AutoHide(LayoutPinStyleEnum pinStyle, Control parent);

		/// <summary>
		/// 进行停靠
		/// </summary>
		void ResetLayout();

		/// <summary>
		/// 进行停靠。需附带一个存储本工具的窗口
		/// </summary>
		void ReloadLayout(ILayoutRegion layoutRegion, Control parent);

		/// <summary>
		/// 固定样式
		/// </summary>
		LayoutPinStyleEnum PinStyle { get; }

		/// <summary>
		/// 自动停靠到对应的区域
		/// </summary>
		void AutoDock(ILayoutRegion targetRegion);

		/// <summary>
		/// Shows the pinned panel's content at the given bounds while it is auto-hidden;
		/// HidePinnedUI hides it again.
		/// </summary>
		void ShowPinnedUI(int x, int y, int width, int height);
		void HidePinnedUI();
		/// <summary>
		/// While true, the pinned content should stay visible instead of hiding.
		/// </summary>
		bool KeepPinnedUIActive { get; set; }
	}
}
