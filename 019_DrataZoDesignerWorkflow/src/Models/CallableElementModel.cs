using System;
using System.ComponentModel;
using DrataZo.Designer.Workflow.Serializer;

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// A root element with its own Name; notifies only when the value actually changes.
    /// </summary>
    public abstract class CallableElementModel : RootElementModel
    {
        /// <summary>
        /// Gets or sets name.
        /// </summary>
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
                string oldValue = m_Name;
                m_Name = value;
                // Either the old or the new name may be null.
                if (!string.Equals(oldValue, m_Name))
                {
                    NotifyStatusChangedService.NotifyStatusChanged("Name", oldValue, m_Name);
                }
            }
        }

        /// <summary>
        /// 活动名称
        /// </summary>
        string m_Name = string.Empty;

    }
}
