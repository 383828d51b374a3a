/*
 * Extends the WinForms design surface so that IServiceProvider lookups fall back to an externally
 * set provider when the surface itself returns null.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
namespace DrataZo.Designer.UI
{
    public class B1DesignSurface : DesignSurface, IServiceProvider
    {
        public B1DesignSurface()
        {
        }
        IServiceProvider serviceProvider = null;

        /// <summary>
        /// This is an explicit implementation, so only calls made through an IServiceProvider
        /// reference get the fallback; GetService called on the class itself does not.
        /// </summary>
        object IServiceProvider.GetService(Type serviceType)
        {
            object service = base.GetService(serviceType);
            if (service == null)
            {
                if (serviceProvider != null)
                {
                    return serviceProvider.GetService(serviceType);
                }
            }
            return service;
        }

        public void SetServiceProvider(IServiceProvider serPro)
        {
            serviceProvider = serPro;
        }
    }
}
