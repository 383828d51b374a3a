/*
 * Holds the project templates read from configuration, indexed both by type name and by numeric
 * type ID, so callers can look up a project template or its item templates by either key. A single
 * default template is kept: LoadTemplate sets it from the IsDefault flag, and each successful
 * GetProjectTemplateTag lookup replaces it. The parameterless SelectProjectItemTemplate then
 * returns that template's default item. The singleton must be loaded before any lookup returns
 * anything but null.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.Core.Config;

namespace DrataZo.Designer.Framework.SolutionManagement
{
    public class ProjectTemplateManager
    {
        private ProjectTemplateManager()
        {
            m_defaultProjectTemplate = null;
            m_projectTemplates = new Dictionary<string, ProjectTemplate>();
            m_projectTemplatesByID = new Dictionary<int, ProjectTemplate>();
        }

        //单例访问   
        public static ProjectTemplateManager Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new ProjectTemplateManager();
                }
                return m_instance;
            }
        }
        //包含工程模板配置信息
        public void LoadTemplate(ProjectsTemplateTag projsTemplateTag)
        {
            ProjectTemplate projTemplate;
            foreach (ProjectTemplateTag projTemplateTag in projsTemplateTag.Projects)
            {
                projTemplate = new ProjectTemplate(projTemplateTag);
                m_projectTemplates.Add(projTemplateTag.Name, projTemplate);
                m_projectTemplatesByID.Add(projTemplateTag.TypeID, projTemplate);
                if (projTemplateTag.IsDefault)
                {
                    m_defaultProjectTemplate = projTemplate;
                }
            }
        }

        private void ClearTemplate()
        {
            m_projectTemplates.Clear();
            m_projectTemplatesByID.Clear();
            m_defaultProjectTemplate = null;
        }

        /// <summary>
        /// Returns null for an unknown type name. A successful lookup also makes that template the
        /// default, which changes what the parameterless SelectProjectItemTemplate returns.
        /// </summary>
        public ProjectTemplateTag GetProjectTemplateTag(string projectTypeName)
        {
            ProjectTemplateTag tag = null;
            ProjectTemplate projTemplate = null;

            projTemplate = GetProjectTemplateByTypeName(projectTypeName);
            if (projTemplate != null)
            {
                tag = projTemplate.CurrentProjectTemplateTag;
                m_defaultProjectTemplate = projTemplate;
            }

            return tag;
        }

        public ProjectTemplate GetProjectTemplateByTypeName(string projectTypeName)
        {
            ProjectTemplate projTemplate = null;
            m_projectTemplates.TryGetValue(projectTypeName, out projTemplate);
            return projTemplate;
        }

        /// <summary>
        /// Lowercases the requested extension before matching it against each template's list, and
        /// returns the first template in dictionary order that contains it, or null.
        /// </summary>
        public ProjectTemplate GetProjectTemplateByFileExtension(string fileExtension)
        {
            ProjectTemplate projTemplate = null;
            foreach (KeyValuePair<string, ProjectTemplate> projKvp in m_projectTemplates)
            {
                if (projKvp.Value.GetSupportedFileExts().Contains(fileExtension.ToLowerInvariant()))
                {
                    projTemplate = projKvp.Value;
                    break;
                }
            }

            return projTemplate;
        }

        public ProjectTemplate DefaultProjectTemplate
        {
            get
            {
                return m_defaultProjectTemplate;
            }
        }

        // 选择OOTB/UI等项目的默认文件内容
        public ProjectItemTemplateTag SelectProjectItemTemplate()
        {
            return m_defaultProjectTemplate.DefaultItemTemplateTag;
        }

        public ProjectItemTemplateTag SelectProjectItemTemplate(string projectName, string itemName)
        {
            ProjectItemTemplateTag itemTemplateTag = null;
            ProjectTemplate projTemplate = null;
            if (m_projectTemplates.TryGetValue(projectName, out projTemplate))
            {
                itemTemplateTag = projTemplate.GetItemByName(itemName);
            }

            return itemTemplateTag;
        }

        public ProjectItemTemplateTag SelectProjectItemTemplate(int projectTypeID, int itemTypeID)
        {
            ProjectItemTemplateTag itemTemplateTag = null;
            ProjectTemplate projTemplate = null;
            if (m_projectTemplatesByID.TryGetValue(projectTypeID, out projTemplate))
            {
                itemTemplateTag = projTemplate.GetItemByID(itemTypeID);
            }

            return itemTemplateTag;
        }

        /// <summary>
        /// Concatenates the extension lists of every template that has a tag, so an extension
        /// shared by two templates appears twice.
        /// </summary>
        public List<string> GetSupportedFileExts()
        {
            List<string> ret = new List<string>();
            foreach (KeyValuePair<string, ProjectTemplate> projTemplate in m_projectTemplates)
            {
                if (projTemplate.Value.CurrentProjectTemplateTag != null)
                {
                    ret.AddRange(projTemplate.Value.GetSupportedFileExts());
                }
            }
            return ret;
        }

        private static ProjectTemplateManager m_instance;

        //项目模板字典
        private Dictionary<string, ProjectTemplate> m_projectTemplates;
        private Dictionary<int, ProjectTemplate> m_projectTemplatesByID;
        private ProjectTemplate m_defaultProjectTemplate;
    }
}
