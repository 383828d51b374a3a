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
    /// <summary>
    /// Base for named elements that are not drawn on the canvas.
    /// </summary>
    public abstract class BaseNonVisualElementModel : BaseElementModel, INonVisualModel, IRelationProperty
    {
        private string m_Name = string.Empty;

        public BaseNonVisualElementModel(): base()
        {

        }

        /// <summary>
        /// Gets or sets Name.
        /// </summary>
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
                string oldName = m_Name;
                m_Name = value;
                // Notifies only on a real change; either name may be null.
                if (!string.Equals(oldName, m_Name))
                {
                    this.NotifyStatusChangedService.NotifyStatusChanged("Name", oldName,m_Name);
                }
            }
        }


        /// <summary>
        /// Copies the name and a fresh copy of each documentation entry, so copies share no
        /// documentation objects; the entries the base copy added are replaced, not repeated.
        /// </summary>
        public override void CopyTo(BaseModel m)
        {
            base.CopyTo(m);
            (m as BaseNonVisualElementModel).Name = Name;
            (m as BaseNonVisualElementModel).Documentations.Clear();
            foreach (DocumentationModel documentModel in this.Documentations)
            {
                (m as BaseNonVisualElementModel).Documentations.Add(documentModel.Copy() as DocumentationModel);
            }
        }
    }
}
