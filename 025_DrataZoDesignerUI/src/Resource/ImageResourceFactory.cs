/*
 * Caches IImageHolder objects by type name behind a lazily created singleton. On a cache miss it
 * loads the given assembly through DrataZoAssemblyLoader and creates an instance of the named
 * type.
 */
using System.Collections.Generic;
using DrataZo.Interface;
using DrataZo.Common.AssemblyManager;

namespace DrataZo.Designer.UI.Resource
{
    /// <summary>
    /// 图片资源工厂
    /// </summary>
    class ImageResourceFactory
    {
        internal static ImageResourceFactory m_Instance;

        private Dictionary<string, IImageHolder> m_ImageReources;

        private ImageResourceFactory()
        {
            m_ImageReources = new Dictionary<string, IImageHolder>();
        }

        /// <summary>
        /// 单例接口
        /// </summary>
        internal static ImageResourceFactory Instance
        {
            get
            {
                // Created on first access to Instance; later calls return the same object.
                if (m_Instance == null)
                {
                    m_Instance = new ImageResourceFactory();
                }

                return m_Instance;
            }
        }

        /// <summary>
        /// 获取图片资源
        /// </summary>
        /// <param name="name"></param>
        /// <param name="assemblyPath"></param>
        /// <returns></returns>
        internal IImageHolder GetResource(string name, string assemblyPath)
        {
            IImageHolder iImageHolder = null;
            // The cache key is the name alone, so on a hit the assemblyPath argument is not used.
            if (this.m_ImageReources.TryGetValue(name, out iImageHolder) == false)
            {
                AssemblyProxy proxyAssembly = DrataZoAssemblyLoader.LoadFrom(assemblyPath);
                iImageHolder = proxyAssembly.CreateInstance(name) as IImageHolder;

                // A null result, such as a type that is not an IImageHolder, is not cached, so the
                // next call with that name loads and tries again.
                if (iImageHolder!=null)
                {
                    AddResource(name, iImageHolder);
                }
            }
            return iImageHolder;
        }

        private void AddResource(string name, IImageHolder imageHolder)
        {
            // Ignores a name that is already present rather than letting Dictionary.Add throw.
            if (!m_ImageReources.ContainsKey(name))
            { 
                m_ImageReources.Add(name,imageHolder);
            }
        }
    }
}
