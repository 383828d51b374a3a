/*
 * Declares managed bindings for COM objects that handle financial years, fiscal printers, and
 * fixed-asset values and end balances, so C# can call them through vtables or through IDispatch.
 * Each object is a triple: an empty interface whose CoClass attribute makes `new` work, an
 * I-prefixed dual interface whose member order and DispIds must match the server, and an extern
 * class whose calls the runtime forwards to the COM object. A service hands out data objects
 * through GetDataInterface with an enum selector, or from XML given as a file name or string, and
 * its operations take and return those objects. In the financial-year and fiscal-printer services,
 * Add returns a Params object, Get and Delete take one, and the list call returns a collection
 * whose Item and enumerator yield them. The single-record data objects declared here read and
 * write their content only through ToXML and FromXML calls.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace SAPbobsCOM{
	/// <summary>
	/// Declares no members of its own; because of CoClass, `new FinancialYearsService()` creates a
	/// FinancialYearsServiceClass and returns it typed as this interface.
	/// </summary>
	[Guid("1870838E-C4B4-4ACB-A0F8-FD98EE7673F6")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
	[CoClass(typeof(FinancialYearsServiceClass))]
	public interface FinancialYearsService : IFinancialYearsService{}
	/// <summary>
	/// Dual interface: early-bound calls use the vtable slot given by each method's position, and
	/// late-bound calls use the DispId, so reordering members or changing DispIds breaks calls into
	/// the server.
	/// </summary>
	[Guid("1870838E-C4B4-4ACB-A0F8-FD98EE7673F6")]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate|TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)))]
	[ComImport]
	public interface IFinancialYearsService
	{
		/// <summary>
		/// The enum is sent as its integer value and the result comes back as a bare IDispatch
		/// typed object, so the caller must cast it to the interface matching the value asked for.
		/// </summary>
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetDataInterface(
			[In] FinancialYearsServiceDataInterfaces enumMSDI);
	
		/// <summary>
		/// The file name is marshaled as a BSTR and read by the COM server, not by .NET, so a
		/// relative path is resolved in the server's context.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetDataInterfaceFromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		/// <summary>
		/// Same as the file overload but the XML text itself travels as a BSTR; the result again
		/// has to be cast by the caller.
		/// </summary>
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetDataInterfaceFromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXMLString);
	
		/// <summary>
		/// The returned FinancialYearParams is the key object that GetFinancialYear and
		/// DeleteFinancialYear accept, so callers keep it to reach the new record again.
		/// </summary>
		[DispId(10)]
		FinancialYearParams AddFinancialYear(
			[MarshalAs(UnmanagedType.Interface), In] FinancialYear pIFinancialYear);
	
		/// <summary>
		/// Takes the whole FinancialYear object rather than a Params key, so the record to change
		/// has to be identified by the data inside it.
		/// </summary>
		[DispId(11)]
		void UpdateFinancialYear(
			[MarshalAs(UnmanagedType.Interface), In] FinancialYear pIFinancialYear);
	
		/// <summary>
		/// Identifies the record only through the Params object, such as one returned by
		/// AddFinancialYear or taken from GetFinancialYearList.
		/// </summary>
		[DispId(12)]
		void DeleteFinancialYear(
			[MarshalAs(UnmanagedType.Interface), In] FinancialYearParams pIFinancialYearParams);
	
		/// <summary>
		/// Reads one record by key; the FinancialYear it returns is the type UpdateFinancialYear
		/// accepts, giving a read, change, write round trip.
		/// </summary>
		[DispId(13)]
		FinancialYear GetFinancialYear(
			[MarshalAs(UnmanagedType.Interface), In] FinancialYearParams pIFinancialYearParams);
	
		/// <summary>
		/// Returns a FinancialYearsParams collection whose Item and enumerator yield
		/// FinancialYearParams keys usable with GetFinancialYear and DeleteFinancialYear.
		/// </summary>
		[DispId(14)]
		FinancialYearsParams GetFinancialYearList();
	}
	/// <summary>
	/// Creatable COM class; its Guid is the CLSID used at creation, and with
	/// ClassInterfaceType.None no class interface is generated, so every call goes through
	/// IFinancialYearsService.
	/// </summary>
	[Guid("1870838E-C4B4-4ACB-A0F8-FD98EE7673F6")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class FinancialYearsServiceClass : IFinancialYearsService, FinancialYearsService
	{
		/// <summary>
		/// InternalCall extern members have no managed body; the runtime dispatches each call to
		/// the underlying COM object, and the DispIds here repeat the interface's.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterface(
			[In] FinancialYearsServiceDataInterfaces enumMSDI);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterfaceFromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterfaceFromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXMLString);
	
		/// <summary>
		/// MarshalAs Interface hands back the COM pointer wrapped as the FinancialYearParams
		/// interface rather than as a late-bound object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FinancialYearParams AddFinancialYear(
			[MarshalAs(UnmanagedType.Interface), In] FinancialYear pIFinancialYear);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
		public virtual extern void UpdateFinancialYear(
			[MarshalAs(UnmanagedType.Interface), In] FinancialYear pIFinancialYear);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
		public virtual extern void DeleteFinancialYear(
			[MarshalAs(UnmanagedType.Interface), In] FinancialYearParams pIFinancialYearParams);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FinancialYear GetFinancialYear(
			[MarshalAs(UnmanagedType.Interface), In] FinancialYearParams pIFinancialYearParams);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FinancialYearsParams GetFinancialYearList();
	}
	/// <summary>
	/// Members take implicit values 0, 1 and 2 and are passed to GetDataInterface as those numbers,
	/// so inserting or reordering members changes what the server is asked for.
	/// </summary>
	[Guid("91C86983-5770-4472-9807-604B03F00BEF")]
	public enum FinancialYearsServiceDataInterfaces
	{
		fysFinancialYear,
		fysFinancialYearsParams,
		/// <summary>
		/// Value 2 here: GetDataInterface(fysFinancialYearParams) sends 2 to the server.
		/// </summary>
		fysFinancialYearParams,
	}
	/// <summary>
	/// Collection interface; DefaultMember marks Item as the default member for COM clients, and
	/// IEnumerable lets C# foreach over it.
	/// </summary>
	[Guid("41CE0964-B3EC-45D0-AB38-D1D70788750E")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FAggregatable|TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
	[CoClass(typeof(FinancialYearsParamsClass))]
	public interface FinancialYearsParams : IFinancialYearsParams, IEnumerable{}
	[Guid("41CE0964-B3EC-45D0-AB38-D1D70788750E")]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate|TypeLibTypeFlags.FAggregatable|TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)))]
	[ComImport, DefaultMember("Item")]
	public interface IFinancialYearsParams : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enum slot; the custom marshaler wraps the COM enumerator
		/// so it can be used as a .NET IEnumerator. `new` hides IEnumerable.GetEnumerator so this
		/// marshaled form is the one declared.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted|TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 is the default-value slot; the index is marshaled as a VARIANT, so the object
		/// passed in must hold a type the server accepts as an index.
		/// </summary>
		[DispId(0)]
		FinancialYearParams Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
		/// <summary>
		/// Takes no arguments and returns the FinancialYearParams it produced; that returned object
		/// is the caller's only handle to it.
		/// </summary>
		[DispId(2)]
		FinancialYearParams Add();
		/// <summary>
		/// Writes the collection's XML to a file, with the name marshaled as a BSTR; the collection
		/// has no FromXML counterpart here.
		/// </summary>
		[DispId(3)]
		void ToXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		/// <summary>
		/// Returns the same XML as ToXMLFile but as a string.
		/// </summary>
		[DispId(4)]
		string ToXMLString();
		/// <summary>
		/// Returns the schema text as a string, which can be used to check XML before passing it to
		/// the FromXML methods of the matching objects.
		/// </summary>
		[DispId(5)]
		string GetXMLSchema();
	}
	/// <summary>
	/// Class side of the collection; it lists IEnumerable so the marshaled GetEnumerator also
	/// serves foreach.
	/// </summary>
	[Guid("41CE0964-B3EC-45D0-AB38-D1D70788750E")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
	public class FinancialYearsParamsClass : IFinancialYearsParams, FinancialYearsParams, IEnumerable
	{
		/// <summary>
		/// Carries only FRestricted, while the interface declaration also has FHidden; both map to
		/// the same DispId -4 slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FinancialYearParams Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FinancialYearParams Add();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern void ToXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
	}
	/// <summary>
	/// The key object for one financial year; CoClass lets callers create it with `new`, and it can
	/// also come from GetDataInterface.
	/// </summary>
	[Guid("81305C7E-36A1-4336-A7D6-FEDB889A790B")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
	[CoClass(typeof(FinancialYearParamsClass))]
	public interface FinancialYearParams : IFinancialYearParams{}
	/// <summary>
	/// Exposes only XML serialization, so fields are set by FromXMLFile or FromXMLString and read
	/// back by ToXMLFile or ToXMLString.
	/// </summary>
	[Guid("81305C7E-36A1-4336-A7D6-FEDB889A790B")]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate|TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)))]
	[ComImport]
	public interface IFinancialYearParams
	{
		[DispId(1)]
		void ToXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[DispId(2)]
		string ToXMLString();
		[DispId(3)]
		string GetXMLSchema();
		/// <summary>
		/// Loads content from an XML file named as a BSTR; the layout is described by GetXMLSchema.
		/// </summary>
		[DispId(4)]
		void FromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		/// <summary>
		/// Loads content from XML text; pairs with ToXMLString for a round trip through a string.
		/// </summary>
		[DispId(5)]
		void FromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXML);
	}
	/// <summary>
	/// Creatable class for FinancialYearParams; calls route through IFinancialYearParams as with
	/// the other classes here.
	/// </summary>
	[Guid("81305C7E-36A1-4336-A7D6-FEDB889A790B")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class FinancialYearParamsClass : IFinancialYearParams, FinancialYearParams
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void ToXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern void FromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		public virtual extern void FromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXML);
	}
	/// <summary>
	/// A fiscal printer record object; it is the type that GetFiscalPrinter returns and
	/// AddFiscalPrinter and UpdateFiscalPrinter take.
	/// </summary>
	[Guid("45AB7F3E-1623-4EF8-8901-6BB66BA6A03D")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
	[CoClass(typeof(FiscalPrinterClass))]
	public interface FiscalPrinter : IFiscalPrinter{}
	/// <summary>
	/// Same five-method XML shape and DispIds 1 to 5 as IFinancialYearParams, but a distinct IID,
	/// so the two cannot be cast to each other.
	/// </summary>
	[Guid("45AB7F3E-1623-4EF8-8901-6BB66BA6A03D")]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate|TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)))]
	[ComImport]
	public interface IFiscalPrinter
	{
		[DispId(1)]
		void ToXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[DispId(2)]
		string ToXMLString();
		[DispId(3)]
		string GetXMLSchema();
		[DispId(4)]
		void FromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[DispId(5)]
		void FromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXML);
	}
	/// <summary>
	/// Creatable class; its methods forward to the COM object in the same order as IFiscalPrinter.
	/// </summary>
	[Guid("45AB7F3E-1623-4EF8-8901-6BB66BA6A03D")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class FiscalPrinterClass : IFiscalPrinter, FiscalPrinter
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void ToXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern void FromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		public virtual extern void FromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXML);
	}
	/// <summary>
	/// Creating this with `new` yields a FiscalPrinterServiceClass through the CoClass attribute.
	/// </summary>
	[Guid("51FD2E4E-6BB3-4E4A-9F62-1E95AFAC16A4")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
	[CoClass(typeof(FiscalPrinterServiceClass))]
	public interface FiscalPrinterService : IFiscalPrinterService{}
	/// <summary>
	/// Member order differs from IFinancialYearsService: Get is DispId 10 and Add is 11 here, so
	/// DispIds cannot be carried over between the services.
	/// </summary>
	[Guid("51FD2E4E-6BB3-4E4A-9F62-1E95AFAC16A4")]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate|TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)))]
	[ComImport]
	public interface IFiscalPrinterService
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetDataInterface(
			[In] FiscalPrinterServiceDataInterfaces enumMSDI);
	
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetDataInterfaceFromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetDataInterfaceFromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXMLString);
	
		/// <summary>
		/// Reads one printer record by the key held in a FiscalPrinterParams.
		/// </summary>
		[DispId(10)]
		FiscalPrinter GetFiscalPrinter(
			[MarshalAs(UnmanagedType.Interface), In] FiscalPrinterParams pIFiscalPrinterParams);
	
		/// <summary>
		/// Returns the FiscalPrinterParams key for the added printer, which GetFiscalPrinter and
		/// DeleteFiscalPrinter accept.
		/// </summary>
		[DispId(11)]
		FiscalPrinterParams AddFiscalPrinter(
			[MarshalAs(UnmanagedType.Interface), In] FiscalPrinter pIFiscalPrinter);
	
		/// <summary>
		/// Takes the full FiscalPrinter object, typically one obtained from GetFiscalPrinter and
		/// then changed through FromXMLString.
		/// </summary>
		[DispId(12)]
		void UpdateFiscalPrinter(
			[MarshalAs(UnmanagedType.Interface), In] FiscalPrinter pIFiscalPrinter);
	
		/// <summary>
		/// Identifies the printer only through the Params key, as returned by AddFiscalPrinter or
		/// listed by GetFiscalPrinterList.
		/// </summary>
		[DispId(13)]
		void DeleteFiscalPrinter(
			[MarshalAs(UnmanagedType.Interface), In] FiscalPrinterParams pIFiscalPrinterParams);
	
		/// <summary>
		/// Returns a FiscalPrintersParams collection whose entries are FiscalPrinterParams keys.
		/// </summary>
		[DispId(14)]
		FiscalPrintersParams GetFiscalPrinterList();
	}
	/// <summary>
	/// Creatable class behind FiscalPrinterService; each extern member keeps the interface's
	/// DispId.
	/// </summary>
	[Guid("51FD2E4E-6BB3-4E4A-9F62-1E95AFAC16A4")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class FiscalPrinterServiceClass : IFiscalPrinterService, FiscalPrinterService
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterface(
			[In] FiscalPrinterServiceDataInterfaces enumMSDI);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterfaceFromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterfaceFromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXMLString);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FiscalPrinter GetFiscalPrinter(
			[MarshalAs(UnmanagedType.Interface), In] FiscalPrinterParams pIFiscalPrinterParams);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FiscalPrinterParams AddFiscalPrinter(
			[MarshalAs(UnmanagedType.Interface), In] FiscalPrinter pIFiscalPrinter);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
		public virtual extern void UpdateFiscalPrinter(
			[MarshalAs(UnmanagedType.Interface), In] FiscalPrinter pIFiscalPrinter);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		public virtual extern void DeleteFiscalPrinter(
			[MarshalAs(UnmanagedType.Interface), In] FiscalPrinterParams pIFiscalPrinterParams);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FiscalPrintersParams GetFiscalPrinterList();
	}
	/// <summary>
	/// Implicit values 0, 1 and 2 are sent to GetDataInterface; fpsFiscalPrinterParams is 2.
	/// </summary>
	[Guid("90216CA8-F0C8-4B1B-9E47-548B1B518DA8")]
	public enum FiscalPrinterServiceDataInterfaces
	{
		fpsFiscalPrinter,
		fpsFiscalPrintersParams,
		fpsFiscalPrinterParams,
	}
	/// <summary>
	/// Collection of fiscal printer keys; Item is the default member and foreach works through
	/// IEnumerable.
	/// </summary>
	[Guid("A17FA640-7FAC-453E-A20A-C0F3DEC56DEC")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FAggregatable|TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
	[CoClass(typeof(FiscalPrintersParamsClass))]
	public interface FiscalPrintersParams : IFiscalPrintersParams, IEnumerable{}
	[Guid("A17FA640-7FAC-453E-A20A-C0F3DEC56DEC")]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate|TypeLibTypeFlags.FAggregatable|TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)))]
	[ComImport, DefaultMember("Item")]
	public interface IFiscalPrintersParams : IEnumerable
	{
		/// <summary>
		/// Standard new-enum DispId -4 with the enumerator marshaler, hiding
		/// IEnumerable.GetEnumerator so this marshaled form is the one used.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted|TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		/// <summary>
		/// The index goes to the server as a VARIANT; the result is one FiscalPrinterParams key.
		/// </summary>
		[DispId(0)]
		FiscalPrinterParams Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
		/// <summary>
		/// Takes no arguments and returns a FiscalPrinterParams; as with the financial-year
		/// collection, the returned object is the caller's handle to it.
		/// </summary>
		[DispId(2)]
		FiscalPrinterParams Add();
		[DispId(3)]
		void ToXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[DispId(4)]
		string ToXMLString();
		[DispId(5)]
		string GetXMLSchema();
	}
	/// <summary>
	/// Class side of the printer-key collection; its GetEnumerator satisfies both the COM interface
	/// and IEnumerable.
	/// </summary>
	[Guid("A17FA640-7FAC-453E-A20A-C0F3DEC56DEC")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
	public class FiscalPrintersParamsClass : IFiscalPrintersParams, FiscalPrintersParams, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FiscalPrinterParams Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FiscalPrinterParams Add();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern void ToXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
	}
	/// <summary>
	/// Key object for one fiscal printer, creatable with `new` or obtained from the service.
	/// </summary>
	[Guid("E349FE56-AAD0-4539-822C-05E3D02AD690")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
	[CoClass(typeof(FiscalPrinterParamsClass))]
	public interface FiscalPrinterParams : IFiscalPrinterParams{}
	/// <summary>
	/// Only XML methods, so the key's content is set by FromXML calls before the object is passed
	/// to GetFiscalPrinter or DeleteFiscalPrinter.
	/// </summary>
	[Guid("E349FE56-AAD0-4539-822C-05E3D02AD690")]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate|TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)))]
	[ComImport]
	public interface IFiscalPrinterParams
	{
		[DispId(1)]
		void ToXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[DispId(2)]
		string ToXMLString();
		[DispId(3)]
		string GetXMLSchema();
		[DispId(4)]
		void FromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[DispId(5)]
		void FromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXML);
	}
	/// <summary>
	/// Creatable class; the extern methods forward to the COM object by DispIds 1 to 5.
	/// </summary>
	[Guid("E349FE56-AAD0-4539-822C-05E3D02AD690")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class FiscalPrinterParamsClass : IFiscalPrinterParams, FiscalPrinterParams
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void ToXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern void FromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		public virtual extern void FromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXML);
	}
	/// <summary>
	/// An end-balance record for a fixed asset; GetAssetEndBalance returns it and
	/// UpdateAssetEndBalance takes it back.
	/// </summary>
	[Guid("B65C6F63-31A2-4563-B1C9-284066FB71EF")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
	[CoClass(typeof(FixedAssetEndBalanceClass))]
	public interface FixedAssetEndBalance : IFixedAssetEndBalance{}
	/// <summary>
	/// Has the same XML-only shape as the other record objects, so balance values are changed by
	/// FromXMLString or FromXMLFile.
	/// </summary>
	[Guid("B65C6F63-31A2-4563-B1C9-284066FB71EF")]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate|TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)))]
	[ComImport]
	public interface IFixedAssetEndBalance
	{
		[DispId(1)]
		void ToXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[DispId(2)]
		string ToXMLString();
		[DispId(3)]
		string GetXMLSchema();
		[DispId(4)]
		void FromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[DispId(5)]
		void FromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXML);
	}
	/// <summary>
	/// Creatable class for the end balance; it can also be obtained through GetDataInterface with
	/// faisFixedAssetEndBalance.
	/// </summary>
	[Guid("B65C6F63-31A2-4563-B1C9-284066FB71EF")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class FixedAssetEndBalanceClass : IFixedAssetEndBalance, FixedAssetEndBalance
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void ToXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern void FromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		public virtual extern void FromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXML);
	}
	/// <summary>
	/// Creating this with `new` yields a FixedAssetItemsServiceClass through the CoClass attribute.
	/// </summary>
	[Guid("63C56181-2373-43BA-A08C-FC56A688C061")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
	[CoClass(typeof(FixedAssetItemsServiceClass))]
	public interface FixedAssetItemsService : IFixedAssetItemsService{}
	/// <summary>
	/// Unlike the other services it has no Add or Delete: it lists asset values, reads an end
	/// balance and writes one back, each keyed by a FixedAssetValuesParams.
	/// </summary>
	[Guid("63C56181-2373-43BA-A08C-FC56A688C061")]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate|TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)))]
	[ComImport]
	public interface IFixedAssetItemsService
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetDataInterface(
			[In] FixedAssetItemsServiceDataInterfaces enumMSDI);
	
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetDataInterfaceFromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetDataInterfaceFromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXMLString);
	
		/// <summary>
		/// Takes a FixedAssetValuesParams as the query and returns the matching values as a
		/// FixedAssetValuesParamsCollection.
		/// </summary>
		[DispId(10)]
		FixedAssetValuesParamsCollection GetAssetValuesList(
			[MarshalAs(UnmanagedType.Interface), In] FixedAssetValuesParams pIFixedAssetValuesParams);
	
		/// <summary>
		/// Uses the same FixedAssetValuesParams key as the list call and returns a
		/// FixedAssetEndBalance.
		/// </summary>
		[DispId(11)]
		FixedAssetEndBalance GetAssetEndBalance(
			[MarshalAs(UnmanagedType.Interface), In] FixedAssetValuesParams pIFixedAssetValuesParams);
	
		/// <summary>
		/// Argument order matters: the key comes first and the balance second, so the same key used
		/// with GetAssetEndBalance can be passed back with the changed balance.
		/// </summary>
		[DispId(12)]
		void UpdateAssetEndBalance(
			[MarshalAs(UnmanagedType.Interface), In] FixedAssetValuesParams pIFixedAssetValuesParams, 
			[MarshalAs(UnmanagedType.Interface), In] FixedAssetEndBalance pIFixedAssetEndBalance);
	}
	/// <summary>
	/// Creatable class; its extern members forward to the COM object in interface order.
	/// </summary>
	[Guid("63C56181-2373-43BA-A08C-FC56A688C061")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class FixedAssetItemsServiceClass : IFixedAssetItemsService, FixedAssetItemsService
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterface(
			[In] FixedAssetItemsServiceDataInterfaces enumMSDI);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterfaceFromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterfaceFromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXMLString);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FixedAssetValuesParamsCollection GetAssetValuesList(
			[MarshalAs(UnmanagedType.Interface), In] FixedAssetValuesParams pIFixedAssetValuesParams);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FixedAssetEndBalance GetAssetEndBalance(
			[MarshalAs(UnmanagedType.Interface), In] FixedAssetValuesParams pIFixedAssetValuesParams);
	
		/// <summary>
		/// Both arguments are marshaled as COM interface pointers in the same order as the
		/// interface method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
		public virtual extern void UpdateAssetEndBalance(
			[MarshalAs(UnmanagedType.Interface), In] FixedAssetValuesParams pIFixedAssetValuesParams, 
			[MarshalAs(UnmanagedType.Interface), In] FixedAssetEndBalance pIFixedAssetEndBalance);
	}
	/// <summary>
	/// Implicit values run 0 to 3; for example faisFixedAssetEndBalance is 3, which
	/// GetDataInterface sends to the server.
	/// </summary>
	[Guid("F8910009-C516-4545-94AF-865588690800")]
	public enum FixedAssetItemsServiceDataInterfaces
	{
		faisFixedAssetValues,
		faisFixedAssetValuesCollection,
		faisFixedAssetValuesParams,
		faisFixedAssetEndBalance,
	}
	/// <summary>
	/// An asset-values record object; CoClass lets callers create it with `new`.
	/// </summary>
	[Guid("FAC2D191-0CCB-4516-BE85-85386775AA84")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
	[CoClass(typeof(FixedAssetValuesClass))]
	public interface FixedAssetValues : IFixedAssetValues{}
	/// <summary>
	/// Content moves only through the XML methods, with GetXMLSchema giving the schema for FromXML
	/// input.
	/// </summary>
	[Guid("FAC2D191-0CCB-4516-BE85-85386775AA84")]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate|TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)))]
	[ComImport]
	public interface IFixedAssetValues
	{
		[DispId(1)]
		void ToXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[DispId(2)]
		string ToXMLString();
		[DispId(3)]
		string GetXMLSchema();
		[DispId(4)]
		void FromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[DispId(5)]
		void FromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXML);
	}
	/// <summary>
	/// Creatable class for FixedAssetValues; calls go through IFixedAssetValues as with the other
	/// classes here.
	/// </summary>
	[Guid("FAC2D191-0CCB-4516-BE85-85386775AA84")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class FixedAssetValuesClass : IFixedAssetValues, FixedAssetValues
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void ToXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern void FromXMLFile(
			[MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
	
		/// <summary>
		/// Loads the record from an XML string marshaled as a BSTR; the COM server parses it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		public virtual extern void FromXMLString(
			[MarshalAs(UnmanagedType.BStr), In] string bstrXML);
	}
}
