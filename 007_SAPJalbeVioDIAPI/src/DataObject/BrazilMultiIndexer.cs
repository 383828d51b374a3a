/*
 * Represents one multi-indexer entry: a long ID, an indexer type, a string code and description,
 * and three reference codes. Every setter calls RegisterChangedField with its property name before
 * assigning, and getters return the stored field. The DIData base therefore receives one
 * registration per assignment, including assignments that do not change the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BrazilMultiIndexer : DIData
    {
        private long IDField;

        /// <summary>
        /// bmitInvalid is 0 and bmitIncomeNature is 1, so a new instance reports bmitInvalid until
        /// IndexerType is set.
        /// </summary>
        public enum IndexerTypeType
        {
            bmitInvalid,
            bmitIncomeNature,
        }

        private IndexerTypeType IndexerTypeField;

        private string CodeField;
        private string DescriptionField;
        /// <summary>
        /// The three reference codes are separate strings that stay null until assigned. Nothing
        /// here checks them against other entries.
        /// </summary>
        private string FirstRefIndexerCodeField;
        private string SecondRefIndexerCodeField;
        private string ThirdRefIndexerCodeField;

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

        public IndexerTypeType IndexerType
        {
            get
            {
                return IndexerTypeField;
            }
            set
            {
                // Setting bmitInvalid explicitly still registers "IndexerType", even though the
                // stored value equals the default.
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
