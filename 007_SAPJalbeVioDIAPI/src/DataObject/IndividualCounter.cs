/*
 * Describes one counter entry: the document entry it belongs to, its ID, type, name, number and
 * visual order. Every setter reports the property name to the inherited RegisterChangedField
 * before storing the value. No value is validated, so any long, including zero or a negative
 * number, is accepted.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class IndividualCounter : DIData
	{
			private long DocumentEntryField;
			private long CounterIDField;
			/// <summary>
			/// Reads as ctUser, member 0 of CounterTypeType, until CounterType is assigned.
			/// </summary>
			private IndividualCounter.CounterTypeType CounterTypeField;
			private string CounterNameField;
			private long CounterNumberField;
			/// <summary>
			/// CounterVisualOrder is a plain long. Nothing here keeps it unique or contiguous
			/// across several counters.
			/// </summary>
			private long CounterVisualOrderField;
			
			public long DocumentEntry
			{
					get
					{
							return DocumentEntryField;
					}
					set
					{
							this.RegisterChangedField("DocumentEntry");
							DocumentEntryField = value;
					}
			}
			
			public long CounterID
			{
					get
					{
							return CounterIDField;
					}
					set
					{
							this.RegisterChangedField("CounterID");
							CounterIDField = value;
					}
			}
			
			public IndividualCounter.CounterTypeType CounterType
			{
					get
					{
							return CounterTypeField;
					}
					set
					{
							this.RegisterChangedField("CounterType");
							CounterTypeField = value;
					}
			}
			
			public string CounterName
			{
					get
					{
							return CounterNameField;
					}
					set
					{
							this.RegisterChangedField("CounterName");
							CounterNameField = value;
					}
			}
			
			public long CounterNumber
			{
					get
					{
							return CounterNumberField;
					}
					set
					{
							this.RegisterChangedField("CounterNumber");
							CounterNumberField = value;
					}
			}
			
			public long CounterVisualOrder
			{
					get
					{
							return CounterVisualOrderField;
					}
					set
					{
							this.RegisterChangedField("CounterVisualOrder");
							CounterVisualOrderField = value;
					}
			}
			
			/// <summary>
			/// ctUser is 0 and ctEmployee is 1. If written with XmlSerializer, the member names
			/// rather than the numbers appear in the XML.
			/// </summary>
			public enum CounterTypeType
			{
					ctUser,
					ctEmployee,
			}
	}
}
