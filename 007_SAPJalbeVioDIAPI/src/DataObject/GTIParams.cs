/*
 * Pairs an InboundFile string with an AbsEntry number. Each setter calls RegisterChangedField with
 * the property name before storing the value.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class GTIParams : DIData
	{
			private string InboundFileField;
			/// <summary>
			/// AbsEntry reads as 0 until it is set.
			/// </summary>
			private long AbsEntryField;
			
			public string InboundFile
			{
					get
					{
							return InboundFileField;
					}
					set
					{
							this.RegisterChangedField("InboundFile");
							InboundFileField = value;
					}
			}
			
			public long AbsEntry
			{
					get
					{
							return AbsEntryField;
					}
					set
					{
							this.RegisterChangedField("AbsEntry");
							AbsEntryField = value;
					}
			}
	}
}
