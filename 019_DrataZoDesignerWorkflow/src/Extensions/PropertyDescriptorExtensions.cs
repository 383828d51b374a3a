using System.ComponentModel;
using System.Reflection;

namespace DrataZo.Common.Extensions
{
    /// <summary>
    /// Changes how a property shows in the property grid. The change is made on the attribute of
    /// the type's cached property descriptor, so a model calls these in GetProperties, before the
    /// descriptors are read, and they hold until called again.
    /// </summary>
    public static class PropertyDescriptorExtensions
    {
        public static void ShowProperty(this object model, string propertyName, bool visible)
        {
            SetAttributeField(model, propertyName, typeof(BrowsableAttribute), "browsable", visible);
        }

        public static void ModifyDisplayName(this object model, string propertyName, string displayName)
        {
            SetAttributeField(model, propertyName, typeof(DisplayNameAttribute), "_displayName", displayName);
        }

        /// <summary>
        /// Only an attribute declared on the property is changed, never the shared default one.
        /// </summary>
        private static void SetAttributeField(object model, string propertyName, System.Type attributeType, string fieldName, object value)
        {
            PropertyDescriptor descriptor = TypeDescriptor.GetProperties(model.GetType())[propertyName];
            System.Attribute attribute = descriptor == null ? null : descriptor.Attributes[attributeType];
            if (attribute != null && !attribute.IsDefaultAttribute())
            {
                attributeType.GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(attribute, value);
            }
        }
    }
}
