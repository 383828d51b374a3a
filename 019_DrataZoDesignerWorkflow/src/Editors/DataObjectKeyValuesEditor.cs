/*
 * Property-grid editor that edits a key/value collection in a modal dialog. CreateDialog builds
 * the window and must run before OnInit, which places a fresh DataObjectKeyValuesEditorControl
 * holding copies of the value inside it. OKButton_Click validates date and time entries; if all
 * pass, it stores the edited copy in the window's Tag and closes with a true result.
 * PubCreateDialog and PubOnInit expose these two protected steps to callers outside the
 * inheritance chain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Editors;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Resources.Globalization;

namespace DrataZo.Designer.Workflow.Editors
{
    public class DataObjectKeyValuesEditor:ModalSelectorEditorWPF
    {
        private DialogWindow m_window;
        /// <summary>
        /// Created anew by each OnInit, so no row state carries over between edits.
        /// </summary>
        private IEditorPart m_control;

        public Window PubCreateDialog(ITypeDescriptorContext context)
        {
            return CreateDialog(context);
        }

        public void PubOnInit(object value)
        {
            OnInit(value);
        }

        protected override Window CreateDialog(ITypeDescriptorContext context)
        {
            m_window = new DialogWindow();

            m_window.Height = 300;
            m_window.Width = 420;
            m_window.Title = GeneralResources.DataObjectKeyValuesEditor_Title;

            m_window.OKButton.Click += new RoutedEventHandler(OKButton_Click);
            return m_window;
        }

        protected override void OnInit(object value)
        {
            m_control = new DataObjectKeyValuesEditorControl();
            DataObjectKeyValuesEditorControl ctrl = (m_control as DataObjectKeyValuesEditorControl);

            // A B1 data-object collection is edited in value-only mode: rows cannot be added,
            // removed, renamed or retyped, and the value column gets a different label resource.
            if (value is B1KeyValueCollection && (value as B1KeyValueCollection).IsB1DataObject == true) //如果是B1 DataObject集合
            {
                ctrl.AllowAdd = false;
                ctrl.AllowRemove = false;
                ctrl.AllowModifyKey = false;
                ctrl.AllowModifyType = false;

                ctrl.ValueName = GeneralResources.DataObjKeyValsEditControl_Val;
            }
            else
            {
                ctrl.ValueName = GeneralResources.DataObjKeyValsEditControl_DftVal;
            }

            m_control.SelectedValue = value;
            m_control.OnInit();

            // Requires m_window from CreateDialog; calling OnInit first throws a
            // NullReferenceException here.
            m_window.UserContent = m_control;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            List<B1KeyValueItem> l_col = (List<B1KeyValueItem>)m_control.SelectedValue;
            DateTime dt;
            foreach (B1KeyValueItem item in l_col)
            {
                // The first invalid entry shows a message and returns, leaving the dialog open. A
                // b1:date value must be exactly year, month and day as eight digits: "20240131"
                // passes and "2024-01-31" fails.
                if (item.Type.Equals("b1:date") && (!DateTime.TryParseExact(item.Value, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dt)))
                {
                    GALTEREL.Windows.Controls.MessageBox.Show("The date format should be yyyyMMdd", "Error", MessageBoxButton.OK);
                    return;
                }

                // "HH" is a 24-hour field, so "09:30:00" and "13:00:00" both pass.
                if (item.Type.Equals("b1:time") && (!DateTime.TryParseExact(item.Value, "HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out dt)))
                {
                    GALTEREL.Windows.Controls.MessageBox.Show("The time format should be hh:mm:ss", "Error", MessageBoxButton.OK);
                    return;
                }
            }

            // Reads SelectedValue again, and the control's getter builds a new set of copies, so
            // Tag holds a different list instance from the one just validated.
            m_window.Tag = m_control.SelectedValue;
            m_window.DialogResult = true;
            m_window.Close();
        }
    }
}
