namespace SAPbobsCOM
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The TaxCodeDeterminationParamsClass type enables the generation and management of the parameters necessary for the TaxCodeDetermination service.
	/// </summary>
	[ComImport, Guid("BD9CCFD9-ABF6-4596-AD04-363D8046FAA2"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class TaxCodeDeterminationParamsClass : ITaxCodeDeterminationParams, TaxCodeDeterminationParams
	{
        /// ToXMLFile method
        [DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// ToXMLString method
        [DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string ToXMLString();

        /// GetXMLSchema method
        [DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string GetXMLSchema();

        /// FromXMLFile method
        [DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// FromXMLString method
        [DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
	
	/// <summary>
	/// The TaxCodeDeterminationTCDByUsageClass type manages, for example, the adding, editing and deactivation of a tax code determination by usage.
	/// </summary>
	[ComImport, Guid("5C1B5BA5-570C-4C41-A898-A1E48AB27772"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class TaxCodeDeterminationTCDByUsageClass : ITaxCodeDeterminationTCDByUsage, TaxCodeDeterminationTCDByUsage
	{
        /// ToXMLFile method
        [DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// ToXMLString method
        [DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string ToXMLString();

        /// GetXMLSchema method
        [DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string GetXMLSchema();

        /// FromXMLFile method
        [DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// FromXMLString method
        [DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
	
	/// <summary>
	/// The TaxCodeDeterminationTCDByUsagesClass type serves as a container for TaxCodeDeterminationTCDByUsage objects.
	/// </summary>
	[ComImport, Guid("DF1654CD-29C1-448B-BACA-411756BE80A1"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
	public class TaxCodeDeterminationTCDByUsagesClass : ITaxCodeDeterminationTCDByUsages, TaxCodeDeterminationTCDByUsages, System.Collections.IEnumerable
	{
        /// Item method
        [DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TaxCodeDeterminationTCDByUsage Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);

        /// Add method
        [DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TaxCodeDeterminationTCDByUsage Add();

        /// ToXMLFile method
        [DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// ToXMLString method
        [DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string ToXMLString();

        /// GetXMLSchema method
        [DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string GetXMLSchema();

        /// Remove method
        [DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);

        /// Gets an IEnumerator interface for the collection.
        [DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
	}
	
	/// <summary>
	/// The TaxCodeDeterminationTCDClass type manages, for example, the adding, editing and deactivation of a tax code determination.
	/// </summary>
	[ComImport, Guid("E9DA7D6A-594F-4D52-89FA-FC26973C757D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class TaxCodeDeterminationTCDClass : ITaxCodeDeterminationTCD, TaxCodeDeterminationTCD
	{
        /// ToXMLFile method
        [DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// ToXMLString method
        [DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string ToXMLString();

        /// GetXMLSchema method
        [DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string GetXMLSchema();

        /// FromXMLFile method
        [DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// FromXMLString method
        [DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
	
	/// <summary>
	/// The TaxCodeDeterminationTCDDefaultWTClass type manages, for example, the adding, editing and deactivation of the default tax code of withholding tax.
	/// </summary>
	[ComImport, Guid("D7CE5C13-E33A-48F7-80F1-2568E661356B"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class TaxCodeDeterminationTCDDefaultWTClass : ITaxCodeDeterminationTCDDefaultWT, TaxCodeDeterminationTCDDefaultWT
	{
        /// ToXMLFile method
        [DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// ToXMLString method
        [DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string ToXMLString();

        /// GetXMLSchema method
        [DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string GetXMLSchema();

        /// FromXMLFile method
        [DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// FromXMLString method
        [DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
	
	/// <summary>
	/// The TaxCodeDeterminationTCDDefaultWTsClass type serves as a container for TaxCodeDeterminationTCDDefaultWT objects.
	/// </summary>
	[ComImport, Guid("2BF40207-BF29-4E2C-A75A-561E18995A01"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
	public class TaxCodeDeterminationTCDDefaultWTsClass : ITaxCodeDeterminationTCDDefaultWTs, TaxCodeDeterminationTCDDefaultWTs, System.Collections.IEnumerable
	{
        /// Item method
        [DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TaxCodeDeterminationTCDDefaultWT Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);

        /// Add method
        [DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TaxCodeDeterminationTCDDefaultWT Add();

        /// ToXMLFile method
        [DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// ToXMLString method
        [DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string ToXMLString();

        /// GetXMLSchema method
        [DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string GetXMLSchema();

        /// Remove method
        [DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);

        /// Gets an IEnumerator interface for the collection.
        [DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
	}
	
	/// <summary>
	/// The TaxCodeDeterminationTCDKeyFieldClass type manages a key field.
	/// </summary>
	[ComImport, Guid("6B9B2C12-E184-4DB4-A7C9-E68168C79BAA"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class TaxCodeDeterminationTCDKeyFieldClass : ITaxCodeDeterminationTCDKeyField, TaxCodeDeterminationTCDKeyField
	{
        /// ToXMLFile method
        [DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// ToXMLString method
        [DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string ToXMLString();

        /// GetXMLSchema method
        [DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string GetXMLSchema();

        /// FromXMLFile method
        [DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// FromXMLString method
        [DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
	
	/// <summary>
	/// The TaxCodeDeterminationTCDKeyFieldsClass type manages a collection of key fields.
	/// </summary>
	[ComImport, Guid("FA7A61F1-80CC-42C6-B751-F6180BF0121A"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
	public class TaxCodeDeterminationTCDKeyFieldsClass : ITaxCodeDeterminationTCDKeyFields, TaxCodeDeterminationTCDKeyFields, System.Collections.IEnumerable
	{
        /// Item method
        [DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TaxCodeDeterminationTCDKeyField Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);

        /// Add method
        [DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TaxCodeDeterminationTCDKeyField Add();

        /// ToXMLFile method
        [DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// ToXMLString method
        [DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string ToXMLString();

        /// GetXMLSchema method
        [DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string GetXMLSchema();

        /// Remove method
        [DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);

        /// Gets an IEnumerator interface for the collection.
        [DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
	}
	
	/// <summary>
	/// The TaxCodeDeterminationTCDParamsClass type enables the generation and management of the parameters necessary for the TaxCodeDetermination service.
	/// </summary>
	[ComImport, Guid("C3CF4DCE-E545-40A0-AE55-571C86D1B069"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class TaxCodeDeterminationTCDParamsClass : ITaxCodeDeterminationTCDParams, TaxCodeDeterminationTCDParams
	{
        /// ToXMLFile method
        [DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// ToXMLString method
        [DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string ToXMLString();

        /// GetXMLSchema method
        [DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string GetXMLSchema();

        /// FromXMLFile method
        [DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// FromXMLString method
        [DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
	
	/// <summary>
	/// Provides access to the TaxCodeDeterminationTCDPeriod type to manage a single period for the TaxCodeDetermination service.
	/// </summary>
	[ComImport, Guid("9103B837-CE50-4C40-A8DE-6D5FD247C83F"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class TaxCodeDeterminationTCDPeriodClass : ITaxCodeDeterminationTCDPeriod, TaxCodeDeterminationTCDPeriod
	{
        /// ToXMLFile method
        [DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// ToXMLString method
        [DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string ToXMLString();

        /// GetXMLSchema method
        [DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string GetXMLSchema();

        /// FromXMLFile method
        [DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// FromXMLString method
        [DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
	
	/// <summary>
	/// The TaxCodeDeterminationTCDPeriodsClass type serves as a container for TaxCodeDeterminationTCDPeriod objects.
	/// </summary>
	[ComImport, Guid("6D4119E9-0823-45BB-9A9B-27083017A60C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
	public class TaxCodeDeterminationTCDPeriodsClass : ITaxCodeDeterminationTCDPeriods, TaxCodeDeterminationTCDPeriods, System.Collections.IEnumerable
	{
        /// Item method
        [DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TaxCodeDeterminationTCDPeriod Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);

        /// Add method
        [DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TaxCodeDeterminationTCDPeriod Add();

        /// ToXMLFile method
        [DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// ToXMLString method
        [DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string ToXMLString();

        /// GetXMLSchema method
        [DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string GetXMLSchema();

        /// Remove method
        [DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);

        /// Gets an IEnumerator interface for the collection.
        [DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
	}
	
	/// <summary>
	/// Used by the read property TaxCodeDeterminationTCDByUsage.TcdUsageType.
	/// </summary>
	[Guid("55380723-6BA9-4D7C-AD4C-F55BCCD67BCB")]
	public enum TaxCodeDeterminationTCDByUsageTypeEnum
	{
		/// <summary>
		/// Standard enumeration property value.
		/// </summary>
		tcdbutDefaultSales = 0, 

		/// <summary>
		/// Standard enumeration property value.
		/// </summary>
		tcdbutDefaultPurchase = 1, 

		/// <summary>
		/// Standard enumeration property value.
		/// </summary>
		tcdbutLine = 2
	}
	
	/// <summary>
	/// Used by the read property TaxCodeDeterminationTCDDefaultWT.Type.
	/// </summary>
	[Guid("EFBFB0EC-DDBA-47BF-BA67-7FFF02EB4F52")]
	public enum TaxCodeDeterminationTCDDefaultWTTypeEnum
	{
		/// <summary>
		/// Standard enumeration property value.
		/// </summary>
		tcddwttDefaultSales = 0, 

		/// <summary>
		/// Standard enumeration property value.
		/// </summary>
		tcddwttDefaultPurchase = 1, 

		/// <summary>
		/// Standard enumeration property value.
		/// </summary>
		tcddwttLine = 2
	}
	
	/// <summary>
	/// Used by the read property TaxCodeDeterminationTCD.TcdType.
	/// </summary>
	[Guid("609C7009-A7E6-40E4-AA66-6C87F85B3735")]
	public enum TaxCodeDeterminationTCDTypeEnum
	{
		/// <summary>
		/// Standard enumeration property value.
		/// </summary>
		tcdtMaterialItem = 0, 

		/// <summary>
		/// Standard enumeration property value.
		/// </summary>
		tcdtServiceItem = 1, 

		/// <summary>
		/// Standard enumeration property value.
		/// </summary>
		tcdtServiceDocument = 2, 

		/// <summary>
		/// Standard enumeration property value.
		/// </summary>
		tcdtWithholdingTax = 3
	}
}
