/*
 * Named set of references to data inputs; DataAssociationModel adds inputs to it when it links a
 * data input under an activity.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Workflow.Collections;

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("inputSet")]
    public class InputSetModel : BaseElementModel
    {
        private List<DataInputModel> m_DataInputRefs;
        private string m_Name = string.Empty;
        
        public InputSetModel()
        {
            // The list is created here, so DataInputRefs is never null for a new set.
            m_DataInputRefs = new List<DataInputModel>();
        }

        [Browsable(true)]
        [Category("General")]
        [WFXmlAttribute("name")]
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

        /// <summary>
        /// Gets the DataInputRefs collection.
        /// </summary>
        [WFXmlElement("dataInputRefs")]
        [WFXmlNode("dataInputRefs", "WFID", "", "")]
        public List<DataInputModel> DataInputRefs
        {
            get { return this.m_DataInputRefs; }
        }

        public override BaseModel Copy()
        {
            // Copies the name and a fresh copy of each listed input, so the copy's list holds new
            // objects. Each of those still shares its association and data object with the
            // original input.
            InputSetModel model = new InputSetModel();
            model.Name = this.Name;
            foreach (DataInputModel inputModel in this.DataInputRefs)
            {
                model.DataInputRefs.Add(inputModel.Copy() as DataInputModel);
            }

            return model;
        }
    }
}
