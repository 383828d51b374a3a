/*
 * Holds a string indexer's type, code and description, without the ID of BrazilStringIndexer.
 * Setters register their property name before they assign.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BrazilStringIndexerParams : DIData
    {
        /// <summary>
        /// This is a separate enum type, but its nine members are in the same order as
        /// BrazilStringIndexer's, so bsitSPEDProfile is 7 in both.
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
        /// Reads bsitInvalid until set.
        /// </summary>
        private IndexerTypeType IndexerTypeField;

        private string CodeField;
        private string DescriptionField;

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
    }
}
