/*
 * Builds the choices for an item's link-target drop-down. It fetches the current root form through
 * a silently invoked query command rather than from the context. It then lists an empty entry,
 * every form child's UniqueID except the item being edited and data-source collections, and the
 * tab pages held in each tab control.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DrataZo.Designer.Editors;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.FormPackage.Model;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.FormPackage.Resource;
using DrataZo.Designer.UI.Service;

namespace DrataZo.Designer.FormPackage.Editors
{
    public class LinkToDropDownSelectorEditor : DropDownSelectorEditor
    {
        protected override List<string> GetDropDownList(ITypeDescriptorContext context)
        {
            ItemModel linkItem = context.Instance as ItemModel;
            List<string> itemList = new List<string>();
            itemList.Add("");

            QueryModelCommand queryCommand = new QueryModelCommand();
            // SilentInvokeCommand runs the query, after which RootModel holds the root being
            // designed; it is read as a FormModel.
            CommandManager.Instance.SilentInvokeCommand(queryCommand);
            FormModel form = queryCommand.RootModel as FormModel;

            foreach (KeyValuePair<string, IBaseModel> item in form)
            {
                if ((item.Value != linkItem) && !(item.Value is DataSourceCollectionModel))
                {
                    itemList.Add(((ItemModel)item.Value).UniqueID);
                }

                // A tab control is listed by the check above and also expanded one level, so its
                // pages become link targets; the edited item is left out among the pages too.
                if (item.Value is TabControlModel)
                {
                    foreach (KeyValuePair<string, IBaseModel> subItem in item.Value as TabControlModel)
                    {
                        if (subItem.Value != linkItem)
                        {
                            itemList.Add(((TabPageModel)subItem.Value).UniqueID);
                        }
                    }
                }
            }

            return itemList;
        }
    }
}
