/*
 * Provides one lazily created shared instance that wraps a ComponentResourceManager over
 * ResourcePool's resources and returns resource objects by name without converting them.
 */
using System;
using System.ComponentModel;

namespace DrataZo.Designer.Workflow.Resources
{
    public class ResourceManager
    {
        ComponentResourceManager m_resources;

        static ResourceManager m_instance;
        /// <summary>
        /// Private, so that the Instance property is the only way to obtain an object.
        /// </summary>
        private ResourceManager()
        {
            m_resources = new ComponentResourceManager(typeof(ResourcePool));
            
        }

        public static ResourceManager Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new ResourceManager();
                }
                return m_instance;
            }
        }

        public Object GetResource(string resInfo)
        {

            // The raw object comes back, which may be a non-string resource, or null for an
            // unknown name; callers cast it themselves.
            return m_resources.GetObject(resInfo);        
        }
    }
}
