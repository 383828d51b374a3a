/*
 * Documentation text attached to a model, with an optional format. Every instance takes a fresh ID
 * from ModelIDGenerator.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("documentation")]
    public class DocumentationModel : BaseModel
    {
        public DocumentationModel() : this(string.Empty)
        {

        }

        private string m_text = string.Empty;
        /// <summary>
        /// The base receives a generated unique ID from ModelIDGenerator.
        /// </summary>
        public DocumentationModel(string id) : base(ModelIDGenerator.Instance.GetUniqueID())
        {
        }

        [WFXmlContent]
        public string Text
        {
            get
            {
                return m_text;
            }
            set
            {
                m_text = value;
            }
        }
        public string TextFormat { get; set; }

        public override void CopyTo(IBaseModel model)
        {
            base.CopyTo(model);
            (model as DocumentationModel).Text = Text;
            (model as DocumentationModel).TextFormat = TextFormat;
        }

        /// <summary>
        /// The new instance gets its own generated ID. CopyTo then runs the base copy and copies
        /// Text and TextFormat.
        /// </summary>
        public BaseModel Copy()
        {
            DocumentationModel model = new DocumentationModel();
            CopyTo((IBaseModel)model);
            return model;
        }
    }
}
