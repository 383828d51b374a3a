/*
 * Builds the default set of client components and keeps a list of them for lookup.
 * ClientComponentFactory creates one B1Client and then one B1Addon, both using the same service
 * controller. ClientComponentCenter stores whatever list is assigned to Components and searches
 * it.
 */
using System.Collections.Generic;
using Common.Data;
using Common.Logging;


namespace SAP.JalbeVio.Upgrade
{
    public class ClientComponentCenter
    {
        public ClientComponentCenter()
        {
        }

        /// <summary>
        /// Returns a new list holding every match, empty if there is none. The stored list is not
        /// changed.
        /// </summary>
        public List<ClientComponent> FindComponentByType(ClientComponentType type)
        {
            List<ClientComponent> components = new List<ClientComponent>();
            foreach (ClientComponent c in m_components)
            {
                if (c.ComponentType == type)
                {
                    components.Add(c);
                }
            }

            return components;
        }

        /// <summary>
        /// Exact, case-sensitive name match. Returns the first match, or null if there is none.
        /// </summary>
        public ClientComponent FindComponentByName(string name)
        {
            foreach (ClientComponent c in m_components)
            {
                if (c.ComponentName == name)
                {
                    return c;
                }
            }

            return null;
        }

        public List<ClientComponent> Components
        {
            get { return m_components; }
            // Replaces the list reference itself. A null value would make both searches throw.
            set { m_components = value; }
        }

        private List<ClientComponent> m_components = new List<ClientComponent>();
    }

    public class ClientComponentFactory
    {
        IServiceController m_serviceController;

        public ClientComponentFactory(IServiceController serviceController)
        {
            m_serviceController = serviceController;
        }

        public List<ClientComponent> CreateClientComponents()
        {
            List<ClientComponent> components = new List<ClientComponent>();

            CreateB1ClientComponent(components);
            CreateAddonComponents(components);

            return components;
        }

        private void CreateB1ClientComponent(List<ClientComponent> components)
        {
            B1Client coreComponent = new B1Client(m_serviceController);
            components.Add(coreComponent);
        }

        private void CreateAddonComponents(List<ClientComponent> components)
        {
            B1Addon addonComponent = new B1Addon(m_serviceController);
            components.Add(addonComponent);
        }
    }
}
