/*
 * Defines the WTDDetailType enum and imports two COM classes: an element class with XML string and
 * file members, and a collection class that returns WTDEffectiveDate elements by index, by Add or
 * by enumeration. Every class member is an extern InternalCall stub forwarded to the COM object
 * created from the class Guid. The enum is a plain int-based enum whose members take their numbers
 * from declaration order.
 */
namespace SAPbobsCOM
{
	/// <summary>
	/// The Guid labels the enum for the type library. Values cross COM as 32-bit integers, so the
	/// numbers below, not the names, are what the other side sees.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("DAE21A3E-7C4F-4A43-9C4A-0ED6A0AC5E2B")]
	public enum WTDDetailType
	{
		/// <summary>
		/// Implicitly 0, which is also default(WTDDetailType) and the value an unset field of this
		/// type holds.
		/// </summary>
		Allowed,
		/// <summary>
		/// Implicitly 1; inserting a member above this one would shift its value and every later
		/// value.
		/// </summary>
		SpecialRate,
		/// <summary>
		/// Implicitly 2, the last value; casting any other int to this enum compiles but names no
		/// member.
		/// </summary>
		Exemption
	}








	/// <summary>
	/// No fields or constructors are declared, so construction goes to COM activation by the Guid,
	/// and state lives only in the native object.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
	[global::System.Runtime.InteropServices.Guid("FCF3B964-B16F-4C3C-83A6-8C5FCCE09201")]
	[global::System.Runtime.InteropServices.ComImport()]
	public class WTDEffectiveDateClass : IWTDEffectiveDate, WTDEffectiveDate
	{
		/// <summary>
		/// bstrFileName is passed In as a BSTR, and a null string is sent as a null BSTR pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string ToXMLString();
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(3)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetXMLSchema();
		[global::System.Runtime.InteropServices.DispId(4)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		[global::System.Runtime.InteropServices.DispId(5)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
	}

	[global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
	[global::System.Runtime.InteropServices.Guid("A9A90F12-8337-48AD-BDC5-5D3BEC295892")]
	[global::System.Reflection.DefaultMember("Item")]
	[global::System.Runtime.InteropServices.ComImport()]
	public class WTDEffectiveDateCollectionClass : IWTDEffectiveDateCollection, WTDEffectiveDateCollection, global::System.Collections.IEnumerable
	{
		/// <summary>
		/// This member is restricted (TypeLibFunc 1) and sits at the new-enum dispatch id -4, so it
		/// is the member foreach uses. The marshaler adapts the COM enumerator to IEnumerator,
		/// which yields object items to cast to WTDEffectiveDate.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(-4)]
		public virtual extern global::System.Collections.IEnumerator GetEnumerator();
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(0)]
		public virtual extern WTDEffectiveDate Item([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);
		/// <summary>
		/// With dispatch id 2 and Interface return marshaling, the new element comes back as a COM
		/// interface pointer wrapped for managed use as WTDEffectiveDate.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(2)]
		public virtual extern WTDEffectiveDate Add();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.In()] string bstrFileName);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(4)]
		public virtual extern string ToXMLString();
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		public virtual extern string GetXMLSchema();
	}
}
