/*
 * Describes a cash flow line item with an ID, a name, an active flag and parent, level and drawer
 * values, exposed as change-tracked properties for XML. Each setter records the property name with
 * RegisterChangedField and then stores the value. No setter checks the value it receives.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// CashFlowLineItem Data Contract.
    /// </summary>
    public class CashFlowLineItem : DIData
    {
        /// <remarks/>
        private long LineItemIDField;

        private string LineItemNameField;

        /// <summary>
        /// A new item reads ActiveLineItem as tNO, the member with value 0, which serializes as the
        /// text tNO.
        /// </summary>
        private ActiveLineItemType ActiveLineItemField;

        /// <summary>
        /// ParentArticle, Level and Drawer are plain long values. Nothing here checks that a parent
        /// with that number exists or that Level agrees with the parent's level.
        /// </summary>
        private long ParentArticleField;

        private long LevelField;

        private long DrawerField;

        /// <remarks/>
        public long LineItemID
        {
            get
            {
                return this.LineItemIDField;
            }
            set
            {
                // XmlSerializer uses this setter during deserialization, so LineItemID is
                // registered as changed then as well.
                this.RegisterChangedField("LineItemID");
                this.LineItemIDField = value;
            }
        }

        /// <remarks/>
        public string LineItemName
        {
            get
            {
                return this.LineItemNameField;
            }
            set
            {
                this.RegisterChangedField("LineItemName");
                // A null name is stored and registered like any other value.
                this.LineItemNameField = value;
            }
        }

        /// <remarks/>
        public ActiveLineItemType ActiveLineItem
        {
            get
            {
                return this.ActiveLineItemField;
            }
            set
            {
                this.RegisterChangedField("ActiveLineItem");
                this.ActiveLineItemField = value;
            }
        }

        /// <remarks/>
        public long ParentArticle
        {
            get
            {
                return this.ParentArticleField;
            }
            set
            {
                this.RegisterChangedField("ParentArticle");
                this.ParentArticleField = value;
            }
        }

        /// <remarks/>
        public long Level
        {
            get
            {
                return this.LevelField;
            }
            set
            {
                this.RegisterChangedField("Level");
                this.LevelField = value;
            }
        }

        /// <remarks/>
        public long Drawer
        {
            get
            {
                return this.DrawerField;
            }
            set
            {
                this.RegisterChangedField("Drawer");
                this.DrawerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum ActiveLineItemType
        {

            /// <remarks/>
            tNO,

            /// <remarks/>
            tYES,
        }
    }
}
