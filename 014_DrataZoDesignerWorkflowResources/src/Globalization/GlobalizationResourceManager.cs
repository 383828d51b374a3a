/*
 * Looks up strings from the resources embedded for GeneralResources, using one shared
 * ComponentResourceManager that the static constructor creates once before first use.
 */
using System.ComponentModel;
using System.Resources;

namespace DrataZo.Designer.Workflow.Resources.Globalization
{
    /// <summary>
    /// 简化全球化资源管理器
    /// </summary>
    public static class GlobalizationResourceManager
    {
        static ComponentResourceManager m_resources;

        static GlobalizationResourceManager()
        {
            m_resources = new ComponentResourceManager(typeof(GeneralResources));

        }

        public static string GetResource(string resKey)
        {

            // GetObject resolves against the current UI culture; for a key with no entry it
            // returns null, and ToString then throws NullReferenceException.
            return m_resources.GetObject(resKey).ToString();
        
        }

    }
}
