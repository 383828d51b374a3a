/*
 * Shows a grid of FieldMapping rows, each pairing a property of a base data object with a property
 * of a target object. OnInit clears the rows and fills a template mapping from DataContext when it
 * is a DataNodeModel. The base comes from that node's data object, and the target comes from the
 * first data output of the UserTaskModel three parents up. It then adds one blank row. The
 * CollectionChanged handler stamps each added row with the template's ids and with property lists
 * looked up from its business types. SelectedValue is a plain stored value with no link to the
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using GALTEREL.Data;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.UI.WinControlAdapters.DataGrids;
using DrataZo.Designer.Workflow.Actions;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Editors.UserControls
{
    /// <summary>
    /// FieldsMappingControl.xaml 的交互逻辑
    /// </summary>
    public partial class FieldsMappingControl : UserControl, IEditorPart
    {
        private static FieldsMappingControl m_Instance;
        /// <summary>
        /// Bound as the grid's ItemsSource in the constructor, so added or removed rows show up in
        /// the grid.
        /// </summary>
        private ObservableCollection<FieldMapping> m_DataSource;
        /// <summary>
        /// Template whose ids and types are copied into every row added later.
        /// </summary>
        private FieldMapping m_refMapping;
        public FieldsMappingControl()
        {
            this.InitializeComponent();
            m_DataSource = new ObservableCollection<FieldMapping>();
            this.assignmentsGrid.ItemsSource = this.m_DataSource;

            // Runs with whatever DataContext the control has at construction; if that isn't a
            // DataNodeModel, the template's ids and types stay null.
            OnInit();
        }

        public static FieldsMappingControl Instance
        {
            get
            {
                if (m_Instance == null)
                    m_Instance = new FieldsMappingControl();
                return m_Instance;
            }
        }

        public object SelectedValue
        {
            get;
            set;
        }

        public ObservableCollection<FieldMapping> DataSource
        {
            get
            {
                return m_DataSource;
            }
        }

        public void OnInit()
        {
            // Clear raises a Reset, not an Add, so the handler leaves it alone; after the call
            // exactly one blank row remains.
            m_DataSource.Clear();
            m_refMapping = new FieldMapping();

            if (this.DataContext != null && this.DataContext is DataNodeModel)
            {
                DataNodeModel model = this.DataContext as DataNodeModel;
                // The node's third ParentProperty up is expected to be the owning user task.
                UserTaskModel taskModel = model.ParentProperty.ParentProperty.ParentProperty as UserTaskModel;
                // Only the first data output becomes the target; with no outputs, the target id
                // and type stay null.
                if (taskModel.DataOutputs.Count > 0)
                {
                    m_refMapping.TargetObjectId = taskModel.DataOutputs[0].DataObjectRef.WFID;
                    m_refMapping.TargetObjectType = taskModel.DataOutputs[0].DataObjectRef.BusinessObject;
                }
                m_refMapping.BaseObjectId = model.DataObjectRef.WFID;
                m_refMapping.BaseObjectType = model.DataObjectRef.BusinessObject;
            }
            FieldMapping newMapping = new FieldMapping();
            // Attached before the blank row is added, so that row also receives the template
            // values.
            m_DataSource.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(m_DataSource_CollectionChanged);
            m_DataSource.Add(newMapping);

            
        }

        private void m_DataSource_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Only Add is handled; removals and resets change nothing.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                // ObservableCollection.Add reports one item at a time, so the first new item is
                // the row just added.
                FieldMapping target = e.NewItems[0] as FieldMapping;
                target.BaseObjectId = m_refMapping.BaseObjectId;
                target.TargetObjectId = m_refMapping.TargetObjectId;
                // Each row gets its own property lists, built from the template's base and target
                // business types.
                target.BaseObjectPropertyDataSource = DIMetaDataProvider.GetProperties(m_refMapping.BaseObjectType).ToList();
                target.TargetObjectPropertyDataSource = DIMetaDataProvider.GetProperties(m_refMapping.TargetObjectType).ToList();
            }
        }
    }

    /// <summary>
    /// One mapping row: the base and target object ids and types, the property picked on each side,
    /// and the property names each side can offer.
    /// </summary>
    public class FieldMapping
    {
        public string BaseObjectId
        {
            get;
            set;
        }

        public string BaseObjectType
        {
            get;
            set;
        }

        public string BaseObjectProperty
        {
            get;
            set;
        }

        public string TargetObjectId
        {
            get;
            set;
        }

        public string TargetObjectType
        {
            get;
            set;
        }

        public string TargetObjectProperty
        {
            get;
            set;
        }

        public List<string> BaseObjectPropertyDataSource
        {
            get;
            set;
        }

        public List<string> TargetObjectPropertyDataSource
        {
            get;
            set;
        }


    }
}
