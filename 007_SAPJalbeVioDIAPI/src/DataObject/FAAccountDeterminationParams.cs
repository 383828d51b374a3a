/*
 * Carries only the Code and Description of an account determination entry, each stored through a
 * setter that registers its name before assignment.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    

    public class FAAccountDeterminationParams : DIData
    {
        private string CodeField;
        private string DescriptionField;
 
        public string Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        /// <summary>
        /// Description is stored independently of Code; either may be null on a new instance.
        /// </summary>
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                this.RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
    }
}
