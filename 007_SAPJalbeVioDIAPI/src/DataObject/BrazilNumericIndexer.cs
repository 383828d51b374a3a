/*
 * Stores one numeric indexer entry: an indexer type, a long code, a description and a long ID.
 * Every setter registers its property name with DIData before storing, and getters return the
 * field as is.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BrazilNumericIndexer : DIData
    {
        /// <summary>
        /// There are seventeen implicitly numbered members, from bnitInvalid at 0 to
        /// bnitLadingBillType at 16. For example, bnitFuelGroup is 2.
        /// </summary>
        public enum IndexerTypeType
        {
            bnitInvalid,
            bnitBeverageCommercialBrand,
            bnitFuelGroup,
            bnitNatureOfCompany,
            bnitEconomicActivityType,
            bnitCooperativeAssociationType,
            bnitProfitTaxation,
            bnitCompanyQualification,
            bnitDeclarerType,
            bnitEnvironmentType,
            bnitTributaryType,
            bnitTributaryRegimeCode,
            bnitIncomeNatureTable,
            bnitIncomeNatureCode,
            bnitExportationDocumentType,
            bnitExportationNature,
            bnitLadingBillType,
        }

        /// <summary>
        /// New instances read bnitInvalid, the zero member, until IndexerType is assigned.
        /// </summary>
        private IndexerTypeType IndexerTypeField;

        private long CodeField;
        private string DescriptionField;
        /// <summary>
        /// ID is the property that BrazilNumericIndexerParams does not carry. It reads 0 until set.
        /// </summary>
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

        public long Code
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
