namespace SAP.JalbeVio.Upgrade
{
    /// <summary>
    /// A part of the client installation that the agent can act on. ClientComponentFactory creates
    /// one of each kind, and the operations find theirs by ComponentName.
    /// </summary>
    public abstract class ClientComponent
    {
        protected ClientComponentType m_type;
        protected string m_name;
        protected IServiceController m_serviceController;

        protected ClientComponent(IServiceController serviceController)
        {
            m_serviceController = serviceController;
        }

        public ClientComponentType ComponentType
        {
            get { return m_type; }
        }

        public string ComponentName
        {
            get { return m_name; }
        }

        public virtual void RetrieveLocalVersion()
        {
        }

        public virtual void RetrieveRemoteVersion()
        {
        }

        public virtual bool IsAnyInstanceRunning()
        {
            return false;
        }
    }
}
