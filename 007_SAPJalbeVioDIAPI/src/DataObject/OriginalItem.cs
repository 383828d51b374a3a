/*
 * Holds an item code and name with a list of alternative items, and a params class with the code
 * and name only. Setters register their property name before storing the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class OriginalItem : DIData
    {
        private string ItemCodeField;
        private string ItemNameField;
            /// <summary>
            /// Starts null, so the item owns no alternative list until one is assigned. Changes
            /// made inside the list do not pass through the setter's registration.
            /// </summary>
            private AlternativeItems AlternativeItemsField;

        public string ItemCode
        {
            get {
                return this.ItemCodeField;
            }
            set {
                RegisterChangedField("ItemCode");
                this.ItemCodeField = value;
            }
        }
        public string ItemName
        {
            get {
                return this.ItemNameField;
            }
            set {
                RegisterChangedField("ItemName");
                this.ItemNameField = value;
            }
        }
        public AlternativeItems AlternativeItems
        {
            get {
                return this.AlternativeItemsField;
            }
            set {
                RegisterChangedField("AlternativeItems");
                this.AlternativeItemsField = value;
            }
        }
    }

    /// <summary>
    /// Has ItemCode and ItemName only, without the AlternativeItems collection.
    /// </summary>
    public class OriginalItemParams : DIData
    {
        private string ItemCodeField;
        private string ItemNameField;

        public string ItemCode
        {
            get {
                return this.ItemCodeField;
            }
            set {
                RegisterChangedField("ItemCode");
                this.ItemCodeField = value;
            }
        }
        public string ItemName
        {
            get {
                return this.ItemNameField;
            }
            set {
                RegisterChangedField("ItemName");
                this.ItemNameField = value;
            }
        }
    }
}
