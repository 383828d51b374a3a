/*
 * Declares the public callback signatures for solution creation and closing and for project
 * creation and removal, each with its own event-args type.
 */
using DrataZo.Designer.Core.Config;


namespace DrataZo.Designer.Framework.SolutionManagement
{
    public delegate void SolutionCreatedEventHandler(SolutionCreatedEventArgs eventArgs);
    public delegate void SolutionClosedEventHandler(SolutionClosedEventArgs eventArgs);
    public delegate void ProjectCreatedEventHandler(ProjectCreatedEventArgs eventArgs);
    public delegate void ProjectRemovedEventHandler(ProjectRemovedEventArgs eventArgs);


}
