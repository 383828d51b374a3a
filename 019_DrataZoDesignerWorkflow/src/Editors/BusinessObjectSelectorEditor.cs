/*
 * Fills a property editor's drop-down with the data object names returned by
 * DIMetaDataProvider.GetDataObjects, copied into a new list on each request.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.Design;
using DrataZo.Designer.Editors;
using GALTEREL.Data;
using DrataZo.Designer.Core;

namespace DrataZo.Designer.Workflow.Editors
{
    public class BusinessObjectSelectorEditor : DropDownSelectorEditor
    {
        protected override List<string> GetDropDownList(System.ComponentModel.ITypeDescriptorContext context)
        {
            List<string> DataObjectTypes = new List<string>();
            DataObjectTypes = GALTEREL.Data.DIMetaDataProvider.GetDataObjects().ToList();
            return DataObjectTypes;
        }
    }
}
