/*
 * Turns form XML text into a FormModel tree. A caller sets InputData, and optionally Pane and
 * IsLoadDataSource, then calls Deserialize. Deserialize parses the text once, builds the root form
 * once from the root element, loads data sources and choose-from-lists, and then the item elements
 * that match the pane. Field values are filled by reflection: each field marked with
 * ModelCustomizeAttribute takes the XML attribute named by its TagName, converted by XMLConverter.
 * Each pane value is served once until Reset, and calls for further panes add their items to the
 * same FormModel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Config;
using System.Xml;
using System.Reflection;
using DrataZo.Designer.FormPackage.Enum;
using System.ComponentModel;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Factory;
using DrataZo.Designer.Framework.Env;

namespace DrataZo.Designer.FormPackage.Model
{
    public class FormDeserializer : IDeserializer
    {
        /// <summary>
        /// Caches the ModelCustomizeAttribute found on each field, null included, so each field is
        /// inspected by reflection once until Reset.
        /// </summary>
        Dictionary<FieldInfo, ModelCustomizeAttribute> m_fieldCustomAttributes;

        private string m_inputData;
        private bool m_bIsLoadDataSource = true;
        /// <summary>
        /// Pane 0 means items are read without any pane filter.
        /// </summary>
        private int m_iPane = 0;

        private ViewConfigCollection m_viewConfigs;
        private XmlDocument m_xmlDoc;
        /// <summary>
        /// Set as soon as Init starts, so a failed parse is not retried by later calls.
        /// </summary>
        private bool m_bInited;
        /// <summary>
        /// Set once the root FormModel exists; later panes reuse m_formModel instead of building a
        /// new form.
        /// </summary>
        private bool m_bFormLoaded;
        private FormModel m_formModel;

        /// <summary>
        /// Pane values already passed through Deserialize; see IsAlreadyLoaded.
        /// </summary>
        private HashSet<int> m_loadedPanes;

        public FormDeserializer()
        {
            Reset();
        }

        /// <summary>
        /// Clears the per-pane record, the attribute cache and the init and form flags, and
        /// restores pane 0 with data-source loading on, so the next Deserialize parses and builds
        /// the form afresh.
        /// </summary>
        public void Reset()
        {
            m_iPane = 0;
            m_bFormLoaded = false;
            m_bInited = false;
            m_bIsLoadDataSource = true;
            m_fieldCustomAttributes = new Dictionary<FieldInfo,ModelCustomizeAttribute>();
            m_loadedPanes = new HashSet<int>();
        }

        /// <summary>
        /// Only string input is kept; any other object stores null, which makes Init fail.
        /// </summary>
        public object InputData
        {
            private get { return m_inputData; }
            set { m_inputData = value as string; }
        }

        public bool IsLoadDataSource
        {
            private get { return m_bIsLoadDataSource; }
            set { m_bIsLoadDataSource = value; }
        }

        /// <summary>
        /// Write-only for callers; LoadItems uses it to filter item elements by their FromPane and
        /// ToPane attributes.
        /// </summary>
        public int Pane
        {
            private get { return m_iPane; }
            set { m_iPane = value; }
        }

        #region IDeserializer 成员

        /// <summary>
        /// Returns the root form, or null when this pane was already served, the XML is empty or
        /// malformed, or a step reports failure. The order is fixed: data sources and
        /// choose-from-lists are loaded before the items that may bind to them.
        /// </summary>
        public IBaseModel Deserialize()
        {
            // The pane is recorded before any parsing, so even a call that fails blocks later
            // calls for that pane until Reset.
            if (IsAlreadyLoaded())
            {
                // re-load form.
                return null;
            }

            // Init runs only on the first call; if it failed, m_xmlDoc stays null and every later
            // call returns null at once.
            if ((!m_bInited && !Init()) || m_xmlDoc == null)
            {
                return null;
            }

            XmlNode formNode = m_xmlDoc.DocumentElement;
            if (formNode == null)
            {
                return null;
            }

            // On calls after the first, root is the form already built, and LoadForm is skipped.
            FormModel root = m_formModel;
            if (!m_bFormLoaded && !LoadForm(formNode, out root))
            {
                return null;
            }

            // Turning IsLoadDataSource off skips both data sources and choose-from-lists, but
            // items are still read.
            if (IsLoadDataSource && !LoadDataSource(formNode, root))
            {
                return null;
            }

            if (IsLoadDataSource && !LoadChooseFromList(formNode, root))
            {
                return null;
            }

            if (!LoadItems(formNode, root))
            {
                return null;
            }
    
            return root;
        }

        #endregion

        /// <summary>
        /// check whether there has already a form with the same pane value.
        /// </summary>
        /// <returns>if there already is, return true, otherwise return false.</returns>
        private bool IsAlreadyLoaded()
        {
            // Checking and recording happen together: passing panes 0, 2 and then 0 gives false,
            // false and then true.
            bool isAlreadyLoaded = true;
            if (!m_loadedPanes.Contains(Pane))
            {
                m_loadedPanes.Add(Pane);
                isAlreadyLoaded = false;
            }

            return isAlreadyLoaded;
        }

        /// <summary>
        /// Parses m_inputData into m_xmlDoc; empty input or any parse exception returns false. A
        /// null XmlResolver stops the XmlDocument from resolving external resources the text refers
        /// to.
        /// </summary>
        private bool Init()
        {
            m_bInited = true;
            m_xmlDoc = null;

            if (string.IsNullOrEmpty(m_inputData))
            {
                return false;
            }

            m_viewConfigs = DesignerEnvironment.Instance.GetViewConfig("FormDesigner");
            
            m_xmlDoc = new XmlDocument();
            m_xmlDoc.XmlResolver = null;
            try
            {
                m_xmlDoc.InnerXml = m_inputData;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the root FormModel from the root element's own attributes and keeps it for later
        /// panes; it returns true in every path.
        /// </summary>
        private bool LoadForm(XmlNode formNode, out FormModel formModel)
        {
            formModel = new FormModel(true);
            LoadAttributes(formNode, formModel);
            m_formModel = formModel;
            m_bFormLoaded = true;
            return true;
        }

        /// <summary>
        /// A missing choose-from-lists element is not an error, so this returns true in every path,
        /// like LoadDataSource.
        /// </summary>
        private bool LoadChooseFromList(XmlNode formNode, FormModel formModel)
        {
            XmlNode chooseFormListSource = formNode.SelectSingleNode(FormSerializer.ChooseFromListsTag);
            if (chooseFormListSource != null)
            {
                LoadChooseFromLists(chooseFormListSource, formModel);
            }

            return true;
        }

        private bool LoadDataSource(XmlNode formNode, FormModel formModel)
        {
            XmlNode dataSrcNode = formNode.SelectSingleNode(FormSerializer.DatasourcesTag);
            if (dataSrcNode != null)
            {
                LoadDataSources(dataSrcNode, formModel);
            }

            return true;
        }

        private bool LoadItems(XmlNode formNode, FormModel formModel)
        {
            if (formNode == null || formModel == null)
            {
                return false;
            }

            // With pane 0 every direct item child is read. With pane 2, an item is kept when
            // FromPane <= 2 <= ToPane, or when either bound is 0. For example, FromPane 1 and
            // ToPane 3 is kept, while 3 to 5 is dropped, as is an item with neither attribute.
            string xPath = "item";
            if (Pane != 0)
            {
                xPath += "[(@FromPane<='" + Pane + "' and @ToPane>='" + Pane + "') or (@FromPane='0' or @ToPane='0')]";
            }
            
            // Only direct children of the form element are selected here; nested items are reached
            // through LoadSubItems.
            XmlNodeList items = formNode.SelectNodes(xPath);
            if (items.Count > 0)
            {
                LoadSubItems(formModel, items);
            }

            return true;
        }

        /// <summary>
        /// Builds each node under parent. A node whose build reports false is skipped, and the rest
        /// still load. Only models built as TabControlModel recurse, reading their own item
        /// children with no pane filter.
        /// </summary>
        private void LoadSubItems(IBaseModel parent, XmlNodeList nodes)
        {
            foreach (XmlNode curNode in nodes)
            {
                IBaseModel model;
                if (BuildModelFromTag(curNode, parent, out model))
                {
                    if (model is TabControlModel)
                    {
                        XmlNodeList subItems = curNode.SelectNodes("item");
                        if (subItems.Count > 0)
                        {
                            LoadSubItems(model, subItems);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when any of Left, Top, Width or Height is present and negative, e.g. Left
        /// -10; absent attributes pass. int.Parse throws on text that is not an integer.
        /// </summary>
        private bool CheckIfNeedLoad(XmlNode curNode)
        {
            XmlAttribute attr = curNode.Attributes["Left"];
            if (attr != null)
            {
                int x = int.Parse(attr.Value);
                if (x < 0)
                {
                    return false;
                }
            }

            attr = curNode.Attributes["Top"];
            if (attr != null)
            {
                int y = int.Parse(attr.Value);
                if (y < 0)
                {
                    return false;
                }
            }

            attr = curNode.Attributes["Width"];
            if (attr != null)
            {
                int width = int.Parse(attr.Value);
                if (width < 0)
                {
                    return false;
                }
            }

            attr = curNode.Attributes["Height"];
            if (attr != null)
            {
                int height = int.Parse(attr.Value);
                if (height < 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Creates the model for one item element. It fills fields from the element's attributes,
        /// then from its specific child, including databind and ValidValues, loads Column children
        /// and finally attaches the model to its parent. A node with no attributes, or whose type
        /// has no model class, yields true with a null model and is skipped.
        /// </summary>
        private bool BuildModelFromTag(XmlNode curNode, IBaseModel parentModel, out IBaseModel createdModel)
        {
            createdModel = null;
            if (curNode == null || curNode.Attributes.Count == 0)
            {
                return true;
            }

            // get type
            string xmlType = curNode.Attributes["Type"].Value;
            BoFormItemTypes type = XMLConverter.FromXml<BoFormItemTypes>(xmlType);
            Type modelType = ModelTypeMapping.GetFormItemType(type);
            if (modelType == null)
            {
                return true;
            }

            // Grouper items are built through a constructor taking one bool, passed false; all
            // other types use the parameterless constructor.
            if (type == BoFormItemTypes.it_GROUPER)
            {
                createdModel = CreationFactory<IBaseModel>.Create(modelType, new object[] { false });
            }
            else
            {
                createdModel = CreationFactory<IBaseModel>.Create(modelType, null);
            }
            if (!LoadAttributes(curNode, createdModel))
            {
                return false;
            }

            // load specific infos.
            XmlElement specificElem = curNode.SelectSingleNode("specific") as XmlElement;
            if (specificElem != null)
            {
                // The specific element is read with the same field mapping, so its attributes can
                // set fields the item element did not, or overwrite them.
                if (!LoadAttributes(specificElem, createdModel))
                {
                    return false;
                }

                // load databind 
                XmlElement databindElem = specificElem.SelectSingleNode("databind") as XmlElement;
                if (databindElem != null)
                {
                    LoadDataSourceAttribute(databindElem, createdModel);
                }

                // load valid values
                XmlElement validValues = specificElem.SelectSingleNode("ValidValues") as XmlElement;
                if (validValues != null)
                {
                    XmlNodeList vaildValueList = validValues.SelectNodes("ValidValue");
                    if (vaildValueList != null && vaildValueList.Count > 0)
                    {
                        LoadValidValues(createdModel, vaildValueList);
                    }
                }
            }

            // load columns infos.
            XmlNodeList colList = curNode.SelectNodes("Column");
            // The model is attached only after this point, so an item whose attributes or columns
            // fail is never added to the parent.
            if (colList.Count > 0 && !LoadColumns(createdModel, colList))
            {
                return false;
            }

            // Add child
            createdModel.Container = parentModel as ICompositeModel;
            if (parentModel is ICompositeModel)
            {
                ((ICompositeModel)parentModel).AddChild(createdModel);
            }
            return true;
        }

        /// <summary>
        /// Builds a BindingDataSourceTag for a model or column and stores it in the private
        /// m_dataSource field. A DataTable child gives a DataTableModel binding keyed by its
        /// DataSource attribute and sets m_alias from Alias. Otherwise a non-empty table name wins
        /// over the alias: m_tableName T1 with m_alias A1 gives a DBDataSourceModel tag with
        /// UniqueID T1. With neither, the tag keeps its defaults.
        /// </summary>
        private bool LoadDataSourceAttribute(XmlElement databindElem, object createdModel)
        {
            BindingDataSourceTag dsTag = new BindingDataSourceTag();

            Type curType = createdModel.GetType();
            // The fields are looked up by these exact private names on the runtime type, so any
            // class passed here needs all three.
            FieldInfo dataSrcField = curType.GetField("m_dataSource", BindingFlags.Instance | BindingFlags.NonPublic);
            FieldInfo aliasField = curType.GetField("m_alias", BindingFlags.Instance | BindingFlags.NonPublic);
            FieldInfo tblField = curType.GetField("m_tableName", BindingFlags.Instance | BindingFlags.NonPublic);

            XmlElement dtElem = databindElem.SelectSingleNode("DataTable") as XmlElement;
            if (dtElem != null)
            {
                XmlNode sub = null;
                dsTag.Type = typeof(DataTableModel);
                sub = dtElem.Attributes.GetNamedItem("DataSource");
                if (sub != null)
                {
                    dsTag.UniqueID = sub.Value;
                }

                sub = dtElem.Attributes.GetNamedItem("Alias");
                if (sub != null)
                {
                    aliasField.SetValue(createdModel, sub.Value);
                }
            }
            else
            {
                // LoadAttributes never sets the DataSource tag, so the binding is derived here
                // from the table and alias fields it has just filled.
                LoadAttributes(databindElem, createdModel);
                object tableValue = tblField.GetValue(createdModel);
                object aliasValue = aliasField.GetValue(createdModel);
                if (tableValue != null && !string.IsNullOrEmpty(tableValue.ToString()))
                {
                    dsTag.Type = typeof(DBDataSourceModel);
                    dsTag.UniqueID = tableValue.ToString();
                }
                else if (aliasValue != null && !string.IsNullOrEmpty(aliasValue.ToString()))
                {
                    dsTag.Type = typeof(UserDataSourceModel);
                    dsTag.UniqueID = aliasValue.ToString();
                }
            }

            dataSrcField.SetValue(createdModel, dsTag);
            return true;
        }

        /// <summary>
        /// Copies XML attributes into fields found by SerializationUtil.FindFields that carry
        /// ModelCustomizeAttribute, matching on TagName and converting to the field's type. It
        /// returns true in every path, and a null or attribute-less node changes nothing.
        /// </summary>
        private bool LoadAttributes(XmlNode curNode, object model)
        {
            if (curNode == null)
            {
                return true;
            }

            if (curNode.Attributes == null || curNode.Attributes.Count == 0)
            {
                return true;
            }

            Type curType = model.GetType();
            FieldInfo[] fields = SerializationUtil.FindFields(curType);

            Type attrType = typeof(ModelCustomizeAttribute);
            ModelCustomizeAttribute customAttr = null;
            
            foreach (FieldInfo fi in fields)
            {
                XmlNode attr = null;
                object value = null;
                customAttr = null;
                // The cache is keyed by FieldInfo, so a field shared by several model types
                // through inheritance is inspected only once.
                if (!m_fieldCustomAttributes.TryGetValue(fi, out customAttr))
                {
                    customAttr = Attribute.GetCustomAttribute(fi, attrType, true) as ModelCustomizeAttribute;
                    m_fieldCustomAttributes.Add(fi, customAttr);
                }

                if (customAttr == null)
                {
                    continue;
                }

                attr = curNode.Attributes.GetNamedItem(customAttr.TagName);

                if (attr != null)
                {
                    value = attr.Value;
                }

                if (customAttr.TagName == "DataSource")
                {
                    // deal outside
                    continue;
                }

                // When the attribute is missing, null is handed to XMLConverter; a null result
                // leaves the field's current value, such as a constructor default, in place.
                value = XMLConverter.FromXml(value as string, fi.FieldType);

                if (value == null)
                {
                    continue;
                }
                
                fi.SetValue(model, value);
            }

            return true;
        }

        /// <summary>
        /// Clears the model's private m_validValues and replaces it with a new dictionary from each
        /// ValidValue's Value and Description attributes. When a Value repeats, the first
        /// Description is kept; for example, two entries with Value 1 keep the first one's text.
        /// </summary>
        private bool LoadValidValues(object model, XmlNodeList nodes)
        {
            string key = null;
            string value = null;
            Dictionary<string, string> validValues = new Dictionary<string, string>();

            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(model.GetType());
            PropertyDescriptor vvprop = props["ValidValues"];

            FieldInfo fi = model.GetType().GetField("m_validValues", BindingFlags.Instance | BindingFlags.NonPublic);
            IDictionary col = fi.GetValue(model) as IDictionary;
            col.Clear();

            foreach (XmlNode node in nodes)
            {
                XmlElement validValueElem = node as XmlElement;
                if (validValueElem != null)
                {
                    key = validValueElem.GetAttribute("Value");
                    value = validValueElem.GetAttribute("Description");
                }

                if (!validValues.ContainsKey(key))
                {
                    validValues.Add(key, value);
                }
            }

            fi.SetValue(model, validValues);
            return true;
        }

        /// <summary>
        /// Clears the private m_columns list and refills it with one column per Column node, in
        /// document order. Each column is filled from the node's attributes, its databind binding,
        /// ExtendedObject attributes and valid values. If a column cannot be created, this returns
        /// false, and the columns read so far stay in the list.
        /// </summary>
        private bool LoadColumns(IBaseModel model, XmlNodeList nodes)
        {
            object column = null;

            Type curType = model.GetType();
            FieldInfo fi = curType.GetField("m_columns", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            IList colCollect = fi.GetValue(model) as IList;
            colCollect.Clear();
            foreach (XmlNode node in nodes)
            {
                column = CreateColumn(model, node);
                if (column == null)
                {
                    return false;
                }

                LoadAttributes(node, column);
                // load databind 
                XmlElement databindElem = node.SelectSingleNode("databind") as XmlElement;
                if (databindElem != null)
                {
                    LoadDataSourceAttribute(databindElem, column);
                }

                XmlElement extendedObject = node.SelectSingleNode("ExtendedObject") as XmlElement;
                if (extendedObject != null)
                {
                    LoadAttributes(extendedObject, column);
                }

                // load valid values
                XmlElement validValues = node.SelectSingleNode("ValidValues") as XmlElement;
                if (validValues != null)
                {
                    XmlNodeList vaildValueList = validValues.SelectNodes("ValidValue");
                    if (vaildValueList != null && vaildValueList.Count > 0)
                    {
                        LoadValidValues(column, vaildValueList);
                    }
                }

                // A column is added only after all its parts are loaded.
                colCollect.Add(column);
            }
            return true;
        }

        /// <summary>
        /// Picks the column class from the parent. Grids and matrices map the node's Type attribute
        /// through their own ModelTypeMapping table, and data tables use DataTableColumn. A missing
        /// Type, an unmapped type or any other parent gives null.
        /// </summary>
        private object CreateColumn(object parent, XmlNode node)
        {
            object column = null;
            if (parent is GridModel)
            {
                string colTypeStr = GetNodeAttributeValue(node, "Type");
                if (colTypeStr != string.Empty)
                {
                    BoColumnType colType = XMLConverter.FromXml<BoColumnType>(colTypeStr);
                    Type colTypeArg = ModelTypeMapping.GetGridColumnType(colType);
                    if (colTypeArg != null)
                    {
                        column = CreationFactory<GridColumn>.Create(colTypeArg);
                    }
                }
            }
            else if (parent is MatrixModel)
            {
                string colTypeStr = GetNodeAttributeValue(node, "Type");
                if (colTypeStr != string.Empty)
                {
                    BoColumnType colType = XMLConverter.FromXml<BoColumnType>(colTypeStr);
                    Type colTypeArg = ModelTypeMapping.GetMatrixColumnType(colType);
                    if (colTypeArg != null)
                    {
                        column = CreationFactory<MatrixColumn>.Create(colTypeArg);
                    }
                }
            }
            else if (parent is DataTableModel)
            {
                column = new DataTableColumn();
            }

            return column;
        }

        /// <summary>
        /// Never returns null: a null node, an absent attribute or an empty value all give
        /// string.Empty.
        /// </summary>
        private string GetNodeAttributeValue(XmlNode node, string attrName)
        {
            string attrValue = string.Empty;
            if (node == null)
            {
                return attrValue;
            }

            XmlNode attr = node.Attributes.GetNamedItem(attrName);

            if (attr != null)
            {
                attrValue = attr.Value;
            }

            if (string.IsNullOrEmpty(attrValue))
            {
                attrValue = string.Empty;
            }

            return attrValue;
        }

        /// <summary>
        /// Turns each child of the choose-from-lists element into a ChooseFromListModel and adds it
        /// to form.DataSource. Since LoadAttributes returns true in every path, every child is
        /// attached.
        /// </summary>
        private bool LoadChooseFromLists(XmlNode cfSrcNode, IBaseModel formModel)
        {
            if (cfSrcNode == null)
            {
                return true;
            }

            FormModel form = formModel as FormModel;
            if (form == null)
            {
                return true;
            }

            Type cfType = typeof(ChooseFromListModel);
            foreach (XmlNode childNode in cfSrcNode.ChildNodes)
            {
                IBaseModel cfModel = CreationFactory<IBaseModel>.Create(cfType);

                //load attribute
                XmlElement cfElement = childNode as XmlElement;
                LoadAttributes(cfElement, cfModel);

                XmlElement cfSpecificElement = childNode.SelectSingleNode("specific") as XmlElement;
                if (cfSpecificElement == null || LoadAttributes(cfSpecificElement, cfModel))
                {
                    cfModel.Container = form.DataSource;
                    form.DataSource.AddChild(cfModel);
                }
            }
            return true;
        }

        /// <summary>
        /// Loads the three data-source groups in a fixed order: data tables, then DB data sources,
        /// then user data sources. Each group is read only when its element is present.
        /// </summary>
        private bool LoadDataSources(XmlNode dataSrcNode, IBaseModel formModel)
        {
            if (dataSrcNode == null)
            {
                return true;
            }

            FormModel form = formModel as FormModel;
            if (form == null)
            {
                return true;
            }

            XmlNode dataTableSrcNode = dataSrcNode.SelectSingleNode(FormSerializer.DataTablesTag);
            if (dataTableSrcNode != null)
            {
                LoadTypedDataSource(form, dataTableSrcNode, typeof(DataTableModel));
            }

            dataTableSrcNode = dataSrcNode.SelectSingleNode(FormSerializer.DBDatasourcesTag);
            if (dataTableSrcNode != null)
            {
                LoadTypedDataSource(form, dataTableSrcNode, typeof(DBDataSourceModel));
            }

            dataTableSrcNode = dataSrcNode.SelectSingleNode(FormSerializer.UserDatasourcesTag);
            if (dataTableSrcNode != null)
            {
                LoadTypedDataSource(form, dataTableSrcNode, typeof(UserDataSourceModel));
            }

            return true;
        }

        /// <summary>
        /// Creates one model of type t per child node and fills its attributes, specific attributes
        /// and columns before adding it to form.DataSource. A node whose columns fail to load is
        /// skipped and never added.
        /// </summary>
        private void LoadTypedDataSource(FormModel form, XmlNode dataSrcNode, Type t)
        {
            foreach (XmlNode childNode in dataSrcNode.ChildNodes)
            {
                IBaseModel dataModel = CreationFactory<IBaseModel>.Create(t);

                //load attribute
                XmlElement dtElement = childNode as XmlElement;
                LoadAttributes(dtElement, dataModel);

                XmlElement dtSpecificElement = childNode.SelectSingleNode("specific") as XmlElement;
                if ((dtSpecificElement != null && !LoadAttributes(dtSpecificElement, dataModel)))
                {
                    continue;
                }

                XmlNodeList colList = childNode.SelectNodes("Column");
                if (colList.Count > 0 && !LoadColumns(dataModel, colList))
                {
                    continue;
                }

                dataModel.Container = form.DataSource;
                form.DataSource.AddChild(dataModel);
            }
        }
    }
}
