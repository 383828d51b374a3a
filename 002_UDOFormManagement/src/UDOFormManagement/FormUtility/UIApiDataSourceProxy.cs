/*
 * Stores a data source UID and resolves the matching DBDataSource from a form on first request,
 * caching it so later calls skip the lookup.
 */
using System;
using System.Windows.Forms;

namespace UDOFormManagement.FormUtility
{
    class UIApiDataSourceProxy
    {
        String m_datasourceUID;
        SAPbouiCOM.DBDataSource m_datasourceImp;
        internal UIApiDataSourceProxy(string datasourceUID)
        {
            m_datasourceUID = datasourceUID;
        }
        internal SAPbouiCOM.DBDataSource GetDataSource(SAPbouiCOM.Form formImp)
        {
            // Once cached, the form passed on later calls is ignored and the data source from the
            // first form is returned.
            if (m_datasourceImp == null)
            {
                m_datasourceImp = formImp.DataSources.DBDataSources.Item(m_datasourceUID);
            }
            return m_datasourceImp;
        }
    }
}
