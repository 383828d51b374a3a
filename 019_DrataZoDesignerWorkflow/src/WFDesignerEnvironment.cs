using GALTEREL.Data.Base;
using GALTEREL.Data.DI;
using GALTEREL.Data.Interfaces;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// The workflow designer's company connection: the data provider the editors read users from,
    /// joined by ConnectionForm.
    /// </summary>
    public static class WFDesignerEnvironment
    {
        private static readonly IDataProvider m_dataProvider = new DIDataProvider();

        /// <summary>
        /// Its Connection stays null until Connect succeeds.
        /// </summary>
        public static IDataProvider DataProvider
        {
            get { return m_dataProvider; }
        }

        public static bool Connect(DIConnectionInfo connectionInfo)
        {
            DIConnection connection = new DIConnection(connectionInfo);
            if (!connection.Connect())
            {
                return false;
            }
            m_dataProvider.Connection = connection;
            return true;
        }

        public static bool Disconnect()
        {
            return m_dataProvider.Connection != null && m_dataProvider.Connection.Disconnect();
        }

        /// <summary>
        /// Asks for a company only while none is connected.
        /// </summary>
        public static void ShowConnectionForm()
        {
            if (m_dataProvider.Connection == null || m_dataProvider.Connection.Status != ConnectionStatus.Connect)
            {
                using (ConnectionForm form = new ConnectionForm())
                {
                    form.ShowDialog();
                }
            }
        }
    }
}
