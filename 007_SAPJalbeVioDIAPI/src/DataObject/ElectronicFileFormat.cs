/*
 * Describes an electronic file format: a numeric FormatID plus name, description, version, schema
 * version, output path and menu strings. Every setter passes its property name to
 * RegisterChangedField and then stores the value; getters return the field.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class ElectronicFileFormat : DIData
   {
	
  	
  	/// <summary>
  	/// FormatID is a long that stays 0 unless assigned.
  	/// </summary>
  	private long FormatIDField;	
  	
  	private string NameField;	
  	
  	private string DescriptionField;	
  	
  	/// <summary>
  	/// Version and SchemaVersion are strings, so they are stored and compared as text, not as
  	/// numbers.
  	/// </summary>
  	private string VersionField;	
  	
  	private string SchemaVersionField;	
  	
  	/// <summary>
  	/// Paths and menu strings are stored unchecked.
  	/// </summary>
  	private string OutputFilePathField;	
  	
  	private string MenuNameField;	
  	
  	private string MenuPathField;	
  	

		public long FormatID
		{
			 get
			 {
			 	return FormatIDField;
			 }
			 set
			 {
			 	RegisterChangedField("FormatID");
			 	FormatIDField= value;
			 }
		}
	
	
		public string Name
		{
			 get
			 {
			 	return NameField;
			 }
			 set
			 {
			 	RegisterChangedField("Name");
			 	NameField= value;
			 }
		}
	
	
		public string Description
		{
			 get
			 {
			 	return DescriptionField;
			 }
			 set
			 {
			 	RegisterChangedField("Description");
			 	DescriptionField= value;
			 }
		}
	
	
		public string Version
		{
			 get
			 {
			 	return VersionField;
			 }
			 set
			 {
			 	RegisterChangedField("Version");
			 	VersionField= value;
			 }
		}
	
	
		public string SchemaVersion
		{
			 get
			 {
			 	return SchemaVersionField;
			 }
			 set
			 {
			 	RegisterChangedField("SchemaVersion");
			 	SchemaVersionField= value;
			 }
		}
	
	
		public string OutputFilePath
		{
			 get
			 {
			 	return OutputFilePathField;
			 }
			 set
			 {
			 	RegisterChangedField("OutputFilePath");
			 	OutputFilePathField= value;
			 }
		}
	
	
		public string MenuName
		{
			 get
			 {
			 	return MenuNameField;
			 }
			 set
			 {
			 	RegisterChangedField("MenuName");
			 	MenuNameField= value;
			 }
		}
	
	
		public string MenuPath
		{
			 get
			 {
			 	return MenuPathField;
			 }
			 set
			 {
			 	RegisterChangedField("MenuPath");
			 	MenuPathField= value;
			 }
		}
	
   }
}
