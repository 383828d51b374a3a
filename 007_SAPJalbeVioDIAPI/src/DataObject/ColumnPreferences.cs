/*
 * Stores preferences for one column, keyed by User, FormID, ItemNumber and Column. It holds the
 * width, tab layout, expanded index and four yes/no flags for visibility and editability in the
 * form and in the expanded view, all as change-tracked properties. Each setter records its
 * property name with RegisterChangedField and then stores the value. The ColumnsPreferences list
 * wraps many of these objects under the XML root ColumnsPreferences.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <remarks/>
    public class ColumnPreferences : DIData
    {
        /// <remarks/>
        private long UserField;

        /// <remarks/>
        private string FormIDField;

        /// <remarks/>
        private string ItemNumberField;

        /// <remarks/>
        private string ColumnField;

        /// <remarks/>
        private long WidthField;

        /// <remarks/>
        private VisibleInFormType VisibleInFormField;

        /// <remarks/>
        private long TabsLayoutField;

        /// <remarks/>
        private EditableInFormType EditableInFormField;

        /// <remarks/>
        private VisibleInExpandedType VisibleInExpandedField;

        /// <remarks/>
        private long ExpandedIndexField;

        /// <remarks/>
        private EditableInExpandedType EditableInExpandedField;



        /// <remarks/>
        public long User
        {
            // User is numeric while FormID, ItemNumber and Column are strings.
            // ColumnsPreferencesParams carries User and FormID with the same types.
            get
            {
                return this.UserField;
            }
            set
            {
                this.RegisterChangedField("User");
                this.UserField = value;
            }
        }

        /// <remarks/>
        public string FormID
        {
            get
            {
                return this.FormIDField;
            }
            set
            {
                this.RegisterChangedField("FormID");
                this.FormIDField = value;
            }
        }

        /// <remarks/>
        public string ItemNumber
        {
            get
            {
                return this.ItemNumberField;
            }
            set
            {
                // ItemNumber is text, so values such as 38 and 038 are different strings.
                this.RegisterChangedField("ItemNumber");
                this.ItemNumberField = value;
            }
        }

        /// <remarks/>
        public string Column
        {
            get
            {
                return this.ColumnField;
            }
            set
            {
                this.RegisterChangedField("Column");
                this.ColumnField = value;
            }
        }

        /// <remarks/>
        public long Width
        {
            get
            {
                return this.WidthField;
            }
            set
            {
                // Width is a long with no range check, so 0 or a negative number is stored as
                // given.
                this.RegisterChangedField("Width");
                this.WidthField = value;
            }
        }

        /// <remarks/>
        public VisibleInFormType VisibleInForm
        {
            get
            {
                return this.VisibleInFormField;
            }
            set
            {
                // Each of the four flags uses its own nested enum with the members tNO and tYES. A
                // new row reads tNO for all four, since tNO is the member with value 0.
                this.RegisterChangedField("VisibleInForm");
                this.VisibleInFormField = value;
            }
        }

        /// <remarks/>
        public long TabsLayout
        {
            get
            {
                return this.TabsLayoutField;
            }
            set
            {
                // TabsLayout and ExpandedIndex are plain numbers, and nothing in this class bounds
                // them.
                this.RegisterChangedField("TabsLayout");
                this.TabsLayoutField = value;
            }
        }

        /// <remarks/>
        public EditableInFormType EditableInForm
        {
            get
            {
                return this.EditableInFormField;
            }
            set
            {
                // Assigning the value of VisibleInForm to EditableInForm needs a cast, because the
                // enums are separate types even though both hold tNO and tYES.
                this.RegisterChangedField("EditableInForm");
                this.EditableInFormField = value;
            }
        }

        /// <remarks/>
        public VisibleInExpandedType VisibleInExpanded
        {
            get
            {
                return this.VisibleInExpandedField;
            }
            set
            {
                // VisibleInExpanded is independent of VisibleInForm; setting one never changes the
                // other.
                this.RegisterChangedField("VisibleInExpanded");
                this.VisibleInExpandedField = value;
            }
        }

        /// <remarks/>
        public long ExpandedIndex
        {
            get
            {
                return this.ExpandedIndexField;
            }
            set
            {
                this.RegisterChangedField("ExpandedIndex");
                this.ExpandedIndexField = value;
            }
        }

        /// <remarks/>
        public EditableInExpandedType EditableInExpanded
        {
            get
            {
                return this.EditableInExpandedField;
            }
            set
            {
                // The enums are declared in a different order from the properties. This does not
                // affect serialization, since each property names its own enum type.
                this.RegisterChangedField("EditableInExpanded");
                this.EditableInExpandedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum EditableInExpandedType
        {

            /// <remarks/>
            tNO,

            /// <remarks/>
            tYES,
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum EditableInFormType
        {

            /// <remarks/>
            tNO,

            /// <remarks/>
            tYES,
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum VisibleInExpandedType
        {

            /// <remarks/>
            tNO,

            /// <remarks/>
            tYES,
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum VisibleInFormType
        {

            /// <remarks/>
            tNO,

            /// <remarks/>
            tYES,
        }
    }

    /// <summary>
    /// Each element inside the ColumnsPreferences root is named ColumnPreferences, after the item
    /// type.
    /// </summary>
    [XmlRoot(ElementName = "ColumnsPreferences")]
    public class ColumnsPreferences : List<ColumnPreferences>
    {
    }
}
