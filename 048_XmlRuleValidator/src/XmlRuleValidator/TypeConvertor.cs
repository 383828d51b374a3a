using System;
using System.Xml.Serialization;

namespace XmlRuleValidator
{
    #region TypeConvertor

    /// <summary>
    /// Value-type key naming a conversion by the full names of its source and target types.
    /// </summary>
    public class TypeConvertor
    {

        private string sourceType;
        private string destType;

        public TypeConvertor(string SourceType, string DestType)
        {
            this.sourceType = SourceType;
            this.destType = DestType;
        }

        
        /// <summary>
        /// Implementation of Equals() defined in Object class
        /// Returns true if both the TypeConvertor Objects contain
        /// same values for both data members
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(Object obj)
        {
            //Check for null and compare run-time types.
            if (obj == null) return false;
            TypeConvertor tE = obj as TypeConvertor;
            if (tE == null)
                return false;
            else
                return (sourceType == tE.sourceType && destType == tE.destType);
        }

        /// <summary>
        /// Typed overload with the same rule as Equals(Object), so both paths agree.
        /// </summary>
        public bool Equals(TypeConvertor typeConvertor)
        {
            if (typeConvertor == null)
                return false;
            else
                return (sourceType == typeConvertor.sourceType && destType == typeConvertor.destType);
        }

        /// <summary>
        /// Equal pairs concatenate to the same string, so equal keys share a hash. Different pairs
        /// can also collide, for example "ab"+"c" and "a"+"bc"; Equals still tells them apart.
        /// </summary>
        public override int GetHashCode()
        {
            return (this.sourceType + this.destType).GetHashCode();
        }

    }

    #endregion

}
