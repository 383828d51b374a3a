using System.Collections.Generic;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Workflow.Utilities.Converters;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Model changes a connector follows besides the common ones: its way points, its name as the
    /// label, and "OnPaint" from a moved end, which routes it again.
    /// </summary>
    public static class FlowFigurePropertyChangeHandler
    {
        public static void OnPropertyChange(SequenceFlow flow, StatusChangedEventArgs eventArgs)
        {
            switch (eventArgs.PropertyName)
            {
                case "WayPoints":
                    List<System.Drawing.Point> points = eventArgs.NewValue as List<System.Drawing.Point>;
                    if (points != null && points.Count > 0)
                    {
                        flow.WayPoints = points.ConvertAll(Converters.ToWindowsPointsListConverter);
                    }
                    break;
                case "Name":
                    flow.SilentSetContentText(eventArgs.NewValue as string);
                    break;
                case "OnPaint":
                    flow.OnPathChanged();
                    break;
            }
        }
    }
}
