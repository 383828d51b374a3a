/*
 * Typed list of ProjectParams; XmlRoot names its element ProjectsParams when it is serialized as
 * the root.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Collections.Generic;
    using System.ComponentModel;
	using System.Xml.Serialization;

    [XmlRoot(ElementName = "ProjectsParams")]
    public class ProjectsParams : List<ProjectParams>
    {
    }
}
