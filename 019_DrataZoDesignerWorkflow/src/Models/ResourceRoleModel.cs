/*
 * Abstract role with a resource reference and a list of parameter bindings.
 */
using System.Collections.Generic;
using DrataZo.Designer.Core.Model;
namespace DrataZo.Designer.Workflow.Models
{
    public abstract class ResourceRoleModel : BaseElementModel
    {
        private List<ResourceParameterBinding> m_ResourceParameterBindings;

        public ResourceRoleModel()
        {
            // Creating the list here keeps ResourceParameterBindings non-null; callers add to it
            // in place.
            m_ResourceParameterBindings = new List<ResourceParameterBinding>();
        }

        [WFXmlNode("resourceRef")]
        [WFXmlElement("resourceRef")]
        public string ResourceRef { get; set; }

        [WFXmlElement("resourceParameterBinding")]
        public List<ResourceParameterBinding> ResourceParameterBindings
        {
            get { return this.m_ResourceParameterBindings; }
        }
    }
}
