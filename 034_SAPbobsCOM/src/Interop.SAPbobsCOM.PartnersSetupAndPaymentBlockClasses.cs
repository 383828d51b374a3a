/*
 * Declares managed wrappers for COM coclasses that cover partner setups, a path admin object,
 * payment amounts, payment business-partner codes and payment blocks. Every method is an extern
 * InternalCall stub, so the runtime forwards each call to the underlying COM object, and a failing
 * HRESULT comes back as an exception. Each service class hands out data objects through
 * GetDataInterface. Add takes a full record and returns its params object, Get turns a params
 * object back into the record, and GetList returns a params collection whose Item and enumerator
 * yield single params objects. Most data types also read or write themselves as XML strings or
 * files.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{

	/// <summary>
	/// COM-created collection of PartnersSetupParams. DefaultMember("Item") together with DispId(0)
	/// on Item makes Item the default member, so indexer-style access from late-bound callers
	/// resolves to it. ClassInterface 0 means no extra class interface is generated; callers reach
	/// members through the implemented interfaces.
	/// </summary>
	[ComImport, ClassInterface((short) 0), DefaultMember("Item"), TypeLibType((short) 2), Guid("A64105B1-0FB5-47EA-852E-A9975E5A5722")]
	public class PartnersSetupsParamsClass : IPartnersSetupsParams, PartnersSetupsParams, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enum dispatch number, and the custom marshaler wraps the
		/// COM enumerator as a .NET IEnumerator, which lets foreach work over the collection.
		/// TypeLibFunc 1 marks the member restricted, hiding it from type-library browsers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// The index is marshaled as a VARIANT, so any boxed value can be passed. Whether a number,
		/// a key or an out-of-range value is accepted is decided by the COM object, and a rejection
		/// surfaces as an exception rather than a null.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern PartnersSetupParams Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);

		/// <summary>
		/// Returns the newly created element so the caller can fill it in. The element is not
		/// passed in.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern PartnersSetupParams Add();

		/// <summary>
		/// Writes the whole collection as XML to the named file. The path is sent as a BSTR with no
		/// managed-side check.
		/// </summary>
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string ToXMLString();

		/// <summary>
		/// Returns the schema describing the XML that ToXMLString and ToXMLFile produce.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetXMLSchema();
	}

	/// <summary>
	/// Service for partner setup records. The first three members build data objects, and DispIds
	/// 10 to 14 are the create, update, delete, read and list operations.
	/// </summary>
	[ComImport, ClassInterface((short) 0), Guid("15DB95C7-BC17-4B52-94E3-E8D252DB6F03"), TypeLibType((short) 2)]
	public class PartnersSetupsServiceClass : IPartnersSetupsService, PartnersSetupsService
	{
		/// <summary>
		/// Returns a plain IDispatch object, so the caller must cast it to the type that the chosen
		/// enum member stands for. The enum value is passed as its underlying integer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetDataInterface([In] PartnersSetupsServiceDataInterfaces enumMSDI);

		/// <summary>
		/// Builds a data object from XML in a file, like GetDataInterface but preloaded. The string
		/// overload below does the same from XML text.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetDataInterfaceFromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetDataInterfaceFromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXMLString);

		/// <summary>
		/// Sends a complete PartnersSetup and returns the params object that identifies the stored
		/// record. Keep that object for later Get or Delete calls.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern PartnersSetupParams Add([In, MarshalAs(UnmanagedType.Interface)] PartnersSetup pIPartnersSetup);

		/// <summary>
		/// Takes the full record, not a params object, so the record must already carry whatever
		/// identifies it.
		/// </summary>
		[DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] PartnersSetup pIPartnersSetup);

		/// <summary>
		/// Deletion is keyed by a params object, such as one returned from Add or taken from
		/// GetList.
		/// </summary>
		[DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Delete([In, MarshalAs(UnmanagedType.Interface)] PartnersSetupParams pIPartnersSetupParams);

		/// <summary>
		/// Reverse of Add: resolves a params object to the full PartnersSetup record.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern PartnersSetup Get([In, MarshalAs(UnmanagedType.Interface)] PartnersSetupParams pIPartnersSetupParams);

		/// <summary>
		/// Returns the collection type declared above, whose elements are the same params objects
		/// that Get and Delete accept.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern PartnersSetupsParams GetList();
	}

	/// <summary>
	/// Selector passed to PartnersSetupsService.GetDataInterface to choose which kind of data
	/// object comes back.
	/// </summary>
	[Guid("64087CF9-67CB-42FD-A52A-9631051EA170")]
	public enum PartnersSetupsServiceDataInterfaces
	{
		/// <summary>
		/// No explicit values are given, so the members are numbered 0, 1 and 2 in order, and that
		/// integer is what reaches COM. Reordering the members would change which object is
		/// requested.
		/// </summary>
		pssPartnersSetup,
		pssPartnersSetupsParams,
		pssPartnersSetupParams
	}

	/// <summary>
	/// Single data object with no service or collection members of its own. It only offers XML
	/// export through ToXMLFile, ToXMLString and GetXMLSchema, and XML import through FromXMLFile
	/// and FromXMLString.
	/// </summary>
	[ComImport, TypeLibType((short) 2), Guid("3FE3132C-CA33-4338-A4C7-140952E59D31"), ClassInterface((short) 0)]
	public class PathAdminClass : IPathAdmin, PathAdmin
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
		public virtual extern string ToXMLString();

		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetXMLSchema();

		/// <summary>
		/// Loads this object's fields from an XML file. FromXMLString does the same from text, and
		/// malformed input fails inside the COM object and surfaces as an exception.
		/// </summary>
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
		public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}

	/// <summary>
	/// Element type of PaymentAmountParamsCollection. Like PathAdmin, it exposes only the five XML
	/// import and export members.
	/// </summary>
	[ComImport, ClassInterface((short) 0), Guid("18162F38-3807-470F-ABD9-596F357CEE4A"), TypeLibType((short) 2)]
	public class PaymentAmountParamsClass : IPaymentAmountParams, PaymentAmountParams
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
		public virtual extern string ToXMLString();

		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetXMLSchema();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
		public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}

	/// <summary>
	/// Collection of PaymentAmountParams with the same shape as PartnersSetupsParamsClass: a
	/// default Item member, an enumerator for foreach, Add, and XML export.
	/// </summary>
	[ComImport, DefaultMember("Item"), Guid("6F63EAFD-BA86-4D0B-9D5A-BD4EBB8D1655"), TypeLibType((short) 2), ClassInterface((short) 0)]
	public class PaymentAmountParamsCollectionClass : IPaymentAmountParamsCollection, PaymentAmountParamsCollection, IEnumerable
	{
		/// <summary>
		/// Same marshaling as the other enumerators: the COM enumerator is exposed as a .NET
		/// IEnumerator, and DispId -4 is the standard new-enum number.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Because of DefaultMember, this is the member that indexer access calls. The VARIANT
		/// index is interpreted by the COM side.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
		public virtual extern PaymentAmountParams Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern PaymentAmountParams Add();

		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
		public virtual extern string ToXMLString();

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
		public virtual extern string GetXMLSchema();
	}

	/// <summary>
	/// Single data object with the five XML members only. The DispIds run from 1 to 5 in the same
	/// order as the other single objects in this namespace.
	/// </summary>
	[ComImport, TypeLibType((short) 2), Guid("ED0B9BFB-DA8B-4B52-AD48-07A300995EB7"), ClassInterface((short) 0)]
	public class PaymentBPCodeClass : IPaymentBPCode, PaymentBPCode
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
		public virtual extern string ToXMLString();

		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetXMLSchema();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
		public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}

	/// <summary>
	/// Full payment block record that PaymentBlocksService adds, updates and returns.
	/// </summary>
	[Guid("3D580E7A-74D7-48C1-854B-269EFC3B7F59"), TypeLibType((short) 2), ClassInterface((short) 0), ComImport]
	public class PaymentBlockClass : IPaymentBlock, PaymentBlock
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
		public virtual extern string ToXMLString();

		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetXMLSchema();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
		public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}

	/// <summary>
	/// Lightweight handle for a payment block. The service returns it from AddPaymentBlock and
	/// accepts it in GetPaymentBlock and DeletePaymentBlock.
	/// </summary>
	[Guid("07C983CC-2615-4105-A114-AB0094DBD192"), TypeLibType((short) 2), ComImport, ClassInterface((short) 0)]
	public class PaymentBlockParamsClass : IPaymentBlockParams, PaymentBlockParams
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string ToXMLString();

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
		public virtual extern string GetXMLSchema();

		[DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}

	/// <summary>
	/// List type returned by GetPaymentBlockList. It has the same collection pattern as the other
	/// params collections in this namespace.
	/// </summary>
	[Guid("9CE26B68-F839-4799-A385-D31DDAB92BEB"), ComImport, DefaultMember("Item"), TypeLibType((short) 2), ClassInterface((short) 0)]
	public class PaymentBlocksParamsClass : IPaymentBlocksParams, PaymentBlocksParams, IEnumerable
	{
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// In this declaration the In and MarshalAs attributes are listed in the other order, which
		/// has no effect. The index is still passed as a VARIANT.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
		public virtual extern PaymentBlockParams Item([MarshalAs(UnmanagedType.Struct), In] object vtIndex);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern PaymentBlockParams Add();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
		public virtual extern void ToXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);

		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string ToXMLString();

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
		public virtual extern string GetXMLSchema();
	}

	/// <summary>
	/// Service for payment blocks with the same structure as PartnersSetupsServiceClass, except
	/// that its operations carry the PaymentBlock name.
	/// </summary>
	[ComImport, ClassInterface((short) 0), TypeLibType((short) 2), Guid("4DBA16CD-1221-4A1F-90C3-E2472532E820")]
	public class PaymentBlocksServiceClass : IPaymentBlocksService, PaymentBlocksService
	{
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetDataInterface([In] PaymentBlocksServiceDataInterfaces enumMSDI);

		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetDataInterfaceFromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetDataInterfaceFromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXMLString);

		/// <summary>
		/// Stores the given PaymentBlock and returns the PaymentBlockParams that refers to it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
		public virtual extern PaymentBlockParams AddPaymentBlock([MarshalAs(UnmanagedType.Interface), In] PaymentBlock pIPaymentBlock);

		/// <summary>
		/// Writes back a full PaymentBlock. Like Update on the partner service, it takes the record
		/// itself rather than a params handle.
		/// </summary>
		[DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void UpdatePaymentBlock([MarshalAs(UnmanagedType.Interface), In] PaymentBlock pIPaymentBlock);

		[DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DeletePaymentBlock([In, MarshalAs(UnmanagedType.Interface)] PaymentBlockParams pIPaymentBlockParams);

		/// <summary>
		/// Looks up the full record for a params handle. An unknown handle is reported by the COM
		/// object as an exception.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern PaymentBlock GetPaymentBlock([MarshalAs(UnmanagedType.Interface), In] PaymentBlockParams pIPaymentBlockParams);

		/// <summary>
		/// Both attribute lines apply to the same method; their order does not matter. The return
		/// value is marshaled as an interface pointer to the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PaymentBlocksParams GetPaymentBlockList();
	}

	/// <summary>
	/// Selector for PaymentBlocksService.GetDataInterface, which returns an IDispatch object that
	/// the caller casts.
	/// </summary>
	[Guid("CD4ADBAE-0E84-452A-A1E6-7E67B2297B4F")]
	public enum PaymentBlocksServiceDataInterfaces
	{
		/// <summary>
		/// These members are implicitly numbered 0 to 2, in the same pattern as
		/// PartnersSetupsServiceDataInterfaces: the single record first, then the collection, then
		/// the params handle.
		/// </summary>
		pbsPaymentBlock,
		pbsPaymentBlocksParams,
		pbsPaymentBlockParams
	}
}
