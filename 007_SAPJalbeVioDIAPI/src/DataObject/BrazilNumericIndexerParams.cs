/*
 * Holds a numeric indexer's type, long code and description, without the ID of
 * BrazilNumericIndexer. Each setter registers its property name with DIData before storing.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BrazilNumericIndexerParams : DIData
    {
        /// <summary>
        /// This nested enum is its own type but has the same seventeen members in the same order as
        /// BrazilNumericIndexer's. Casting by int keeps the names, for example
        /// bnitExportationNature is 15 in both.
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
        /// Starts as bnitInvalid until a caller assigns it.
        /// </summary>
        private IndexerTypeType IndexerTypeField;

        private long CodeField;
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
    }
}
