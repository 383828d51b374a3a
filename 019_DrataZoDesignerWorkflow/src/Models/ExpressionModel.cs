/*
 * Base for expression nodes that stores a language and a body text; the body can instead be
 * generated from a format string and a referenced element's WFID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Workflow.Models
{
    public abstract class ExpressionModel : BaseElementModel
    {
        private string _Body;
        [WFXmlAttribute("language")]
        public string Language { get; set; }

        [WFXmlContent]
        public string Body
        {
            get
            {
                // When Ref is set and Format is not empty, every read rebuilds the body and
                // overwrites any stored text. For example, Format "var:{0}" with a Ref whose WFID
                // is "Amount" yields "var:Amount".
                if (Ref != null && !string.IsNullOrEmpty(Format))
                {
                    _Body = string.Format(Format, Ref.WFID);
                }
                return _Body;
            }
            set
            {
                this._Body = value;
            }
        }

        public override string ToString()
        {
            return Body;
        }

        public override void CopyTo(BaseModel m)
        {
            // Copies Body as read, so a generated body becomes plain text in the copy; Ref and
            // Format are not carried over here.
            base.CopyTo(m);
            (m as ExpressionModel).Language = this.Language;
            (m as ExpressionModel).Body = this.Body;
        }

        /// <summary>
        /// for process variable format in assignment.
        /// </summary>
        [Browsable(false)]
        public BaseElementModel Ref { get; set; }

        [Browsable(false)]
        public string Format { get; set; }
    }
}
