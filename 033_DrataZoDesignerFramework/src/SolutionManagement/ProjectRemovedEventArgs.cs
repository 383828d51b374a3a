/*
 * Event data for a removed project; it carries no values.
 */
using System;
namespace DrataZo.Designer.Framework.SolutionManagement
{
    public class ProjectRemovedEventArgs : EventArgs
    {
        public ProjectRemovedEventArgs() { }
    }
}
