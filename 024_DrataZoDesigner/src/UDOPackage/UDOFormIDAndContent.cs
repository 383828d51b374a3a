/*
 * Holds the UDO code and form SRF picked by double-click when LoadUDOFormsCommand runs with
 * loading off. The command exposes it through UDOFormIDContent, which stays null until such a pick
 * and is replaced by each later one.
 */
namespace DrataZo.Designer.UDOPackage
{
    public class UDOFormIDAndContent
    {
        private string m_formSRF;

        private string m_udoCode;

        public UDOFormIDAndContent(string UDOCode, string SRF)
        {
            m_udoCode = UDOCode;
            m_formSRF = SRF;
        }

        public string UDOCode
        {
            get 
            {
                return m_udoCode;
            }
            set 
            {
                m_udoCode = value;
            }
        
        }

        public string FormSRF
        {
            get
            {
                return m_formSRF;
            }
            set
            {
                m_formSRF = value;
            }
        
        }

    }
}
