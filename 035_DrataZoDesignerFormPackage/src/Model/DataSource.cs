namespace DrataZo.Designer.FormPackage.Model
{
  using System;
  using System.ComponentModel;

  using DrataZo.Designer.Core.Model;
  using DrataZo.Designer.Core.Interface;
  using DrataZo.Designer.UI.Model;
  using DrataZo.Designer.UI.Interface;
  using System.Globalization;

  /// <summary>
  /// The converter lets a tag be built from a plain string, such as text typed into a property
  /// grid.
  /// </summary>
  [TypeConverter(typeof(BindingDataSourceTagConverter))]
  public class BindingDataSourceTag
  {
    public BindingDataSourceTag()
    {
      this.UniqueID = string.Empty;
    }
    /// <summary>
    /// If the bound data source is a XLDataSource, osrt the uniqueID will be XLDataSource.Name+"@"+BindingTableDesignerModel. 
    /// Otherwise, the value will be the table designer model uniqueID
    /// </summary>
    public string UniqueID { get; set; }
    public Type Type { get; set; }

    public override string ToString()
    {
      return this.UniqueID;
    }

    /// <summary>
    /// Equal only when both UniqueID and Type match. GetHashCode is not overridden, so equal tags
    /// may hash differently.
    /// </summary>
    public override bool Equals(object obj)
    {
      BindingDataSourceTag tag = obj as BindingDataSourceTag;
      if (tag != null && tag.UniqueID == this.UniqueID && tag.Type == this.Type)
      {
        return true;
      }
      return false;
    }
  }

  public class BindingDataSourceTagConverter : TypeConverter
  {
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      // Only UniqueID is set from the text; Type stays null. A null value throws.
      return new BindingDataSourceTag() { UniqueID = value.ToString() };
    }
  }
}
