/*
 * Event data raised when a project has been created. It exposes the project name, its template tag
 * and its content as read-only properties, all set once in the constructor.
 */
using System;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Framework.Interface;
namespace DrataZo.Designer.Framework.SolutionManagement
{
    public class ProjectCreatedEventArgs : EventArgs
    {
        private string m_projName;
        private ProjectTemplateTag m_prjTemplateTag;
        private IProjectContent m_projectContent;
        /// <summary>
        /// Internal, so only code in this assembly can raise the event; the three values are stored
        /// as given, without checks.
        /// </summary>
        internal ProjectCreatedEventArgs(string projName, ProjectTemplateTag projTemplateTag,
            IProjectContent projContent)
        {
            m_projName = projName;
            m_prjTemplateTag = projTemplateTag;
            m_projectContent = projContent;
        }

        public string ProjectName
        {
            get { return m_projName; }
        }

        public ProjectTemplateTag PrjTemplateTag
        {
            get { return m_prjTemplateTag; }
        }

        public IProjectContent ProjectContent
        {
            get { return m_projectContent; }
        }
    }
}
