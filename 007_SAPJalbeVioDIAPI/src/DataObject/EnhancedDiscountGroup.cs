/*
 * Describes a discount group: an AbsEntry key, who it applies to, an object code, how discounts
 * combine, an active flag, a validity range, and a DiscountGroupLineCollection of lines. Each
 * setter passes its property name to RegisterChangedField before storing the value, and getters
 * return the field. Three nested enums fix the integer codes, and each enum property reads its 0
 * member until set.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class EnhancedDiscountGroup : DIData
   {
	
  	
	/// <summary>
	/// Active reads tNO (0) until assigned, so a new group is inactive by default.
	/// </summary>
	public enum ActiveType
	{
		 tNO = 0,
		 tYES = 1
	}
			
	/// <summary>
	/// DiscountRelations defaults to dgrLowestDiscount (0); dgrMultipliedDiscount is 4.
	/// </summary>
	public enum DiscountRelationsType
	{
		 dgrLowestDiscount = 0,
		 dgrHighestDiscount = 1,
		 dgrAverageDiscount = 2,
		 dgrDiscountTotals = 3,
		 dgrMultipliedDiscount = 4
	}
			
	/// <summary>
	/// Type defaults to dgt_AllBPs (0); dgt_SpecificBP is 3.
	/// </summary>
	public enum TypeType
	{
		 dgt_AllBPs = 0,
		 dgt_CustomerGroup = 1,
		 dgt_VendorGroup = 2,
		 dgt_SpecificBP = 3
	}
			
  	
  	private long AbsEntryField;	
  	
  	private EnhancedDiscountGroup.TypeType TypeField;	
  	
  	private string ObjectCodeField;	
  	
  	private EnhancedDiscountGroup.DiscountRelationsType DiscountRelationsField;	
  	
  	private EnhancedDiscountGroup.ActiveType ActiveField;	
  	
  	/// <summary>
  	/// ValidFrom and ValidTo are unparsed strings, and nothing here compares them.
  	/// </summary>
  	private string ValidFromField;	
  	
  	private string ValidToField;	
  	
  	/// <summary>
  	/// Stays null until assigned. Adding lines to the list bypasses this setter, so only replacing
  	/// the whole collection registers "DiscountGroupLineCollection".
  	/// </summary>
  	private DiscountGroupLineCollection DiscountGroupLineCollectionField;	
  	

		public long AbsEntry
		{
			 get
			 {
			 	return AbsEntryField;
			 }
			 set
			 {
			 	RegisterChangedField("AbsEntry");
			 	AbsEntryField= value;
			 }
		}
	
	
		public EnhancedDiscountGroup.TypeType Type
		{
			 get
			 {
			 	return TypeField;
			 }
			 set
			 {
			 	RegisterChangedField("Type");
			 	TypeField= value;
			 }
		}
	
	
		public string ObjectCode
		{
			 get
			 {
			 	return ObjectCodeField;
			 }
			 set
			 {
			 	RegisterChangedField("ObjectCode");
			 	ObjectCodeField= value;
			 }
		}
	
	
		public EnhancedDiscountGroup.DiscountRelationsType DiscountRelations
		{
			 get
			 {
			 	return DiscountRelationsField;
			 }
			 set
			 {
			 	RegisterChangedField("DiscountRelations");
			 	DiscountRelationsField= value;
			 }
		}
	
	
		public EnhancedDiscountGroup.ActiveType Active
		{
			 get
			 {
			 	return ActiveField;
			 }
			 set
			 {
			 	RegisterChangedField("Active");
			 	ActiveField= value;
			 }
		}
	
	
		public string ValidFrom
		{
			 get
			 {
			 	return ValidFromField;
			 }
			 set
			 {
			 	RegisterChangedField("ValidFrom");
			 	ValidFromField= value;
			 }
		}
	
	
		public string ValidTo
		{
			 get
			 {
			 	return ValidToField;
			 }
			 set
			 {
			 	RegisterChangedField("ValidTo");
			 	ValidToField= value;
			 }
		}
	
	
		public DiscountGroupLineCollection DiscountGroupLineCollection
		{
			 get
			 {
			 	return DiscountGroupLineCollectionField;
			 }
			 set
			 {
			 	RegisterChangedField("DiscountGroupLineCollection");
			 	DiscountGroupLineCollectionField= value;
			 }
		}
	
   }
}
