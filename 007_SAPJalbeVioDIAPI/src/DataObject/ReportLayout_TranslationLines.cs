/*
 * A list of ReportLayout_TranslationLine that XmlSerializer writes under a
 * ReportLayout_TranslationLines root element.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[XmlRoot(ElementName = "ReportLayout_TranslationLines")]
	public class ReportLayout_TranslationLines : List<ReportLayout_TranslationLine>
	{
	}
}
