/*
 * Stores one string indexer entry: an indexer type, a string code, a description and a long ID.
 * Each setter registers its property name with DIData before storing.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BrazilStringIndexer : DIData
    {
        /// <summary>
        /// There are nine implicitly numbered members, from bsitInvalid at 0 to
        /// bsitImportationDocumentType at 8. For example, bsitBeverageGroup is 4.
        /// </summary>
        public enum IndexerTypeType
        {
            bsitInvalid,
            bsitBeverageTable,
            bsitNatureOfCalculationBase,
            bsitCreditOrigin,
            bsitBeverageGroup,
            bsitCreditContributionOrigin,
            bsitIPIPeriod,
            bsitSPEDProfile,
            bsitImportationDocumentType,
        }

        /// <summary>
        /// Defaults to bsitInvalid, the zero member.
        /// </summary>
        private IndexerTypeType IndexerTypeField;

        /// <summary>
        /// Code is a string here, unlike the long Code of BrazilNumericIndexer.
        /// </summary>
        private string CodeField;
        private string DescriptionField;
        private long IDField;

        public IndexerTypeType IndexerType
        {
            get
            {
                return IndexerTypeField;
            }
            set
            {
                RegisterChangedField("IndexerType");
                IndexerTypeField = value;
            }
        }

        public string Code
        {
            get
            {
                return CodeField;
            }
            set
            {
                RegisterChangedField("Code");
                CodeField = value;
            }
        }

        public string Description
        {
            get
            {
                return DescriptionField;
            }
            set
            {
                RegisterChangedField("Description");
                DescriptionField = value;
            }
        }

        public long ID
        {
            get
            {
                return IDField;
            }
            set
            {
                RegisterChangedField("ID");
                IDField = value;
            }
        }
    }
}
