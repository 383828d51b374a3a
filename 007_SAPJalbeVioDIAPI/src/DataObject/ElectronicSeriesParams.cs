/*
 * Carries one long key. Its setter registers "ElectronicSeries", matching this property's name.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class ElectronicSeriesParams : DIData
   {
	
  	
  	private long ElectronicSeriesField;	
  	

		public long ElectronicSeries
		{
			 get
			 {
			 	return ElectronicSeriesField;
			 }
			 set
			 {
			 	RegisterChangedField("ElectronicSeries");
			 	ElectronicSeriesField= value;
			 }
		}
	
   }
}
