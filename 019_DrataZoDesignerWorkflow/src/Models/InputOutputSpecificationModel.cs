/*
 * Describes an element's data inputs and outputs. It holds two collections owned by the
 * specification plus one input set and one output set; the constructor creates all of them
 * together and Copy copies them.
 */
using System.ComponentModel;
using DrataZo.Designer.Workflow.Collections;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("ioSpecification")]
    public class InputOutputSpecificationModel : BaseElementModel
    {
        private WFCollection<DataInputModel> m_DataInputs;
        private WFCollection<DataOutputModel> m_DataOutputs;
        public InputOutputSpecificationModel(IRelationProperty parent)
        {
            // The parent is stored first, and the collections are created with this specification
            // as their owner.
            this.ParentProperty = parent;
            this.m_DataInputs = new WFCollection<DataInputModel>(this);
            this.m_DataOutputs = new WFCollection<DataOutputModel>(this);
            this.InputSet = new InputSetModel();
            this.OutputSet = new OutputSetModel();
        }

        [WFXmlElement("dataInput")]
        [Category("Data")]
        public WFCollection<DataInputModel> DataInputs
        {
            get
            {
                return this.m_DataInputs;
            }
        }

        [Category("Data")]
        [WFXmlElement("dataOutput")]
        public WFCollection<DataOutputModel> DataOutputs
        {
            get { return this.m_DataOutputs; }
        }

        [WFXmlElement("inputSet")]
        [Browsable(false)]
        public InputSetModel InputSet
        {
            get;set;
        }

        [WFXmlElement("outputSet")]
        [Browsable(false)]
        public OutputSetModel OutputSet { get; set;}

        public override BaseModel Copy()
        {
            // The copy keeps the same parent and gets a copy of each input and output. The sets
            // are copied on their own, so the inputs and outputs they list are further copies, not
            // the objects added to DataInputs and DataOutputs.
            InputOutputSpecificationModel model = new InputOutputSpecificationModel(this.ParentProperty);
            
            foreach (DataInputModel inputModel in this.m_DataInputs)
            {
                DataInputModel treatedInputModel = inputModel.Copy() as DataInputModel;
                model.DataInputs.Add(treatedInputModel);
            }
            foreach (DataOutputModel outputModel in this.m_DataOutputs)
            {
                DataOutputModel treatedOutputModel = outputModel.Copy() as DataOutputModel;
                model.DataOutputs.Add(treatedOutputModel);
            }
            model.InputSet = this.InputSet.Copy() as InputSetModel;
            model.OutputSet = this.OutputSet.Copy() as OutputSetModel;
            return model;
        }

        public override string ToString()
        {
            // Returns fixed text instead of the type name.
            return "(Detail)";
        }
    }
}
