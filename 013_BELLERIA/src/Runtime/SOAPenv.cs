/*
 * Builds SOAP 1.1 envelope skeletons for the signers. GetMessage11 creates a soap:Envelope that
 * holds an empty soap:Header followed by an empty soap:Body. It creates them through the given
 * document but does not attach the envelope to it, so the caller must append it.
 */
namespace BELLERIA.Runtime
{
	using System.Xml;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;
	using System.Security.Cryptography.Xml;

	/// <summary>
	/// SOAPenv
	/// </summary>
	/// <threadsafety static="true" instance="false" />
	internal class SOAPenv
	{
		static public readonly string NS_SOAP11 = "http://schemas.xmlsoap.org/soap/envelope/";
		static public readonly string NS_SOAP12 = "http://www.w3.org/2003/05/soap-envelope";

		static public XmlElement GetMessage11(XmlDocument xmlDoc)
		{
			// Vytvoření SOAP elementu Envelope a Body
			XmlElement env = xmlDoc.CreateElement("soap", "Envelope", NS_SOAP11);
			XmlElement header = xmlDoc.CreateElement("soap", "Header", NS_SOAP11);
			env.AppendChild(header);
			XmlElement body = xmlDoc.CreateElement("soap", "Body", NS_SOAP11);
			env.AppendChild(body);
			return env;
		}
	}
}
