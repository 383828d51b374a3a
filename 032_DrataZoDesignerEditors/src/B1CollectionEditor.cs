/*
 * Edits a collection-typed value through a modal CollectionEditorForm. It works out which element
 * type the collection holds and builds new elements of that type. The item type is found once by
 * reflection and cached. The list of types offered for new items is derived from it and cached
 * too, and the form calls CreateInstance with one of those types when the user adds an entry.
 */
namespace DrataZo.Designer.Editors
{
    using System;
    using System.ComponentModel;
    using System.Reflection;

    public class B1CollectionEditor : ModalSelectorEditor
    {
        CollectionEditorForm m_collectionForm;
        Type m_type;
        Type m_cllectionItemType;
        Type[] m_newItemTypes;

        public Type[] NewItemTypes
        {
            get
            {
                if (this.m_newItemTypes == null)
                {
                    this.m_newItemTypes = CreateNewItemTypes();
                }
                return m_newItemTypes;
            }
        }

        public Type CollectionItemType
        {
            get
            {
                if (m_cllectionItemType == null)
                {
                    this.m_cllectionItemType = CreateCollectionItemType();
                }
                return m_cllectionItemType;
            }
        }

        public B1CollectionEditor(Type type)
        {
            this.m_type = type;
        }

        public Type CollectionType
        {
            get
            {
                return m_type;

            }
        }

        protected override EditorDialog CreateDialog(ITypeDescriptorContext context)
        {
            m_collectionForm = new CollectionEditorForm(this);
            m_collectionForm.MinimumSize = new System.Drawing.Size(450, 300);
            return m_collectionForm;
        }

        protected virtual Type CreateCollectionItemType()
        {
            // Takes the type of the first public instance property named Item or Items, so an
            // indexer this[int] returning Widget gives Widget; with neither property, Object is
            // used.
            PropertyInfo[] pInfo = TypeDescriptor.GetReflectionType(this.CollectionType).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            for (int i = 0; i < pInfo.Length; i++)
            {
                if (pInfo[i].Name.Equals("Item") || pInfo[i].Name.Equals("Items"))
                {
                    return pInfo[i].PropertyType;
                }
            }

            return typeof(Object);
        }

        protected virtual Type[] CreateNewItemTypes()
        {
            return new Type[] { this.CollectionItemType };
        }





        public virtual object CreateInstance(Type itemType)
        {
            object item = null;
            // Only the item type itself or a subclass of it is built, through its parameterless
            // constructor; any other type ends in the bare Exception below.
            if (itemType.IsSubclassOf(this.CollectionItemType) || itemType == this.CollectionItemType)
            {
                item = Activator.CreateInstance(itemType);
            }
            if (item == null)
                throw new Exception();
            return item;
        }



    }
}
