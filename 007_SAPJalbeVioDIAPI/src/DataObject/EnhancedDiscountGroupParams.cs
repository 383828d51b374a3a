/*
 * Holds three values, a numeric entry, a discount group kind and an object code, each behind a
 * property whose setter calls the inherited RegisterChangedField with the property's name and then
 * stores the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System;
    using System.ComponentModel;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    

    public class EnhancedDiscountGroupParams : DIData
    {
        
        private long AbsEntryField;
        
        private TypeType TypeField;
        
        private string ObjectCodeField;


        public long AbsEntry
        {
            get
            {
                return this.AbsEntryField;
            }
            set
            {
                // The name is registered on every assignment, even when the new value equals the
                // old one, because no comparison is made first.
                this.RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
        
        public TypeType Type
        {
            get
            {
                return this.TypeField;
            }
            set
            {
                this.RegisterChangedField("Type");
                this.TypeField = value;
            }
        }
        
        public string ObjectCode
        {
            get
            {
                return this.ObjectCodeField;
            }
            set
            {
                this.RegisterChangedField("ObjectCode");
                this.ObjectCodeField = value;
            }
        }
        
        /// <summary>
        /// An unset Type reads as dgt_AllBPs, since it is the first member and so the enum's zero
        /// value.
        /// </summary>
        public enum TypeType
        {
            dgt_AllBPs,
            dgt_CustomerGroup,
            dgt_VendorGroup,
            dgt_SpecificBP,
        }
    }
}
