/*
 * Edits a list of condition rows against the data objects of the active process and turns them
 * into one expression string. OnInit starts the list with one empty ConditionField and collects
 * the DataObjectModels under the root ProcessModel of the active view, skipping UDO objects. It
 * then wires the condition control's items, objects, properties and events. Picking an object in a
 * row refreshes the property list offered. The SelectedValue getter rebuilds the string on every
 * read, so a value passed to the setter is overwritten at the next read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using GALTEREL.Data;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Workflow.Expressions;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Editors.UserControls
{
    /// <summary>
    /// FieldsConditionControl.xaml 的交互逻辑
    /// </summary>
    public partial class FieldsConditionControl : UserControl, IEditorPart
    {
        /// <summary>
        /// Shared copy handed out by Instance.
        /// </summary>
        private static FieldsConditionControl m_Instance;
        private object m_SelectedValue;
        /// <summary>
        /// Business object type of the object picked most recently; it chooses which metadata
        /// properties are listed.
        /// </summary>
        private string objectType;

        public FieldsConditionControl()
        {
            this.InitializeComponent();
            // A fresh instance is usable without a separate OnInit call; a later OnInit call
            // replaces the rows with one new empty row.
            OnInit();
        }

        /// <summary>
        /// Created on first access and reused after that.
        /// </summary>
        public static FieldsConditionControl Instance
        {
            get
            {
                if (m_Instance == null)
                    m_Instance = new FieldsConditionControl();
                return m_Instance;
            }
        }
        private ObservableCollection<ConditionField> source;

        public object SelectedValue
        {
            get
            {
                string strResult = string.Empty;
                // Joins each row's condition text with "&&": rows A, B, C give "A&&B&&C", one row
                // gives its text alone, and no rows give an empty string.
                foreach (ConditionField @field in source)
                {
                    strResult += ConditionProvider.GetConditionExpression(@field);
                    if (source.IndexOf(@field) != source.Count - 1)
                    {
                        strResult += "&&";
                    }
                }
                m_SelectedValue = strResult;
                return m_SelectedValue;
            }
            set
            {
                m_SelectedValue = value;
            }
        }
        public void OnInit()
        {
            source = new ObservableCollection<ConditionField>();
            source.Add(new ConditionField());

            // The root model of the active view is taken to be a ProcessModel.
            ProcessModel owner = (ProcessModel)DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(DesignerEnvironment.Instance.ActiveViewModelProxy.RootModelID);
            List<BaseElementModel> dataObjectModelList = owner.GetElementByType(typeof(DataObjectModel)).ToList();
            List<BaseElementModel> newDataList = new List<BaseElementModel>();
            Dictionary<string, string> objectList = new Dictionary<string, string>();
            foreach (DataObjectModel dataModel in dataObjectModelList)
            {
                // UDO objects are left out of both the object list and the choices.
                if (DIMetaDataProvider.IsUDOObject(dataModel.BusinessObject)) continue;
                // Keyed by WFID, so two data objects sharing a WFID make Add throw.
                objectList.Add(dataModel.WFID, dataModel.BusinessObject);
                newDataList.Add(dataModel);
            }
            conditionControl.ObjectChangedAction += new EventHandler<ListChangedArgs>(conditionControl_ObjectChangedAction);
            conditionControl.ItemsSource = source;
            conditionControl.ObjectsSource = newDataList;
            // Uses objectType as the last object change left it.
            conditionControl.PropertiesSource = DIMetaDataProvider.GetProperties(objectType).ToList();

            conditionControl.DataType = typeof(ConditionField);
            conditionControl.AddAction += new EventHandler<ListChangedArgs>(conditionControl_AddAction);
        }

        private void conditionControl_ObjectChangedAction(object sender, ListChangedArgs e)
        {
            // Remembers the chosen object's business object type; business (JalbeVio) objects offer
            // its metadata properties, customized ones offer their KeyValues.
            objectType = (e.Item as DataObjectModel).BusinessObject;
            ((sender as Control).DataContext as ConditionField).DataObjectType = (e.Item as DataObjectModel).Type;
            // The row's DataObjectType is set above before the property source is picked.
            if ((e.Item as DataObjectModel).Type == DataObjectType.JalbeVio)
            {
                conditionControl.PropertiesSource = DIMetaDataProvider.GetProperties(objectType).ToList();
            }
            else
            { 
                conditionControl.PropertiesSource = (e.Item as DataObjectModel).KeyValues;
            }
        }

        void conditionControl_AddAction(object sender, ListChangedArgs e)
        {
            ConditionField field = e.Item as ConditionField;
        }

    }
}
