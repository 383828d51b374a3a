/*
 * Serves images by looking up an identifier among the resources tied to the ResourceMgr type,
 * through the IImageHolder interface.
 */
using System.ComponentModel;
using DrataZo.Interface;

namespace DrataZo.Designer.FormPackage.Resource
{
    public class ResourceManager : IImageHolder
    {
        private ComponentResourceManager m_resources;

        public ResourceManager()
        {
            m_resources = new ComponentResourceManager(typeof(DrataZo.Designer.FormPackage.Resource.ResourceMgr));
        }

        public object GetImage(string imageID)
        {
            // Returns null when no resource has this name.
            return m_resources.GetObject(imageID);
        }
    }
}
