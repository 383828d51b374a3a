/*
 * Describes the type of an item with a kind, a structure reference and a list of imports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DrataZo.Designer.Core.Model;
using System.Xml.Serialization;
using System.Xml.Schema;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Service;

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("itemSubjectRef")]
    public class ItemDefinitionModel : RootElementModel
    {
        private List<ImportModel> m_Imports;

        public ItemDefinitionModel() : base()
        {
            m_Imports = new List<ImportModel>();
        }

        [Browsable(false)]
        public ItemKind ItemKind { get; set; }

        [Browsable(false)]
        public List<ImportModel> Imports
        {
            get { return this.m_Imports; }
        }

        /// <summary>
        /// AddToCollection in DataAssociationModel sets this to the user task input or output type.
        /// </summary>
        [Browsable(false)]
        public string StructureRef { get; set; }

        public override void CopyTo(BaseModel m)
        {
            // Imports are appended as fresh copies to whatever list the target already has;
            // StructureRef is not copied here.
            base.CopyTo(m);
            foreach (ImportModel importModel in this.Imports)
            {
                (m as ItemDefinitionModel).Imports.Add(importModel.Copy() as ImportModel);
            }
            (m as ItemDefinitionModel).ItemKind = this.ItemKind;
        }


        public override BaseModel Copy()
        {
            ItemDefinitionModel model = new ItemDefinitionModel();
            CopyTo(model);
            // StructureRef is added after CopyTo, so only a copy made this way carries it.
            model.StructureRef = this.StructureRef;
            return model;
        }
    }
}
