/*
 * Converts control locations between coordinate spaces. ToFormClient and ToControlClient add up
 * Location offsets while walking the parent chain, so a child at (10, 5) inside a panel at (30,
 * 40) on a form gives (40, 45). ToFormClientEx instead maps through screen coordinates.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DrataZo.Designer.UI.Utility
{
    /// <summary>
    /// 界面坐标转换类
    /// </summary>
    internal abstract class UIPointConverter
    {
	    internal static Point ToFormClient(Control child)
	    {
		    Point location = Point.Empty;

		    if (child != null)
		    {
			    location = child.Location;

			    ToTargetClient(child.TopLevelControl, child.Parent, ref location);
		    }

		    return location;
	    }

	    internal static Point ToFormClientEx(Control form, Control target)
	    {
		    if (target.Parent != null)
		    {
			    return form.PointToClient(target.Parent.PointToScreen(target.Location));
		    }
		    else
		    {
			    // A parentless target's Location is taken as screen coordinates.
			    return form.PointToClient(target.Location);
		    }
	    }

	    internal static Point ToControlClient(Control targetControl, Control child)
	    {
		    Point location = Point.Empty;

		    if (child != null)
		    {
			    location = child.Location;

			    ToTargetClient(targetControl, child.Parent, ref location);
		    }

		    return location;
	    }

	    private static void ToTargetClient(Control targetControl, Control currentParent, ref Point pt)
	    {
		    // Stops at the target or at the root; if the target is not an ancestor, the sum runs
		    // up to the topmost parent.
		    if (currentParent != null && targetControl != currentParent)
		    {
			    pt.Offset(currentParent.Location);

			    ToTargetClient(targetControl, currentParent.Parent, ref pt);
		    }
	    }

	    internal static Point ToScreen(Control child)
	    {
		    Point client = ToFormClient(child);
		    client.Offset(child.TopLevelControl.Location);

		    return client;
	    }

    }
}
