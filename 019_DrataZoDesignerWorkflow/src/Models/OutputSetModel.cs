/*
 * Named set of references to data outputs; DataAssociationModel fills it when it links a data
 * output under an activity, in the same way as the input set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Workflow.Collections;

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("outputSet")]
    public class OutputSetModel : BaseElementModel
    {
        private List<DataOutputModel> m_DataOutputRefs;
        private string m_Name = string.Empty;

        public OutputSetModel()
        {
            // The list is created here, so DataOutputRefs is never null for a new set.
            m_DataOutputRefs = new List<DataOutputModel>();
        }

        /// <summary>
        /// Gets or sets Name.
        /// </summary>
        [Category("General")]
        [Browsable(true)]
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
        /// Gets the DataOutputRefs collection.
        /// </summary>
        [WFXmlNode("dataOutputRefs", "WFID", "", "")]
        [WFXmlElement("dataOutputRefs")]
        public List<DataOutputModel> DataOutputRefs
        {
            get { return this.m_DataOutputRefs; }
        }

        public override BaseModel Copy()
        {
            // Copies the name and a copy of each listed output made by that output's own Copy, so
            // the new set shares no output objects with this one.
            OutputSetModel model = new OutputSetModel();
            model.Name = this.Name;
            foreach (DataOutputModel outputModel in this.DataOutputRefs)
            {
                model.DataOutputRefs.Add(outputModel.Copy() as DataOutputModel);
            }

            return model;
        }
    }
}
