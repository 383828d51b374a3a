using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections;

namespace SAPbobsCOM
{
	/// <summary>
	/// The Guid is the class ID COM uses to create the object. ClassInterfaceType.None means no
	/// extra class interface is generated, so callers reach the members only through the interfaces
	/// listed after the base. FCanCreate marks the class as one that may be instantiated.
	/// </summary>
	[Guid("094BA05B-B730-4D86-8BCF-91F788C16057")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImportAttribute()]
	public class ActivityTypesClass : ActivityTypes, IActivityTypes
	{
		/// <summary>
		/// Each DispId must equal the number in the type library, and the numbers need not be
		/// consecutive. Changing one sends late-bound calls to a different member. Add returns the
		/// int produced by the COM object.
		/// </summary>
		[DispIdAttribute(3)]
		public extern virtual int Add();
		[DispIdAttribute(4)]
		public extern virtual int Update();
		[DispIdAttribute(6)]
		public extern virtual bool GetByKey(int lID);
		/// <summary>
		/// The ref parameter makes the file name an in/out string, so the caller's variable may
		/// hold a different value after the call.
		/// </summary>
		[DispIdAttribute(7)]
		public extern virtual void SaveXML(ref string FileName);
		[DispIdAttribute(10)]
		public extern virtual string GetAsXML();
		[DispIdAttribute(11)]
		public extern virtual void SaveToFile(string FileName);
	}
	
	/// <summary>
	/// This class follows the same pattern as ActivityTypesClass, but with different numbers: here
	/// Add is 4, GetByKey 5 and Update 7, against 3, 6 and 4 there. Members with the same name
	/// therefore cannot share numbers across classes.
	/// </summary>
	[Guid("07B255E1-6AF8-4615-BAC4-D258D316BF1B")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImportAttribute()]
	public class ActivityStatusClass : ActivityStatus, IActivityStatus
	{
		[DispIdAttribute(4)]
		public extern virtual int Add();
		[DispIdAttribute(5)]
		public extern virtual bool GetByKey(int ActivityID);
		[DispIdAttribute(6)]
		public extern virtual void SaveXML(ref string FileName);
		[DispIdAttribute(7)]
		public extern virtual int Update();
		[DispIdAttribute(10)]
		public extern virtual string GetAsXML();
		[DispIdAttribute(11)]
		public extern virtual void SaveToFile(string FileName);
	}
	
	[Guid("1FE6EEB5-6D21-4EE0-AC7C-8A2B181080C8")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImportAttribute()]
	public class ActivityLocationsClass : ActivityLocations, IActivityLocations
	{
		[DispIdAttribute(3)]
		public extern virtual int Add();
		[DispIdAttribute(4)]
		public extern virtual int Update();
		[DispIdAttribute(6)]
		public extern virtual bool GetByKey(int lID);
		[DispIdAttribute(7)]
		public extern virtual void SaveXML(ref string FileName);
		[DispIdAttribute(10)]
		public extern virtual string GetAsXML();
		[DispIdAttribute(11)]
		public extern virtual void SaveToFile(string FileName);
	}
	
	[Guid("869F134B-E012-418A-B519-FC5CBAC4E5F4")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImportAttribute()]
	public class ActivityInstanceParamsClass : ActivityInstanceParams, IActivityInstanceParams
	{
		/// <summary>
		/// This class and the other XML-only parameter classes give ToXMLFile, ToXMLString,
		/// GetXMLSchema, FromXMLFile and FromXMLString the same dispatch numbers, 1 to 5 in that
		/// order.
		/// </summary>
		[DispIdAttribute(1)]
		public extern virtual void ToXMLFile(string bstrFileName);
		[DispIdAttribute(2)]
		public extern virtual string ToXMLString();
		[DispIdAttribute(3)]
		public extern virtual string GetXMLSchema();
		[DispIdAttribute(4)]
		public extern virtual void FromXMLFile(string bstrFileName);
		[DispIdAttribute(5)]
		public extern virtual void FromXMLString(string bstrXML);
	}
	
	[Guid("A7420F65-B537-47B4-870C-CE7E3D98CB29")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImportAttribute()]
	public class ActivityParamsClass : ActivityParams, IActivityParams
	{
		[DispIdAttribute(1)]
		public extern virtual void ToXMLFile(string bstrFileName);
		[DispIdAttribute(2)]
		public extern virtual string ToXMLString();
		[DispIdAttribute(3)]
		public extern virtual string GetXMLSchema();
		[DispIdAttribute(4)]
		public extern virtual void FromXMLFile(string bstrFileName);
		[DispIdAttribute(5)]
		public extern virtual void FromXMLString(string bstrXML);
	}
	
	/// <summary>
	/// DefaultMember names Item as the default member, so callers that use a default member reach
	/// Item. Implementing IEnumerable lets foreach walk the collection through GetEnumerator below.
	/// </summary>
	[Guid("90F5B36A-4621-44F8-BB72-8FC83DC756F2")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("Item")]
	[ComImportAttribute()]
	public class ActivityInstancesParamsClass : ActivityInstancesParams, IActivityInstancesParams, IEnumerable
	{
		
		/// <summary>
		/// DispId -4 is the standard COM number for a new enumerator. The custom marshaler wraps
		/// the returned COM enumerator as a .NET IEnumerator, which is what foreach calls.
		/// FRestricted hides the member from ordinary COM browsing.
		/// </summary>
		[DispId(-4)]
		[TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		public extern virtual System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// DispId 0 is the COM default-value slot and matches the DefaultMember attribute above.
		/// The index travels as a VARIANT, so the COM object decides which index types it accepts.
		/// The result comes back marshalled as an interface pointer.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ActivityInstanceParams Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
		
		/// <summary>
		/// Add here takes no argument and returns the new ActivityInstanceParams as an interface,
		/// unlike the record classes, whose Add returns an int. Because Item holds 0 and Add holds
		/// 2, the XML methods here sit at 3 to 5, not at 1 to 3 as in the single-item classes.
		/// </summary>
		[DispIdAttribute(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ActivityInstanceParams Add();
		[DispIdAttribute(3)]
		public extern virtual void ToXMLFile(string bstrFileName);
		[DispIdAttribute(4)]
		public extern virtual string ToXMLString();
		[DispIdAttribute(5)]
		public extern virtual string GetXMLSchema();
	}
	
	[Guid("8D12B6FF-AA47-441C-BA2F-C02A10890DCE")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImportAttribute()]
	public class ActivityInstancesListParamsClass : ActivityInstancesListParams, IActivityInstancesListParams
	{
		[DispIdAttribute(1)]
		public extern virtual void ToXMLFile(string bstrFileName);
		[DispIdAttribute(2)]
		public extern virtual string ToXMLString();
		[DispIdAttribute(3)]
		public extern virtual string GetXMLSchema();
		[DispIdAttribute(4)]
		public extern virtual void FromXMLFile(string bstrFileName);
		[DispIdAttribute(5)]
		public extern virtual void FromXMLString(string bstrXML);
	}
	
	[Guid("F68150E3-371A-4D4F-990C-16CDFF1A04FA")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AdditionalExpensesClass : AdditionalExpenses, IAdditionalExpenses
	{
		/// <summary>
		/// Here Add is 1, Update 3, Remove 4, GetByKey 5 and Close 8, while GetAsXML and SaveToFile
		/// sit at 22 and 23. These numbers cannot be copied from the activity classes, where
		/// GetAsXML and SaveToFile are 10 and 11.
		/// </summary>
		[DispIdAttribute(1)]
		public extern virtual int Add();
		[DispIdAttribute(2)]
		public extern virtual void SaveXML(ref string FileName);
		[DispIdAttribute(3)]
		public extern virtual int Update();
		[DispIdAttribute(4)]
		public extern virtual int Remove();
		[DispIdAttribute(5)]
		public extern virtual bool GetByKey(int ExpnsCode);
		[DispIdAttribute(8)]
		public extern virtual int Close();
		[DispIdAttribute(22)]
		public extern virtual string GetAsXML();
		[DispIdAttribute(23)]
		public extern virtual void SaveToFile(string FileName);
	}
	
	[Guid("16521FC3-2B92-47B4-89E1-3145EE333649")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AdminInfoClass : AdminInfo, IAdminInfo
	{
		[DispIdAttribute(1)]
		public extern virtual void ToXMLFile(string bstrFileName);
		[DispIdAttribute(2)]
		public extern virtual string ToXMLString();
		[DispIdAttribute(3)]
		public extern virtual string GetXMLSchema();
		[DispIdAttribute(4)]
		public extern virtual void FromXMLFile(string bstrFileName);
		[DispIdAttribute(5)]
		public extern virtual void FromXMLString(string bstrXML);
	}
	
	/// <summary>
	/// ComImportAttribute() and ComImport are the same attribute in long and short spelling, and
	/// the order of the attributes on a class has no effect.
	/// </summary>
	[Guid("F365A183-398E-46EB-B52C-54318F2DDAEC")]
	[ComImportAttribute()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AdvancedGLAccountParamsClass : AdvancedGLAccountParams, IAdvancedGLAccountParams
	{
		[DispIdAttribute(1)]
		public extern virtual void ToXMLFile(string bstrFileName);
		[DispIdAttribute(2)]
		public extern virtual string ToXMLString();
		[DispIdAttribute(3)]
		public extern virtual string GetXMLSchema();
		[DispIdAttribute(4)]
		public extern virtual void FromXMLFile(string bstrFileName);
		[DispIdAttribute(5)]
		public extern virtual void FromXMLString(string bstrXML);
	}
	
	[Guid("6FD8999B-6ABB-420E-AC7E-54318F2DDAED")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AdvancedGLAccountReturnParamsClass : AdvancedGLAccountReturnParams, IAdvancedGLAccountReturnParams
	{
		[DispIdAttribute(1)]
		public extern virtual void ToXMLFile(string bstrFileName);
		[DispIdAttribute(2)]
		public extern virtual string ToXMLString();
		[DispIdAttribute(3)]
		public extern virtual string GetXMLSchema();
		[DispIdAttribute(4)]
		public extern virtual void FromXMLFile(string bstrFileName);
		[DispIdAttribute(5)]
		public extern virtual void FromXMLString(string bstrXML);
	}
	
	[Guid("2FA0FB01-DCC0-436C-8677-44654831D6E6")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AlertManagementDocumentClass : AlertManagementDocument, IAlertManagementDocument
	{
		[DispIdAttribute(1)]
		public extern virtual void ToXMLFile(string bstrFileName);
		[DispIdAttribute(2)]
		public extern virtual string ToXMLString();
		[DispIdAttribute(3)]
		public extern virtual string GetXMLSchema();
		[DispIdAttribute(4)]
		public extern virtual void FromXMLFile(string bstrFileName);
		[DispIdAttribute(5)]
		public extern virtual void FromXMLString(string bstrXML);
	}
	
	[Guid("B52CCF14-E084-48A9-AE48-2E1B38CAD704")]
	[ComImportAttribute()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AlertManagementClass : AlertManagement, IAlertManagement
	{
		[DispIdAttribute(1)]
		public extern virtual void ToXMLFile(string bstrFileName);
		[DispIdAttribute(2)]
		public extern virtual string ToXMLString();
		[DispIdAttribute(3)]
		public extern virtual string GetXMLSchema();
		[DispIdAttribute(4)]
		public extern virtual void FromXMLFile(string bstrFileName);
		[DispIdAttribute(5)]
		public extern virtual void FromXMLString(string bstrXML);
	}
	
	/// <summary>
	/// The Guid identifies the enum in the type library. Values cross COM as plain integers, so the
	/// other side sees each member's number, not its name or position, and renumbering a member
	/// changes the meaning of every value already passed or stored.
	/// </summary>
	[Guid("CB2F391B-3CC9-4379-B747-0D7B331A0E72")]
	public enum AlertManagementDocumentEnum
	{
		/// <summary>
		/// Zero is the default of an unassigned field of this enum type, so a value that was never
		/// set reads as atd_NOB.
		/// </summary>
		atd_NOB = 0,
		atd_Invoices = 1,
		atd_RevertInvoice = 2,
		atd_DeliveryNotes = 3,
		atd_Returns = 4,
		atd_Orders = 5,
		atd_PurchaseInvoices = 6,
		atd_PurchaseDeliveryNotes = 7,
		atd_PurchaseOrders = 8,
		atd_Quotations = 9,
		atd_IncomingPayments = 10,
		atd_JournalEntries = 11,
		atd_OutgoingPayments = 12,
		atd_ChecksForPayment = 13,
		atd_CorrectionInvoice = 14,
		atd_DownPaymentIncoming = 15,
		/// <summary>
		/// The trailing comma after the last member is allowed in C# and adds no member. The values
		/// run without gaps from 0 to 16, giving 17 members.
		/// </summary>
		atd_DownPaymentOutgoing = 16,
	}
	
}
