using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace DrataZo.Designer.Editors
{
    /// <summary>
    /// Base for property-grid editors that offer a list of names in a drop-down. The chosen name is
    /// the new value; closing the drop-down without a choice keeps the old one.
    /// </summary>
    public abstract class DropDownSelectorEditor : UITypeEditor
    {
        protected abstract List<string> GetDropDownList(ITypeDescriptorContext context);

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc == null)
            {
                return value;
            }

            ListBox selectableList = new ListBox();
            selectableList.Click += (sender, e) => { edSvc.CloseDropDown(); };
            foreach (string s in GetDropDownList(context))
            {
                int index = selectableList.Items.Add(s);
                if (s.Equals(value))
                {
                    selectableList.SelectedIndex = index;
                }
            }

            edSvc.DropDownControl(selectableList);
            return selectableList.SelectedItem != null ? selectableList.SelectedItem : value;
        }
    }
}
