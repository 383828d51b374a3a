/*
 * Abstract base for data inputs and outputs. It holds a name, an item definition, an optional data
 * state and back-references to the data object and association it belongs to, and it acts as a
 * link end whose link callbacks do nothing.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DrataZo.Designer.Workflow.Models
{
    public abstract class DataNodeModel : BaseElementModel, ItemAwareElementModel, ILinkNodeModel
    {
        private string m_Name = string.Empty;
        public DataNodeModel()
        {
            // ItemSubjectRef starts as a new definition, which AddToCollection in
            // DataAssociationModel relies on when it sets the structure reference.
            ItemSubjectRef = new ItemDefinitionModel();
        }

        [WFXmlOutputable(false)]
        [Browsable(false)]
        public DataObjectModel DataObjectRef { get; set; }

        [WFXmlOutputable(false)]
        [Browsable(false)]
        public DataAssociationModel AssociationRef { get; set; }

        [Browsable(false)]
        public DataStateModel DataState { get; set; }

        [WFXmlAttribute("itemSubjectRef", "StructureRef")]
        [Browsable(false)]
        public ItemDefinitionModel ItemSubjectRef { get; set; }

        [Category("General")]
        [WFXmlAttribute("name")]
        [Browsable(true)]
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        public override void CopyTo(BaseModel m)
        {
            // Beyond the base copy, only DataState is copied, as the same object.
            base.CopyTo(m);
            (m as DataNodeModel).DataState = this.DataState;
        }

        public void CopyTo(ItemAwareElementModel model)
        {
            // An argument that is not a DataNodeModel reaches the base copy as null.
            CopyTo((BaseModel)(model as DataNodeModel));
        }

        #region ILinkNodeModel 成员

        /// <summary>
        /// These link callbacks are empty; a data node's link is recorded through AssociationRef
        /// instead.
        /// </summary>
        public void AddIncomingLinkLine(ILinkLineModel incomingLine)
        {
        }

        public void RemoveIncomingLinkLine()
        {
        }

        public void AddOutgoingLinkLine(ILinkLineModel outgoingLine)
        {
        }

        public void RemoveOutgoingLinkLine()
        {
        }

        public void AddUndirectionLinkLine(ILinkLineModel line)
        {
        }

        public void RemoveUndirectionLinkLine()
        {
        }

        #endregion
    }
}
