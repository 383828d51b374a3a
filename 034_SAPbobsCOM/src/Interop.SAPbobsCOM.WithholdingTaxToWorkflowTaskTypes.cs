/*
 * Declares the managed COM interop surface for a group of withholding-tax, payment-wizard,
 * work-order and workflow-task objects from an external COM type library. Each object comes as a
 * pair: an empty interface whose CoClass attribute lets `new` on the interface create the COM
 * class, and a ComImport class whose extern methods carry no managed body, so the runtime forwards
 * every call to the COM object by its dispatch id. Strings cross the boundary as BSTRs, returned
 * objects as interface or IDispatch pointers, and collection indexes as VARIANTs. The two enums
 * are passed to the COM side as their plain integer values.
 */
namespace SAPbobsCOM
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Because of the CoClass attribute, `new WithholdingTaxData()` compiles to creating a
	/// WithholdingTaxDataClass instance and hands it back typed as this interface.
	/// </summary>
	[Guid("F00B2064-7046-4E6A-9286-1284170CFA80")]
	[ComImport]
	[CoClass(typeof(WithholdingTaxDataClass))]
	public interface WithholdingTaxData : IWithholdingTaxData
	{
	}

	/// <summary>
	/// ComImport with ClassInterfaceType.None means no class interface is generated; the Guid
	/// serves as the CLSID the runtime activates, and the members are reached through the
	/// implemented interfaces.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F00B2064-7046-4E6A-9286-1284170CFA80")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class WithholdingTaxDataClass : IWithholdingTaxData, WithholdingTaxData
	{
		/// <summary>
		/// InternalCall with extern means there is no managed body; DispId 20 is the dispatch id
		/// late-bound callers use, and LineNum crosses as a plain 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern void SetCurrentLine(int LineNum);

		/// <summary>
		/// Returns void, so any status from the COM side can only surface as an exception raised by
		/// the interop layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void Add();
	}

	/// <summary>
	/// Same shape as the WithholdingTaxData pair, but its own Guid makes `new` activate a different
	/// COM class.
	/// </summary>
	[Guid("334EDAD6-6DAA-4F21-94EE-70DA1626FD18")]
	[ComImport]
	[CoClass(typeof(WithholdingTaxDataWTXClass))]
	public interface WithholdingTaxDataWTX : IWithholdingTaxDataWTX
	{
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("334EDAD6-6DAA-4F21-94EE-70DA1626FD18")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class WithholdingTaxDataWTXClass : IWithholdingTaxDataWTX, WithholdingTaxDataWTX
	{
		/// <summary>
		/// Uses the same dispatch ids 20 and 21 as the other line objects; dispatch ids are scoped
		/// to each interface, so the reuse does not clash.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern void SetCurrentLine(int LineNum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void Add();
	}

	/// <summary>
	/// Unlike the two interfaces above, this one also carries FCanCreate, but creation still goes
	/// through the CoClass named here.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("95AF3307-477A-4189-A934-CC32F18264F7")]
	[ComImport]
	[CoClass(typeof(WithholdingTaxLinesClass))]
	public interface WithholdingTaxLines : IWithholdingTaxLines
	{
	}

	[ComImport]
	[Guid("95AF3307-477A-4189-A934-CC32F18264F7")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class WithholdingTaxLinesClass : IWithholdingTaxLines, WithholdingTaxLines
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern void SetCurrentLine(int LineNum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void Add();
	}

	/// <summary>
	/// Members have no explicit values, so wt_VatWithholding is 0 and wt_IncomeTaxWithholding is 1;
	/// reordering or inserting members would change the numbers the COM side receives.
	/// </summary>
	[Guid("1FF13061-9F5A-433D-8C40-05E4A8099826")]
	public enum WithholdingTypeEnum
	{
		wt_VatWithholding,
		wt_IncomeTaxWithholding,
	}

	[Guid("504607C4-5214-4B3E-9D88-FD553F226B6E")]
	[ComImport]
	[CoClass(typeof(WitholdingTaxDefinitionServiceClass))]
	public interface WitholdingTaxDefinitionService : IWitholdingTaxDefinitionService
	{
	}

	[ComImport]
	[Guid("504607C4-5214-4B3E-9D88-FD553F226B6E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class WitholdingTaxDefinitionServiceClass : IWitholdingTaxDefinitionService, WitholdingTaxDefinitionService
	{
		/// <summary>
		/// The enum picks which data object to build, and the result is marshaled as IDispatch and
		/// typed object; the caller casts it, e.g. wtdsWTDCode (0) for the WTDCode that AddWTDCode
		/// accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterface([In] WitholdingTaxDefinitionServiceDataInterfaces enumMSDI);

		/// <summary>
		/// The file name crosses as a BSTR, and the result comes back as an untyped IDispatch
		/// object like GetDataInterface's.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterfaceFromXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		/// <summary>
		/// Takes the XML text itself rather than a path; the returned object still has to be cast
		/// by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterfaceFromXMLString([In] [MarshalAs(UnmanagedType.BStr)] string bstrXMLString);

		/// <summary>
		/// Takes a WTDCode and returns a WTDCodeParamsCollection, the same type Delete accepts, so
		/// the result of an add can be passed straight to a later delete.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern WTDCodeParamsCollection AddWTDCode([In] [MarshalAs(UnmanagedType.Interface)] WTDCode pIWTDCode);

		/// <summary>
		/// Returns nothing, so a failed update can only show up as an exception from the interop
		/// layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void UpdateWTDCode([In] [MarshalAs(UnmanagedType.Interface)] WTDCode pIWTDCode);

		/// <summary>
		/// Takes a whole params collection rather than a single WTDCode or WTDCodeParams.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void Delete([In] [MarshalAs(UnmanagedType.Interface)] WTDCodeParamsCollection pIWTDCodeParamsCollection);

		/// <summary>
		/// Lookup goes by a WTDCodeParams, which can be built with
		/// GetDataInterface(wtdsWTDCodeParams), value 12, and returns a full WTDCode.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern WTDCode Get([In] [MarshalAs(UnmanagedType.Interface)] WTDCodeParams pIWTDCodeParams);
	}

	/// <summary>
	/// Values run from 0 (wtdsWTDCode) to 12 (wtdsWTDCodeParams) in declaration order, mostly as
	/// collection/item pairs, e.g. wtdsWTDBPCollection is 5 and wtdsWTDBP is 6; the order must stay
	/// fixed because GetDataInterface sends the raw number.
	/// </summary>
	[Guid("4F2C9496-7CA8-4D52-B85F-F56039C5D74E")]
	public enum WitholdingTaxDefinitionServiceDataInterfaces
	{
		wtdsWTDCode,
		wtdsWTDEffectiveDateCollection,
		wtdsWTDEffectiveDate,
		wtdsWTDValueRangeCollection,
		wtdsWTDValueRange,
		wtdsWTDBPCollection,
		wtdsWTDBP,
		wtdsWTDItemCollection,
		wtdsWTDItem,
		wtdsWTDFreightCollection,
		wtdsWTDFreight,
		wtdsWTDCodeParamsCollection,
		wtdsWTDCodeParams,
	}

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("B5BF5462-BCF6-49F4-925B-510460F45EFC")]
	[ComImport]
	[CoClass(typeof(WizardPaymentMethodsClass))]
	public interface WizardPaymentMethods : IWizardPaymentMethods
	{
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("B5BF5462-BCF6-49F4-925B-510460F45EFC")]
	public class WizardPaymentMethodsClass : IWizardPaymentMethods, WizardPaymentMethods
	{
		/// <summary>
		/// Writes to the path given; DispIds 4 and 5 are not used by any member declared in this
		/// class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		/// <summary>
		/// The BSTR is passed in/out by reference, so the string variable can hold a different
		/// value after the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void SaveXML([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pbstrFileName);

		/// <summary>
		/// Returns the XML as a BSTR, which arrives as a managed string, in place of writing a
		/// file.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAsXML();

		/// <summary>
		/// Takes a string key and returns a bool, so a missing key can be told apart by the return
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern bool GetByKey([In] [MarshalAs(UnmanagedType.BStr)] string bstrCode);

		/// <summary>
		/// Returns the COM side's int result rather than void, as do Update and Remove below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern int Add();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern int Update();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern int Remove();
	}

	/// <summary>
	/// The line interface for work orders; `new WorkOrder_Lines()` activates WorkOrder_LinesClass
	/// through the CoClass.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("457F56A9-7F85-4ABF-91A4-5384A0CED40C")]
	[ComImport]
	[CoClass(typeof(WorkOrder_LinesClass))]
	public interface WorkOrder_Lines : IWorkOrder_Lines
	{
	}

	[ComImport]
	[Guid("457F56A9-7F85-4ABF-91A4-5384A0CED40C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class WorkOrder_LinesClass : IWorkOrder_Lines, WorkOrder_Lines
	{
		/// <summary>
		/// Here Add is DispId 1 and SetCurrentLine is DispId 3, unlike the 20 and 21 of the
		/// withholding line objects, so late-bound callers must use these ids for this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Add();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void SetCurrentLine(int LineNum);
	}

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("0C610415-1BAF-4B92-B485-23D9F3E5AA9E")]
	[ComImport]
	[CoClass(typeof(WorkOrdersClass))]
	public interface WorkOrders : IWorkOrders
	{
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("0C610415-1BAF-4B92-B485-23D9F3E5AA9E")]
	public class WorkOrdersClass : IWorkOrders, WorkOrders
	{
		/// <summary>
		/// Add, Update and Cancel return an int result, while SaveXML and SaveToFile return void.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern int Add();

		/// <summary>
		/// The key is an int here, unlike the string key taken by WizardPaymentMethods.GetByKey.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern bool GetByKey(int WkoKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern int Update();

		/// <summary>
		/// Same in/out BSTR pattern as WizardPaymentMethods.SaveXML, so the variable passed can be
		/// changed by the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void SaveXML([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string FileName);

		/// <summary>
		/// DispId 30 sits well apart from the 1–5 range used by the other members of this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern int Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAsXML();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
	}

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("5FE3FF7B-1E0C-4601-ACE1-C4D9F29F5EED")]
	[ComImport]
	[CoClass(typeof(WorkflowApprovalTaskListParamsClass))]
	public interface WorkflowApprovalTaskListParams : IWorkflowApprovalTaskListParams
	{
	}

	/// <summary>
	/// The five XML members give an XML round trip: ToXMLString/ToXMLFile write the current
	/// contents, FromXMLString/FromXMLFile load them, and GetXMLSchema returns the schema text.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("5FE3FF7B-1E0C-4601-ACE1-C4D9F29F5EED")]
	public class WorkflowApprovalTaskListParamsClass : IWorkflowApprovalTaskListParams, WorkflowApprovalTaskListParams
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void ToXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void FromXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void FromXMLString([In] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}

	[Guid("97F7D58E-3F4C-4936-A0D6-6124070C42B8")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[CoClass(typeof(WorkflowTaskClass))]
	[ComImport]
	public interface WorkflowTask : IWorkflowTask
	{
	}

	[ComImport]
	[Guid("97F7D58E-3F4C-4936-A0D6-6124070C42B8")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class WorkflowTaskClass : IWorkflowTask, WorkflowTask
	{
		/// <summary>
		/// Same five XML members and dispatch ids 1–5 as the params class above, so late-bound code
		/// can treat these workflow objects alike for XML.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void ToXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void FromXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void FromXMLString([In] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}

	/// <summary>
	/// DefaultMember("Item") makes Item the default member, so late-bound callers can index the
	/// collection without naming Item.
	/// </summary>
	[CoClass(typeof(WorkflowTaskCollectionClass))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("Item")]
	[ComImport]
	[Guid("A8CBF8D0-2487-4A81-97BC-58C92436C753")]
	public interface WorkflowTaskCollection : IWorkflowTaskCollection
	{
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("Item")]
	[Guid("A8CBF8D0-2487-4A81-97BC-58C92436C753")]
	public class WorkflowTaskCollectionClass : IWorkflowTaskCollection, WorkflowTaskCollection, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard id for a COM enumerator; the custom marshaler wraps the
		/// returned IEnumVARIANT as an IEnumerator so foreach works, and FRestricted hides the
		/// member from late-bound browsers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 is the default-value dispatch id, matching DefaultMember; vtIndex is marshaled
		/// as a VARIANT, so the object's type is passed through to the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern WorkflowTask Item([In] [MarshalAs(UnmanagedType.Struct)] object vtIndex);

		/// <summary>
		/// Returns the WorkflowTask that was added, so the caller can fill it in directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern WorkflowTask Add();

		/// <summary>
		/// The collection offers only the writing XML members and the schema; it has no FromXML
		/// members, unlike the single-task class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void ToXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
	}

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("F95D31B6-2F5E-4621-AE2C-B61490046E31")]
	[ComImport]
	[CoClass(typeof(WorkflowTaskCompleteParamsClass))]
	public interface WorkflowTaskCompleteParams : IWorkflowTaskCompleteParams
	{
	}

	/// <summary>
	/// Same XML round-trip members and dispatch ids as WorkflowTask, under its own CLSID.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F95D31B6-2F5E-4621-AE2C-B61490046E31")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class WorkflowTaskCompleteParamsClass : IWorkflowTaskCompleteParams, WorkflowTaskCompleteParams
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void ToXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void FromXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void FromXMLString([In] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}

	[Guid("6FD751DA-27B0-49AD-AB94-0F28148AE184")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[CoClass(typeof(WorkflowTaskInputObjectClass))]
	[ComImport]
	public interface WorkflowTaskInputObject : IWorkflowTaskInputObject
	{
	}

	/// <summary>
	/// Same XML round-trip members and dispatch ids as the other workflow classes, under its own
	/// CLSID.
	/// </summary>
	[ComImport]
	[Guid("6FD751DA-27B0-49AD-AB94-0F28148AE184")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class WorkflowTaskInputObjectClass : IWorkflowTaskInputObject, WorkflowTaskInputObject
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void ToXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void FromXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void FromXMLString([In] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("Item")]
	[Guid("95E762D0-D5F7-46B7-BC13-594848E3746A")]
	[CoClass(typeof(WorkflowTaskInputObjectCollectionClass))]
	[ComImport]
	public interface WorkflowTaskInputObjectCollection : IWorkflowTaskInputObjectCollection
	{
	}

	[ComImport]
	[DefaultMember("Item")]
	[Guid("95E762D0-D5F7-46B7-BC13-594848E3746A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class WorkflowTaskInputObjectCollectionClass : IWorkflowTaskInputObjectCollection, WorkflowTaskInputObjectCollection, IEnumerable
	{
		/// <summary>
		/// Same enumerator wiring as WorkflowTaskCollection: id -4, restricted, and an IEnumVARIANT
		/// wrapped as an IEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Default member at DispId 0; the VARIANT index is handled by the COM side, and the result
		/// is typed as a WorkflowTaskInputObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern WorkflowTaskInputObject Item([In] [MarshalAs(UnmanagedType.Struct)] object vtIndex);

		/// <summary>
		/// Returns the new WorkflowTaskInputObject, which the caller fills in directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern WorkflowTaskInputObject Add();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void ToXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
	}

	[CoClass(typeof(WorkflowTaskNoteClass))]
	[Guid("8CFD383B-4747-4605-9AB7-34BF86F61D2C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public interface WorkflowTaskNote : IWorkflowTaskNote
	{
	}

	/// <summary>
	/// Same five XML members and dispatch ids 1–5 as the other workflow single-object classes.
	/// </summary>
	[ComImport]
	[Guid("8CFD383B-4747-4605-9AB7-34BF86F61D2C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class WorkflowTaskNoteClass : IWorkflowTaskNote, WorkflowTaskNote
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void ToXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void FromXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void FromXMLString([In] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
}
