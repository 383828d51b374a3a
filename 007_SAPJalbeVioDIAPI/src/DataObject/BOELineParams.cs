/*
 * Holds only BOEKey from the BOE line record; its setter registers the name with the inherited
 * RegisterChangedField before storing the value.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BOELineParams : DIData
    {
        private Int64 BOEKeyField;

        public Int64 BOEKey
        {
            get
            {
                return BOEKeyField;
            }
            set
            {
                RegisterChangedField("BOEKey");
                BOEKeyField = value;
            }
        }
    }
}
