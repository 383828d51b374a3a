/*
 * Base class for data source models such as data tables and user data sources. They live on the
 * visual canvas but have no real position: Location always reads Point.Empty, and any Bounds
 * assignment stores a fixed 30 by 30 rectangle at the origin. Its ICustomTypeDescriptor members
 * pass every request on to TypeDescriptor for this object. Both GetProperties overloads end in the
 * virtual parameterless one, so a subclass changes the properties a property grid shows by
 * overriding that single method.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Xml.Serialization;

using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Core.Interface;


namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// Generic presenter model for datasource ex:datatable,userdatasource,..
    /// </summary>
    public abstract class BaseDataSourceModel : VisualModel, IDataModel, ICustomTypeDescriptor
    {
        public DataSourceEventHandler Notify;

        public BaseDataSourceModel(string modelID)
            : base(modelID) { }
        /// <summary>
        /// Writes are ignored, so dragging or layout code can never move a data source model.
        /// </summary>
        public override Point Location
        {
            get
            {
                return Point.Empty;

            }
            set
            {
            }
        }

        public override Rectangle Bounds
        {
            get
            {

                return base.Bounds;
            }
            // The value given is discarded and replaced by 0,0,30,30.
            set
            {
                base.Bounds = new Rectangle(0, 0, 30, 30);
            }
        }

        /// <summary>
        /// Unique id of object
        /// </summary>
        public virtual string UniqueID { get; set; }


        #region ICustomTypeDescriptor member

        /// <summary>
        /// Passing true makes TypeDescriptor skip this object's own ICustomTypeDescriptor
        /// implementation, which would otherwise call back into these methods without end.
        /// </summary>
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// The attribute filter is ignored, and every property from the virtual overload is
        /// returned.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return GetProperties();
        }

        public virtual PropertyDescriptorCollection GetProperties()
        {
            return TypeDescriptor.GetProperties(this, true);
        }

        /// <summary>
        /// Every descriptor is reported as owned by this model.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }
        #endregion
    }
}
