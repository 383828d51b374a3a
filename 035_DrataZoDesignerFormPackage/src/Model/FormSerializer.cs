/*
 * Builds one XML document from a tree of designer models by turning each model, and each of its
 * fields marked with ModelCustomizeAttribute, into elements and attributes. Callers must call Init
 * first, then Serialize once per model with every container before its children, then End, which
 * stores the document text in OutputData. Serialize registers each new element by model ID and
 * calls Hookup to place it under its container's element. It then calls InternalSerialize, which
 * writes the model's fields into that element. Init resets all the element fields and the ID
 * lookup, so one instance can serialize several documents in turn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Common;
using DrataZo.Common.Debuging;

namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// 窗体元素序列化
    /// </summary>
    public class FormSerializer : ISerializer
    {
        /// <summary>
        /// Element names for the wrapper elements that Hookup creates to group data-source models
        /// of one kind, or choose-from-list models.
        /// </summary>
        public static string DatasourcesTag = "datasources";

        public static string DataTablesTag = "DataTables";

        public static string DBDatasourcesTag = "dbdatasources";

        public static string UserDatasourcesTag = "userdatasources";

        public static string ChooseFromListsTag = "ChooseFromListCollection";

        private string m_xmlPath;

        private string m_xmlString;

        /// <summary>
        /// Created by Init; every element the serializer writes comes from this document, so
        /// Serialize and End need Init to have run first.
        /// </summary>
        private XmlDocument m_xmlDoc;

        /// <summary>
        /// Element of the model most recently passed to Serialize; InternalSerialize writes into
        /// it, and Hookup attaches a later container-less model under it.
        /// </summary>
        private XmlElement m_curElem;

        /// <summary>
        /// Element of the first model with no container; it becomes the document root and the
        /// parent of the choose-from-list wrapper.
        /// </summary>
        private XmlElement m_formElem;

        /// <summary>
        /// The four wrapper elements are created lazily, at most once per document, by Hookup and
        /// then reused for every later model of the same kind.
        /// </summary>
        private XmlElement m_dtElem;

        private XmlElement m_udElem;

        private XmlElement m_dbdsElem;

        private XmlElement m_cflElem;
        
        //用来记录每个分组容器在FormXML中所代表的节点。在将每个元素Append到相应的父节点下时会用到.key=分组ID,value=节点
        private Dictionary<string, XmlElement> m_grouperInfo;

        /// <summary>
        /// Leaves the document unset, so Init must run before Serialize.
        /// </summary>
        public FormSerializer()
        {
            m_xmlPath = string.Empty;
            m_xmlString = string.Empty;
        }

        #region ISerializer Members

        public string InputPath
        {
            private get
            {
                return m_xmlPath;
            }
            set
            {
                // A null path is stored as an empty string, so the getter never returns null.
                m_xmlPath = value == null ? string.Empty : value;
            }
        }

        /// <summary>
        /// Holds the XML text written by End; it stays an empty string until End runs.
        /// </summary>
        public object OutputData
        {
            get
            {
                return m_xmlString;
            }
            private set
            {
                m_xmlString = value as string;
            }
        }

        /// <summary>
        /// Clears every element reference and the ID lookup, then starts a fresh document whose
        /// only child is the XML declaration; it always returns true.
        /// </summary>
        public bool Init()
        {
            m_curElem = null;
            m_formElem = null;
            m_dtElem = null;
            m_udElem = null;
            m_dbdsElem = null;
            m_cflElem = null;
            m_grouperInfo = new Dictionary<string, XmlElement>();
            
            m_xmlDoc = new XmlDocument();
            // Declares version 1.0, encoding UTF-16 and standalone yes; this declaration is the
            // first part of the string End produces.
            XmlDeclaration docDeclaration = m_xmlDoc.CreateXmlDeclaration("1.0", "UTF-16", "yes");
            m_xmlDoc.AppendChild(docDeclaration);
            return true;
        }


        /// <summary>
        /// A null model is ignored; otherwise the model's element is created, registered, attached
        /// and filled in that order.
        /// </summary>
        public void Serialize(IBaseModel model)
        {
            if (model == null)
            {
                return;
            }
            //产生新元素
            XmlElement newElem = null;
            ModelCustomizeAttribute[] attris = model.GetType().GetCustomAttributes(typeof(ModelCustomizeAttribute), false) as ModelCustomizeAttribute[];
            // The element name comes from the model class's own ModelCustomizeAttribute; a class
            // without one is written as an element named item.
            if (attris.Length < 1)
            {
                newElem = m_xmlDoc.CreateElement("item");
            }
            else
            {
                newElem = m_xmlDoc.CreateElement(attris[0].TagName);
            }

            // Registration happens before Hookup, so the model's own children can later find this
            // element as their parent; a second model with the same ID throws ArgumentException
            // from Dictionary.Add.
            m_grouperInfo.Add(model.ID, newElem);

            //把新产生的节点添加到父节点下
            Hookup(model, newElem);

            // Set only after Hookup, so Hookup still sees the previous model's element when it
            // attaches a container-less model.
            m_curElem = newElem;
            InternalSerialize(model);
        }

        /// <summary>
        /// Chooses the parent for newElem: the container's registered element, a shared wrapper for
        /// data sources, or the document itself for the first model without a container.
        /// </summary>
        void Hookup(IBaseModel model, XmlElement newElem)
        {
            //把新产生的节点添加到父节点下
            XmlElement parentElem = null;
            if(model.Container != null)
            {
                // If the container's ID has not been registered, the element is created but not
                // attached anywhere in the document.
                if (m_grouperInfo.TryGetValue(model.Container.ID, out parentElem))
                {
                    // A DataSourceCollectionModel is appended straight under its container, while
                    // the other data-source kinds are grouped under one wrapper element per kind.
                    if (model is BaseDataSourceModel && !(model is DataSourceCollectionModel))
                    {
                        XmlElement rootElem = null;
                        if (model is DataTableModel)
                        {                            
                            // The wrapper is appended under the parent of the first data table
                            // seen; later data tables go into that same wrapper whatever their
                            // container.
                            if (m_dtElem == null)
                            {
                                m_dtElem = m_xmlDoc.CreateElement(DataTablesTag);
                                parentElem.AppendChild(m_dtElem);
                            }
                            rootElem = m_dtElem;
                        }
                        else if (model is DBDataSourceModel)
                        {                           
                            if (m_dbdsElem == null)
                            {
                                m_dbdsElem = m_xmlDoc.CreateElement(DBDatasourcesTag);
                                parentElem.AppendChild(m_dbdsElem);
                            }
                            rootElem = m_dbdsElem;
                        }
                        else if (model is UserDataSourceModel)
                        {                          
                            if (m_udElem == null)
                            {
                                m_udElem = m_xmlDoc.CreateElement(UserDatasourcesTag);
                                parentElem.AppendChild(m_udElem);
                            }
                            rootElem = m_udElem;
                        }
                        else if (model is ChooseFromListModel)
                        {                            
                            // The choose-from-list wrapper is placed under the form root element,
                            // not under the model's container.
                            if (m_cflElem == null)
                            {
                                m_cflElem = m_xmlDoc.CreateElement(ChooseFromListsTag);
                                m_formElem.AppendChild(m_cflElem);
                            }
                            rootElem = m_cflElem;
                        }
                        rootElem.AppendChild(newElem);
                    }
                    else
                    {
                        parentElem.AppendChild(newElem);
                    }
                }
            }
            else
            {
                // The first container-less model becomes the document element; for example, a form
                // model serialized first produces the root that everything else hangs under.
                if (m_formElem == null)
                {
                    m_formElem = newElem;
                    m_xmlDoc.AppendChild(newElem);
                }
                else
                {
                    // Any later container-less model is nested under the element of the model
                    // serialized just before it.
                    m_curElem.AppendChild(newElem);
                }
            }
        }

        /// <summary>
        /// Writes each field that carries ModelCustomizeAttribute into m_curElem, choosing between
        /// a plain attribute, the specific child element, or one element per collection entry.
        /// </summary>
        void InternalSerialize(IBaseModel model)
        {
            XmlElement specificElem = null, databindElem = null, datatableElem = null;
            object propertyValue = null;

            Type modelType = model.GetType();
            // The field list comes from SerializationUtil.FindFields, so which members are
            // serialized, and in what order, depends on that helper.
            System.Reflection.FieldInfo[] fields = SerializationUtil.FindFields(modelType);
            
            foreach (var field in fields)
            {
                //没有自定义属性，跳过
                ModelCustomizeAttribute[] customizeAttributes = field.GetCustomAttributes(typeof(ModelCustomizeAttribute), false) as ModelCustomizeAttribute[];
                if (customizeAttributes.Length <= 0)
                {
                    continue;
                }

                ModelCustomizeAttribute customizeAttri = customizeAttributes[0];
                // Specific fields all go into one specific child element, created lazily; a model
                // with no specific fields gets no specific element.
                if (customizeAttri.IsSpecific)
                {
                    if (specificElem == null)
                    {
                        specificElem = m_xmlDoc.CreateElement("specific");
                        m_curElem.AppendChild(specificElem);
                    }

                    //处理数据绑定
                    if (customizeAttri.IsDataBind)
                    {
                        // The databind element is created once per model and collects every
                        // data-bind field as an attribute.
                        if (databindElem == null)
                        {
                            databindElem = m_xmlDoc.CreateElement("databind");
                        }

                        // When the model is bound to a DataTableModel, the bind values go on a
                        // nested DataTable element instead of on databind itself, e.g.
                        // specific/databind/DataTable with the field's tag attribute.
                        if (CheckForDatatable(model))
                        {
                            if (datatableElem == null)
                            {
                                datatableElem = m_xmlDoc.CreateElement("DataTable");
                                databindElem.AppendChild(datatableElem);
                            }
                            propertyValue = field.GetValue(model);
                            string datatableValue = XMLConverter.ToXml(propertyValue);
                            datatableElem.SetAttribute(customizeAttri.TagName, datatableValue);
                        }
                        else
                        {
                            propertyValue = field.GetValue(model);
                            string bindableValue = XMLConverter.ToXml(propertyValue);
                            databindElem.SetAttribute(customizeAttri.TagName, bindableValue);
                        }
                        DrataZoAssert.IsNotNull(specificElem);
                        // This runs for every data-bind field; appending a node that is already a
                        // child moves it to the end, so specific still holds only one databind
                        // element.
                        specificElem.AppendChild(databindElem);
                    }
                    else if (customizeAttri.IsValidValues)
                    {
                        // A null valid-values field writes nothing; otherwise each entry becomes
                        // an element named by the field's tag, with Value set to the key and
                        // Description set to the value, inside one ValidValues element.
                        object dictObj = field.GetValue(model);
                        if (dictObj != null)
                        {
                            XmlElement validValuesElem = m_xmlDoc.CreateElement("ValidValues");
                            XmlElement validValueElem = null;
                            foreach (var validValue in dictObj as System.Collections.IEnumerable)
                            {
                                // Each entry must be a KeyValuePair of two strings; any other
                                // entry type throws InvalidCastException.
                                KeyValuePair<string, string> pair = (KeyValuePair<string, string>)(validValue);
                                validValueElem = m_xmlDoc.CreateElement(customizeAttri.TagName);
                                validValueElem.SetAttribute("Value", pair.Key);
                                validValueElem.SetAttribute("Description", pair.Value);
                                validValuesElem.AppendChild(validValueElem);
                            }
                            specificElem.AppendChild(validValuesElem);
                        }
                    }
                    else
                    {
                        propertyValue = field.GetValue(model);
                        string valueStr = XMLConverter.ToXml(propertyValue);
                        // For button models, a field whose XML value is null or empty writes no
                        // attribute; every other model type writes the attribute even when its
                        // value is empty.
                        if (model is ButtonModel)
                        {
                            if (!String.IsNullOrEmpty(valueStr))
                            {
                                specificElem.SetAttribute(customizeAttri.TagName, valueStr);
                            }
                        }
                        else
                        {
                            specificElem.SetAttribute(customizeAttri.TagName, valueStr);
                        }
                    }
                }
                else if (customizeAttri.IsCollection)
                {
                    // Each entry of a collection field becomes its own child of m_curElem, named
                    // by the field's tag, and its marked fields are written into that child.
                    object collectionObj = field.GetValue(model);
                    if (collectionObj != null)
                    {
                        foreach (var collItem in collectionObj as System.Collections.IEnumerable)
                        {
                            XmlElement collItemElem = m_xmlDoc.CreateElement(customizeAttri.TagName);
                            m_curElem.AppendChild(collItemElem);

                            // These sub-elements are per entry, so two entries never share a
                            // databind, ExtendedObject, DataTable or ValidValues element.
                            XmlElement subelem = null;
                            XmlElement extendedElem = null;
                            XmlElement itemDatatableElem = null;
                            XmlElement validValuesElem = null;

                            System.Reflection.FieldInfo[] collFields = SerializationUtil.FindFields(collItem.GetType());

                            foreach (var collField in collFields)
                            {
                                ModelCustomizeAttribute[] itemAttributes = collField.GetCustomAttributes(typeof(ModelCustomizeAttribute), false) as ModelCustomizeAttribute[];
                                if (itemAttributes.Length > 0)
                                {
                                    ModelCustomizeAttribute itemAttri = itemAttributes[0];
                                    // Entry fields are checked in this order: data binding,
                                    // extended object, valid values, then a plain attribute;
                                    // IsSpecific is not consulted for entries.
                                    if (itemAttri.IsDataBind)
                                    {
                                        if (subelem == null)
                                        {
                                            subelem = m_xmlDoc.CreateElement("databind");
                                        }
                                        if (CheckForDatatable(collItem))
                                        {
                                            if (itemDatatableElem == null)
                                            {
                                                itemDatatableElem = m_xmlDoc.CreateElement("DataTable");
                                                subelem.AppendChild(itemDatatableElem);
                                            }
                                            propertyValue = collField.GetValue(collItem);
                                            string datatableValue = XMLConverter.ToXml(propertyValue);
                                            itemDatatableElem.SetAttribute(itemAttri.TagName, datatableValue);
                                        }
                                        else
                                        {
                                            propertyValue = collField.GetValue(collItem);
                                            string bindableValue = XMLConverter.ToXml(propertyValue);
                                            subelem.SetAttribute(itemAttri.TagName, bindableValue);
                                        }
                                        DrataZoAssert.IsNotNull(collItemElem);
                                        collItemElem.AppendChild(subelem);
                                    }
                                    else if (itemAttri.IsExtendedObject)
                                    {
                                        // All extended-object fields of one entry become
                                        // attributes of a single ExtendedObject element, which is
                                        // moved to the end again on each append.
                                        if (extendedElem == null)
                                        {
                                            extendedElem = m_xmlDoc.CreateElement("ExtendedObject");
                                        }
                                        propertyValue = collField.GetValue(collItem);
                                        string bindableValue = XMLConverter.ToXml(propertyValue);
                                        extendedElem.SetAttribute(itemAttri.TagName, bindableValue);
                                        DrataZoAssert.IsNotNull(collItemElem);
                                        collItemElem.AppendChild(extendedElem);
                                    }
                                    else if (itemAttri.IsValidValues)
                                    {
                                        // The ValidValues element is built even for a null field
                                        // but is appended only when the field is non-null, so a
                                        // null field leaves no trace.
                                        validValuesElem = m_xmlDoc.CreateElement("ValidValues");
                                        XmlElement validValueElem = null;
                                        object itemDict = collField.GetValue(collItem);
                                        // As in the model-level branch, a null valid-values field
                                        // on a collection item writes no ValidValues element.
                                        foreach (var validValue in (itemDict as System.Collections.IEnumerable) ?? new object[0])
                                        {
                                            KeyValuePair<string, string> pair = (KeyValuePair<string, string>)(validValue);
                                            validValueElem = m_xmlDoc.CreateElement(itemAttri.TagName);
                                            validValueElem.SetAttribute("Value", pair.Key);
                                            validValueElem.SetAttribute("Description", pair.Value);
                                            validValuesElem.AppendChild(validValueElem);
                                        }
                                        if (itemDict != null)
                                        {
                                            collItemElem.AppendChild(validValuesElem);
                                        }
                                    }
                                    else
                                    {
                                        object itemValue = collField.GetValue(collItem);
                                        collItemElem.SetAttribute(itemAttri.TagName, XMLConverter.ToXml(itemValue));
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Fields that are neither specific nor collections are written as attributes
                    // directly on the model's element, converted by XMLConverter.ToXml.
                    propertyValue = field.GetValue(model);
                    m_curElem.SetAttribute(customizeAttri.TagName, XMLConverter.ToXml(propertyValue));
                }
            }
        }

        /// <summary>
        /// 判断数据绑定的数据源类型是否为DataTable
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private bool CheckForDatatable(object model)
        {
            // Returns true only when the object implements IBind and its DataSourceModel is a
            // DataTableModel; a null data source gives false.
            if (!(model is IBind))
            {
                return false;
            }
            BaseDataSourceModel ds = (model as IBind).DataSourceModel;
            if (ds is DataTableModel)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Captures the whole document, declaration included, as the OutputData string; it always
        /// returns true.
        /// </summary>
        public bool End()
        {
            m_xmlString = m_xmlDoc.InnerXml;
            return true;
        }

        #endregion
    }
}
