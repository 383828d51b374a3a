/*
 * Holds the multi-indexer fields without ID: the type, code, description and three reference
 * codes. Each is set through a setter that registers its property name with DIData first.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BrazilMultiIndexerParams : DIData
    {
        /// <summary>
        /// This is a separate nested type from BrazilMultiIndexer.IndexerTypeType. The members come
        /// in the same order, so casting through the underlying int maps bmitIncomeNature (1) to
        /// bmitIncomeNature (1).
        /// </summary>
        public enum IndexerTypeType
        {
            bmitInvalid,
            bmitIncomeNature,
        }

        /// <summary>
        /// Defaults to bmitInvalid, the zero member.
        /// </summary>
        private IndexerTypeType IndexerTypeField;

        private string CodeField;
        private string DescriptionField;
        /// <summary>
        /// The reference codes are plain strings, null until set.
        /// </summary>
        private string FirstRefIndexerCodeField;
        private string SecondRefIndexerCodeField;
        private string ThirdRefIndexerCodeField;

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

        public string FirstRefIndexerCode
        {
            get
            {
                return FirstRefIndexerCodeField;
            }
            set
            {
                RegisterChangedField("FirstRefIndexerCode");
                FirstRefIndexerCodeField = value;
            }
        }

        public string SecondRefIndexerCode
        {
            get
            {
                return SecondRefIndexerCodeField;
            }
            set
            {
                RegisterChangedField("SecondRefIndexerCode");
                SecondRefIndexerCodeField = value;
            }
        }

        public string ThirdRefIndexerCode
        {
            get
            {
                return ThirdRefIndexerCodeField;
            }
            set
            {
                RegisterChangedField("ThirdRefIndexerCode");
                ThirdRefIndexerCodeField = value;
            }
        }
    }
}
