/*
 * Carries only a long AbsEntry for a dashboard package, set through a setter that calls
 * RegisterChangedField. DashboardPackagesParams is a list of these serialized under that XmlRoot
 * name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class DashboardPackageParams : DIData
    {
        private long AbsEntryField;

        public long AbsEntry
        {
            get
            {
                return this.AbsEntryField;
            }
            set
            {
                this.RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
    }

    [XmlRoot(ElementName="DashboardPackagesParams")]
    public class DashboardPackagesParams: List<DashboardPackageParams> 
    {
    }
}
