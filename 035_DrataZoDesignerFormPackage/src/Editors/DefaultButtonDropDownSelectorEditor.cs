/*
 * Supplies the choices for a drop-down property editor, taking the FormModel being edited from the
 * context and listing an empty entry followed by the UniqueID of each ButtonModel it holds.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DrataZo.Designer.Editors;
using DrataZo.Designer.FormPackage.Model;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.FormPackage.Resource;
using DrataZo.Designer.UI.Service;


namespace DrataZo.Designer.FormPackage.Editors
{
    public class DefaultButtonDropDownSelectorEditor : DropDownSelectorEditor
    {
        protected override List<string> GetDropDownList(ITypeDescriptorContext context)
        {
            // refresh dropdown items
            FormModel selectedForm = context.Instance as FormModel;
            List<string> itemList = new List<string>();
            // The empty first entry gives a choice that names no button, ahead of the button IDs
            // in form order.
            itemList.Add("");

            foreach (KeyValuePair<string, IBaseModel> item in selectedForm)
            {
                if (item.Value is ButtonModel)
                {
                    itemList.Add(((ButtonModel)item.Value).UniqueID);
                }
            }

            return itemList;
        }
    }
}
