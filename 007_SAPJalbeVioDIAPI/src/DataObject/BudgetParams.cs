/*
 * Holds a single 64-bit Numerator value as a DIData object; its setter passes the name Numerator
 * to the inherited RegisterChangedField on every set, then stores the value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using SAP.JalbeVio.DIAPI.Core;
using SAP.JalbeVio.DIAPI.Enums;
using SAP.JalbeVio.DIAPI.Services;
using SAP.JalbeVio.DIAPI.Proxies;
using SAP.JalbeVio.DIAPI.Exceptions;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class BudgetParams : DIData
	{
		#region Fields

		private System.Int64 NumeratorField;

		#endregion

		#region Properties

		public System.Int64 Numerator {
			get { return NumeratorField; }
			set {
				this.RegisterChangedField("Numerator");
				NumeratorField = value;
			}
		}

		#endregion
	}
}
