/*
 * Root of a workflow document: it holds the root elements, the namespace imports and the
 * document-level type language, expression language, target namespace and name. The constructor
 * fills all of these with defaults through Init. Copy relies on that by building a new instance
 * and then replacing its imports with copies of this one's.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Service;
using DrataZo.Designer.Workflow.Utility;
using DrataZo.Designer.Workflow.Collections;

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("definitions")] 
    public class DefinitionsModel : BaseElementModel
    {
        /// <summary>
        /// Created in Init and exposed read-only, so callers add root elements to the list in
        /// place.
        /// </summary>
        private List<RootElementModel> m_RootElements;
        private List<ImportModel> m_imports;

        private string m_Name =  string.Empty;
       
        public DefinitionsModel()
            : base()
        {
                Init();
        }

        /// <summary>
        /// Must run before anything touches Imports or RootElements, since both lists are created
        /// here.
        /// </summary>
        private void Init()
        {
            m_RootElements = new List<RootElementModel>();
            m_imports = new List<ImportModel>();
            // Seven imports are added in this order, the first with an empty prefix. CopyTo clears
            // them on the target, so a copy keeps the source's list and order instead.
            ImportModel importModel = new ImportModel("", "http://www.omg.org/spec/BPMN/20100524/MODEL");
            this.Imports.Add(importModel);
            importModel = new ImportModel("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            this.Imports.Add(importModel);
            importModel = new ImportModel("bpmndi", "http://www.omg.org/spec/BPMN/20100524/DI");
            this.Imports.Add(importModel);
            importModel = new ImportModel("omgdc", "http://www.omg.org/spec/DD/20100524/DC");
            this.Imports.Add(importModel);
            importModel = new ImportModel("omgdi", "http://www.omg.org/spec/DD/20100524/DI");
            this.Imports.Add(importModel);
            importModel = new ImportModel("tns", "http://www.vendor.example/b1/workflow");
            this.Imports.Add(importModel);
            importModel = new ImportModel("b1", "http://www.vendor.example/b1");
            Imports.Add(importModel);
            this.TypeLanguage = "http://www.w3.org/2001/XMLSchema";
            this.ExpressionLanguage = "http://www.ecma-international.org/publications/standards/Ecma-262.htm";
            this.TargetNamespace = "http://www.vendor.example/b1/workflow";
            // The name is WFID followed by a ten-digit timestamp: two-digit year, month, day,
            // 24-hour hour and minute. If WFID is still null here, the name is only those digits.
            // The value goes through the Name setter, so it can raise a status notification.
            this.Name = WFID + DateTime.Now.ToString("yyMMddHHmm");
        }

        private void Demo()
        {
            this.WFID = "SampleWorkflowDefinition";
            this.Name = "Sample Workflow Definition";
        }



        /// <summary>
        /// The target is built by the constructor, which already adds the seven default imports, so
        /// those are cleared before these copies are added.
        /// </summary>
        public override void CopyTo(BaseModel m)
        {
            base.CopyTo(m);
            (m as DefinitionsModel).TargetNamespace = this.TargetNamespace;
            (m as DefinitionsModel).ExpressionLanguage = this.ExpressionLanguage;
            (m as DefinitionsModel).TypeLanguage = this.TypeLanguage;
            (m as DefinitionsModel).Imports.Clear();
            foreach (ImportModel importModel in this.Imports)
            {
                (m as DefinitionsModel).Imports.Add(importModel.Copy() as ImportModel);
            }
        }

        public override BaseModel Copy()
        {
            // The new instance already holds seven default imports and a generated name before
            // CopyTo runs.
            DefinitionsModel model = new DefinitionsModel();
            CopyTo(model);
            return model;
        }

        [WFXmlAttribute("targetNamespace")]
        public string TargetNamespace { get; set; }

        [WFXmlAttribute("expressionLanguage")]
        public string ExpressionLanguage { get; set; }

        [WFXmlAttribute("typeLanguage")]
        public string TypeLanguage { get; set; }

        public List<RootElementModel> RootElements
        {
            get { return this.m_RootElements; }
        }

        /// <summary>
        /// Has only a getter, because the list object is fixed at construction and changed in
        /// place; this is how CopyTo clears and refills it.
        /// </summary>
        public List<ImportModel> Imports
        {
            get { return this.m_imports; }
        }

        [Browsable(true)]
        [WFXmlAttribute("name")]
        [Category("General")]
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                string oldName = m_Name;
                m_Name = value;
                // Notifies listeners only when the name really changes; either name may be null.
                if (!string.Equals(oldName, value))
                {
                    this.NotifyStatusChangedService.NotifyStatusChanged("Name", oldName, m_Name);
                }
            }
        }
    }
}
