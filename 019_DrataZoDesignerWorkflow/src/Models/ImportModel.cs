/*
 * Namespace import entry with a prefix, an import type and a location, copied field by field.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Workflow.Models
{
    public class ImportModel : BaseElementModel
    {
        public ImportModel() : base()
        {
            
        }

        /// <summary>
        /// DefinitionsModel uses this form to register its default namespaces, with an empty prefix
        /// for the default namespace.
        /// </summary>
        public ImportModel(string nameSpace, string importType)
        {
            this.NameSpace = nameSpace;
            this.ImportType = importType;
        }

        public  string ImportType { get; set; }

        public string Location { get; set; }

        public  string NameSpace { get; set; }

        public override void CopyTo(BaseModel m)
        {
            base.CopyTo(m);
            (m as ImportModel).ImportType = this.ImportType;
            (m as ImportModel).Location = this.Location;
            (m as ImportModel).NameSpace = this.NameSpace;
        }

        public override BaseModel Copy()
        {
            // Fills a new instance through CopyTo, so all three fields come along after the base
            // copy.
            ImportModel model = new ImportModel();
            CopyTo(model);
            return model;
        }
    }
}
