/*
 * Base for every workflow element. It carries a designer-wide unique model ID from
 * ModelIDGenerator plus a separate workflow ID, WFID, serialized as id, whose setter calls the
 * OnWFIDChange hook so subclasses can propagate renames. It keeps a documentation list with
 * Description as a shortcut to the first entry, walks parent chains through ParentProperty, and
 * acts as its own property-grid type descriptor, with a default validation that always passes.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.Core.Model;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;


using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Workflow.Collections;
namespace DrataZo.Designer.Workflow.Models
{
    [DefaultProperty("Name")]
    public abstract class BaseElementModel : BaseModel, IEqualityComparer<BaseModel>, IRelationProperty, ICustomTypeDescriptor, IValidation
    {
        public BaseElementModel()
            : this(string.Empty)
        {
        }
        /// <summary>
        /// A fallback documentation entry that Description edits while the list is empty; it is
        /// added to the list once it holds non-empty text.
        /// </summary>
        private DocumentationModel m_DocModel = new DocumentationModel();
        private string m_ID = string.Empty;

        /// <summary>
        /// The base always receives a fresh unique ID, independent of the id argument. An empty id
        /// is replaced by one generated from the runtime type, while a null id is kept as null
        /// because null does not equal string.Empty.
        /// </summary>
        public BaseElementModel(string id)
            : base(ModelIDGenerator.Instance.GetUniqueID())
        {
            m_ID = id;
            if (m_ID == string.Empty)
            {
                m_ID = ElementManager.GenerateID(this.GetType());
            }
            m_Documentations = new List<DocumentationModel>();
        }


        /// <summary>
        /// Gets or sets WFID.
        /// </summary>
        [DisplayName("ID")]
        [WFXmlAttribute("id")]
        [Category("General")]
        [Browsable(true)]
        public string WFID
        {
            get
            {
                return m_ID;
            }

            // The hook runs on every assignment, even when the new value equals the old one.
            set
            {
                string oldValue = m_ID;
                m_ID = value;
                OnWFIDChange(oldValue, m_ID);
            }
        }

        List<DocumentationModel> m_Documentations;
        /// <summary>
        /// Gets Documentation.
        /// </summary>
        [WFXmlElement("documentation")]
        [Browsable(false)]
        public List<DocumentationModel> Documentations
        {
            get
            {
                return m_Documentations;
            }
        }

        /// <summary>
        /// Gets or sets Documentation.
        /// </summary>
        [Browsable(true)]
        [Category("General")]
        public string Description
        {
            // Reading also repoints m_DocModel at the first list entry, so later edits through
            // Description change that entry in place.
            get
            {
                if (m_Documentations.Count != 0)
                {
                    m_DocModel = (DocumentationModel)m_Documentations[0];
                }
                return m_DocModel.Text;

            }
            set
            {
                if (m_Documentations.Count != 0)
                {
                    m_DocModel = (DocumentationModel)m_Documentations[0];
                }
                // Setting "abc" while the list is empty stores the text in m_DocModel and adds it
                // to the list; setting "" or null clears every documentation entry, not only the
                // first.
                m_DocModel.Text = value;
                if (!string.IsNullOrEmpty(m_DocModel.Text))
                {
                    if (m_Documentations.Count == 0)
                    {
                        m_Documentations.Add(m_DocModel);
                    }
                }
                else
                {
                    m_Documentations.Clear();
                }
            }
        }

        /// <summary>
        /// 根据ID简并对象是否相同。
        /// </summary>
        public bool Equals(DrataZo.Designer.Core.Model.BaseModel x, DrataZo.Designer.Core.Model.BaseModel y)
        {
            // Compares the base model IDs, not WFID; a null argument throws.
            if (x.ID == y.ID)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据对象ID的HashCode实现对相同对象的简并。
        /// </summary>
        public int GetHashCode(DrataZo.Designer.Core.Model.BaseModel obj)
        {
            return obj.ID.GetHashCode();
        }

        #region IRelationProperty 成员
        IRelationProperty m_ParentProperty;
        [Browsable(false)]
        public IRelationProperty ParentProperty
        {
            get
            {
                return m_ParentProperty;
            }
            set
            {
                m_ParentProperty = value;
            }
        }
        /// <summary>
        /// Recurses up through ParentProperty until an element has no parent and returns that
        /// element; a null model returns null. A chain that loops back on itself recurses until the
        /// stack overflows.
        /// </summary>
        public IRelationProperty GetTopParent(IRelationProperty model)
        {
            IRelationProperty ret = null;
            if (model != null && model.ParentProperty != null)
            {
                ret = GetTopParent(model.ParentProperty);
            }
            else
            {
                ret = model;
            }
            return ret;
        }
        public IRelationProperty GetSelfTopParent()
        {
            IRelationProperty ret = null;
            // The check on this always holds, so the result is the top of this element's chain, or
            // this element itself when it has no parent.
            if (this != null)
            {
                ret = GetTopParent(this);
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// The target must be a BaseElementModel. Documentation entries are copied one by one and
        /// appended to any entries the target already has, while the parent link is shared rather
        /// than copied.
        /// </summary>
        public virtual void CopyTo(DrataZo.Designer.Core.Model.BaseModel model)
        {
            base.CopyTo(model as Core.Interface.IBaseModel);
            foreach (var item in this.Documentations)
            {
                (model as BaseElementModel).Documentations.Add(item.Copy() as DocumentationModel);
            }
            (model as BaseElementModel).ParentProperty = this.ParentProperty;
        }
        public virtual BaseModel Copy()
        {
            // Returns null at this level; only overrides produce an actual copy.
            return null;
        }

        #region ICustomTypeDescriptor 成员

        /// <summary>
        /// Each ICustomTypeDescriptor call passes true as noCustomTypeDesc, so TypeDescriptor uses
        /// the default reflection-based lookup instead of calling back into this descriptor.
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

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Ignores the attribute filter and goes through the virtual overload, so that
            // overrides such as ManualTaskModel's also apply when the property grid asks with
            // attributes.
            return this.GetProperties();
        }

        public virtual PropertyDescriptorCollection GetProperties()
        {
            return TypeDescriptor.GetProperties(this, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Every property descriptor resolves against this same object.
            return this;
        }

        #endregion

        #region IValidation Members
        public virtual ValidationResult Validate()
        {
            // Passes by default; subclasses override this to report problems.
            var ret = new ValidationResult { Status = true };
            return ret;
        }

        #endregion
        /// <summary>
        /// Empty at this level; FlowElementModel overrides it to forward renames to the process
        /// model.
        /// </summary>
        public virtual void OnWFIDChange(string oldValue, string newValue)
        {
        }
    }
}
