/*
 * Models a script task, written as a scriptTask node whose script body is edited through
 * ScriptEditor in the Details category. Both constructors set TaskType to Script after the base
 * constructor has run. ScriptFormat is hidden from the property grid, and its getter always
 * returns application/javascript, whatever was assigned.
 */
using System;
using DrataZo.Designer.Workflow.Editors;
using System.ComponentModel;
using DrataZo.Common.Extensions;

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("scriptTask")]
    public class ScriptTaskModel : TaskModel
    {
        public ScriptTaskModel(Models.ProcessModel processModel)
            : base(processModel)
        {
            Init();
        }

        public ScriptTaskModel(Models.ProcessModel processModel, string id)
            : base(processModel, id)
        {
            Init();
        }

        private string m_scriptFormat;
        [Browsable(false)]
        [WFXmlAttribute("scriptFormat")]
        public string ScriptFormat
        {
            get { m_scriptFormat = "application/javascript"; return m_scriptFormat;  }
            set { m_scriptFormat = value; }
        }

        [WFXmlNode("script", "Script", "", "")]
        [Category("Details")]
        [Browsable(true)]
        [Editor(typeof(ScriptEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public ScriptModel Script
        { get; set; }

        private void Init()
        {
            TaskType = TaskType.Script;
        }
        
        /// <summary>
        /// On every call, invokes ShowProperty with false for IOSpecification before the base class
        /// builds the property collection.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties()
        {
            this.ShowProperty("IOSpecification", false);
            return base.GetProperties();
        }

        [Browsable(false)]
        public String Duration
        {get;private set;}


        
    }
}
