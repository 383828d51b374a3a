/*
 * Wraps one project template tag and indexes its item templates by type ID and by name, once, at
 * construction, while also remembering the item marked as default. ID and name lookups are
 * dictionary hits that return null on a miss. Lookups by file extension and the extension list
 * walk the tag's item list on every call. Because the two indexes are built only once, items added
 * to the tag's list afterwards are seen by the extension methods but not by the ID or name
 * lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Framework.SolutionManagement;

namespace DrataZo.Designer.Framework.SolutionManagement
{
    public class ProjectTemplate
    {
        #region Members
        private ProjectItemTemplateTag m_defaultItemTemplateTag;
        private Dictionary<int, ProjectItemTemplateTag> m_projectTemplateItemsByID;
        private Dictionary<string, ProjectItemTemplateTag> m_projectTemplateItemsByName;
        private ProjectTemplateTag m_projectTemplateTag;
        #endregion // #region Members

        #region Constructors
        /// <summary>
        /// Dictionary.Add throws if two items share a TypeID or a Name, or if a Name is null, so
        /// duplicates make construction fail. If several items are marked default, the last one in
        /// list order wins. If none is marked, DefaultItemTemplateTag stays null.
        /// </summary>
        public ProjectTemplate(ProjectTemplateTag projectTemplateTag)
        {
            m_projectTemplateTag = projectTemplateTag;
            m_projectTemplateItemsByID = new Dictionary<int, ProjectItemTemplateTag>();
            m_projectTemplateItemsByName = new Dictionary<string, ProjectItemTemplateTag>();
            foreach (ProjectItemTemplateTag _projectItemTemplateTag in m_projectTemplateTag.ProjectItems)
            {
                m_projectTemplateItemsByID.Add(_projectItemTemplateTag.TypeID, _projectItemTemplateTag);

                m_projectTemplateItemsByName.Add(_projectItemTemplateTag.Name, _projectItemTemplateTag);

                if (_projectItemTemplateTag.IsDefault == true)
                {
                    m_defaultItemTemplateTag = _projectItemTemplateTag;
                }
            }
        }
        #endregion // #region Constructors


        #region Methods
        public ProjectItemTemplateTag GetItemByID(int typeID)
        {
            ProjectItemTemplateTag retVal = null;
            // TryGetValue leaves retVal null on a miss, so an unknown ID gives null instead of an
            // exception.
            m_projectTemplateItemsByID.TryGetValue(typeID, out retVal);
            return retVal;
        }

        public ProjectItemTemplateTag GetItemByName(string name)
        {
            ProjectItemTemplateTag retVal = null;
            m_projectTemplateItemsByName.TryGetValue(name, out retVal);
            return retVal;
        }
        #endregion // #region Methods


        #region Properties
        public ProjectTemplateTag CurrentProjectTemplateTag
        { get { return m_projectTemplateTag; } }

        public ProjectItemTemplateTag DefaultItemTemplateTag
        { get { return m_defaultItemTemplateTag; } }
        #endregion // #region Properties

        /// <summary>
        /// Builds a lower-cased list of extensions without duplicates, in template order, skipping
        /// null or empty entries. For example, ".XML" on one item and ".xml" on another collapse
        /// into a single ".xml".
        /// </summary>
        public List<string> GetSupportedFileExts()
        {
            List<string> supportedFileExts = new List<string>();
            foreach (ProjectItemTemplateTag _projectItemTemplateTag in m_projectTemplateTag.ProjectItems)
            {
                foreach (string _fileExt in _projectItemTemplateTag.ExtName)
                {
                    if (!string.IsNullOrEmpty(_fileExt))
                    {
                        if (!supportedFileExts.Contains(_fileExt.ToLower()))
                            supportedFileExts.Add(_fileExt.ToLower());
                    }
                }
            }
            return supportedFileExts;
        }

        /// <summary>
        /// 通过后缀获取Tag
        /// </summary>
        /// <param name="fileExtension"></param>
        /// <returns></returns>
        public ProjectItemTemplateTag GetProjectItemTemplateTagByFileExtension(string fileExtension)
        {
            ProjectItemTemplateTag retVal = null;
            foreach (ProjectItemTemplateTag _projectItemTemplateTag in m_projectTemplateTag.ProjectItems)
            {
                foreach (string _fileExt in _projectItemTemplateTag.ExtName)
                {
                    // The comparison ignores case, so ".XML" matches ".xml". The first item in
                    // list order with a matching extension is returned and later matches are
                    // ignored. With no match, the null retVal is returned.
                    if (string.Compare(_fileExt, fileExtension,true) == 0)
                    {
                        return _projectItemTemplateTag;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Gives the same result as GetItemByName, through ContainsKey and the indexer. A null
        /// templateName makes ContainsKey throw.
        /// </summary>
        public ProjectItemTemplateTag GetProjectItemTemplateByName(string templateName)
        {
            if (m_projectTemplateItemsByName.ContainsKey(templateName))
            {
                return m_projectTemplateItemsByName[templateName];
            }
            return null;
        }
    }
}
