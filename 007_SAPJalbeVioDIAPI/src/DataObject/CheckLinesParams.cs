/*
 * Defines the CheckKey parameter object, whose setter registers the change, and two XML list
 * wrappers: CheckLines holds full CheckLine objects and CheckLinesParams holds the parameter
 * objects.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <remarks/>
    public class CheckLineParams : DIData
    {
        /// <remarks/>
        private long CheckKeyField;



        /// <remarks/>
        public long CheckKey
        {
            get
            {
                return this.CheckKeyField;
            }
            set
            {
                this.RegisterChangedField("CheckKey");
                this.CheckKeyField = value;
            }
        }
    }


    /// <summary>
    /// The root name CheckLines belongs to the list of CheckLine, not to the parameter list
    /// declared below it.
    /// </summary>
    [XmlRoot(ElementName = "CheckLines")]
    public class CheckLines : List<CheckLine>
    {
    }


    [XmlRoot(ElementName = "CheckLinesParams")]
    public class CheckLinesParams : List<CheckLineParams>
    {
    }
}
