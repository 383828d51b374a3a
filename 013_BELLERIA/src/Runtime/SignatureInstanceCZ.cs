/*
 * Turns an eet:Trzba document into a signed SOAP 1.1 request. OnSign first checks that the
 * required elements and six Data attributes exist. It then computes the pkp code, an RSA-SHA256
 * signature over the pipe-joined attributes, and the bkp code, the SHA-1 of that signature in
 * dash-separated groups, and writes both into the document. Next it wraps Trzba in an envelope,
 * adds a WS-Security header carrying the certificate as a binary token, and signs the Body through
 * the Signature class. Finally it links the signature's KeyInfo back to that token. One random
 * number ties the Body, token and token-reference IDs together.
 */
namespace BELLERIA.Runtime
{
	using System;
	using System.IO;
	using System.Xml;
	using System.Text;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;
	using System.Security.Cryptography.Xml;

	/// <summary>
	/// SignatureInstanceCZ
	/// </summary>
	/// <threadsafety static="true" instance="false" />
	internal class SignatureInstanceCZ : SignatureInstance
	{
		static private readonly string NS_EET = "http://fs.mfcr.cz/eet/schema/v3";
		static private readonly string NS_SOAPENV = "http://schemas.xmlsoap.org/soap/envelope/";
		static private readonly string NS_WSSE = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
		static private readonly string NS_WSU = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

		/// <summary>
		/// Changes and returns the same document. All presence checks run before any change, so a
		/// SignatureException leaves the input as it was.
		/// </summary>
		protected override XmlDocument OnSign(XmlDocument xmlDoc)
		{
			// Vytvoření XmlNamespaceManager
			XmlNamespaceManager xmlNSManager = new XmlNamespaceManager(xmlDoc.NameTable);
			xmlNSManager.AddNamespace("ds", Signature.NS_DS);
			xmlNSManager.AddNamespace("soap", SOAPenv.NS_SOAP11);
			xmlNSManager.AddNamespace("wsse", NS_WSSE);
			xmlNSManager.AddNamespace("wsu", NS_WSU);
			xmlNSManager.AddNamespace("eet", NS_EET);

			// Nalezení elementu /eet:Trzba
			XmlElement trzba = (xmlDoc.SelectSingleNode("/eet:Trzba", xmlNSManager) as XmlElement);
			if (trzba == null)
			{
				throw new SignatureException("Missing `/eet:Trzba` element");
			}

			// Nalezení elementu /eet:Data
			XmlElement data = (xmlDoc.SelectSingleNode("/eet:Trzba/eet:Data", xmlNSManager) as XmlElement);
			if (data == null)
			{
				throw new SignatureException("Missing `/eet:Trzba/eet:Data` element");
			}

			// Nalezení elementu /eet:pkp
			XmlElement pkp = (xmlDoc.SelectSingleNode("/eet:Trzba/eet:KontrolniKody/eet:pkp", xmlNSManager) as XmlElement);
			if (pkp == null)
			{
				throw new SignatureException("Missing `/eet:Trzba/eet:KontrolniKody/eet:pkp` element");
			}

			// Nalezení elementu /eet:bkp
			XmlElement bkp = (xmlDoc.SelectSingleNode("/eet:Trzba/eet:KontrolniKody/eet:bkp", xmlNSManager) as XmlElement);
			if (bkp == null)
			{
				throw new SignatureException("Missing `/eet:Trzba/eet:KontrolniKody/eet:bkp` element");
			}

			// Kontrola existence atributů dic_popl, id_provoz, id_pokl, porad_cis, dat_trzby a celk_trzba v elementu /eet:Data
			if (data.Attributes.GetNamedItem("dic_popl") == null)
			{
				throw new SignatureException("Missing `/eet:Trzba/eet:Data` attribute `dic_popl`");
			}
			if (data.Attributes.GetNamedItem("id_provoz") == null)
			{
				throw new SignatureException("Missing `/eet:Trzba/eet:Data` attribute `id_provoz`");
			}
			if (data.Attributes.GetNamedItem("id_pokl") == null)
			{
				throw new SignatureException("Missing `/eet:Trzba/eet:Data` attribute `id_pokl`");
			}
			if (data.Attributes.GetNamedItem("porad_cis") == null)
			{
				throw new SignatureException("Missing `/eet:Trzba/eet:Data` attribute `porad_cis`");
			}
			if (data.Attributes.GetNamedItem("dat_trzby") == null)
			{
				throw new SignatureException("Missing `/eet:Trzba/eet:Data` attribute `dat_trzby`");
			}
			if (data.Attributes.GetNamedItem("celk_trzba") == null)
			{
				throw new SignatureException("Missing `/eet:Trzba/eet:Data` attribute `celk_trzba`");
			}

			// Sestavení textového řetězce pro podpis
			string str = "";
			// Six attribute values joined by '|' in fixed order; for example, values a,b,c,d,e,f
			// give "a|b|c|d|e|f". The values are used exactly as stored, so both their order and
			// their text decide the hash.
			str += data.Attributes["dic_popl"].Value;	//dic_popl|id_provoz|id_pokl|porad_cis|dat_trzby|celk_trzba

			str += "|";
			str += data.Attributes["id_provoz"].Value;


			str += "|";
			str += data.Attributes["id_pokl"].Value;

			str += "|";
			str += data.Attributes["porad_cis"].Value;

			str += "|";
			str += data.Attributes["dat_trzby"].Value;

			str += "|";
			str += data.Attributes["celk_trzba"].Value;

			// Vytvoření hashe SHA256 z textového řetězce (uloží se jako pole bajtů)
			SHA256 sha = SHA256.Create();
			// The UTF-8 bytes of the joined string are hashed here, and SignHash below signs this
			// 32-byte digest directly.
			byte[] hashFromData = sha.ComputeHash(Encoding.UTF8.GetBytes(str));

			// The certificate's private key must be an RSACryptoServiceProvider; with any other
			// key type rsa is null and the next lines throw.
			RSACryptoServiceProvider rsa = SignatureCertificate.PrivateKey as RSACryptoServiceProvider;

			// Otevření kontejneru klíče certifikátu přes výchozího providera
			CspKeyContainerInfo info = new RSACryptoServiceProvider().CspKeyContainerInfo;
			// Reopens the certificate's key container by its name, but under the provider type and
			// name reported by a newly created default RSACryptoServiceProvider, and signs with
			// that handle.
			CspParameters cspParams = new CspParameters(info.ProviderType,info.ProviderName,rsa.CspKeyContainerInfo.KeyContainerName);
			RSACryptoServiceProvider rsaSha256 = new RSACryptoServiceProvider(cspParams);

			// Vytvoření RSA podpisu
			byte[] signature = rsaSha256.SignHash(hashFromData, CryptoConfig.MapNameToOID("SHA256"));

			// Konvertování podpisu do řetězce base64
			string base64 = Convert.ToBase64String(signature);

			// Vytvoření SHA-1 z podpisu
			SHA1 sha1 = SHA1.Create();
			byte[] hashFromKeys = sha1.ComputeHash(signature);

			// Conversion of hash to requested form
			string hexString = BitConverter.ToString(hashFromKeys).Replace("-", string.Empty);
			// SHA-1 gives 20 bytes, which become 40 uppercase hex digits once BitConverter's
			// dashes are removed. They are cut into five 8-digit groups, so 0123456789ABCDEF...
			// becomes 01234567-89ABCDEF-....
			string bkpCode = string.Format("{0}-{1}-{2}-{3}-{4}", hexString.Substring(0, 8),hexString.Substring(8, 8), hexString.Substring(16, 8), hexString.Substring(24, 8), hexString.Substring(32, 8));

			// Přidání vypočítaných údajů do elementů pkp a bkp
			pkp.InnerText = base64;
			bkp.InnerText = bkpCode;

			// Vytvoření elementu Envelope a Body
			XmlElement envelope = SOAPenv.GetMessage11(xmlDoc);
			XmlElement headerEvelope = (envelope.SelectSingleNode("soap:Header", xmlNSManager) as XmlElement);
			XmlElement bodyEvelope = (envelope.SelectSingleNode("soap:Body", xmlNSManager) as XmlElement);
			// AppendChild moves Trzba out of the document root into the Body. This must come
			// first: a document holds only one root element, and the envelope is appended as the
			// new root on the next line.
			bodyEvelope.AppendChild(trzba);
			xmlDoc.AppendChild(envelope);

			// Random number string
			string randStr = (new System.Random()).Next(12345678, 99999999).ToString();

			// Vytvoření a plnění atributu Id pro element Body v envelope
			XmlAttribute wsuIdBody = xmlDoc.CreateAttribute("wsu", "Id", NS_WSU);
			wsuIdBody.Value = "DOC-" + randStr;
			bodyEvelope.Attributes.Append(wsuIdBody);

			XmlElement wsseSecurity = xmlDoc.CreateElement("wsse", "Security", NS_WSSE);
			Signature.SetNSPrefix(wsseSecurity, "wsu", NS_WSU);

			XmlElement wsseBSToken = xmlDoc.CreateElement("wsse", "BinarySecurityToken", NS_WSSE);

			XmlAttribute wsseBSTokenData;
			wsseBSTokenData = xmlDoc.CreateAttribute("EncodingType");
			wsseBSTokenData.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";
			wsseBSToken.Attributes.Append(wsseBSTokenData);

			wsseBSTokenData = xmlDoc.CreateAttribute("ValueType");
			wsseBSTokenData.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
			wsseBSToken.Attributes.Append(wsseBSTokenData);

			wsseBSTokenData = xmlDoc.CreateAttribute("wsu", "Id", NS_WSU);
			wsseBSTokenData.Value = "X509-" + randStr;
			wsseBSToken.Attributes.Append(wsseBSTokenData);

			// The token carries the certificate's raw bytes in Base64. Its wsu:Id X509-<n> is the
			// target of the SecurityTokenReference that is added to KeyInfo at the end.
			wsseBSToken.InnerText = System.Convert.ToBase64String(SignatureCertificate.RawData);

			wsseSecurity.AppendChild(wsseBSToken);
			headerEvelope.AppendChild(wsseSecurity);

			// Signature ID
			string signatureID = "Signature" + (new System.Random()).Next(12345678, 99999999);
			Signature xmlSignature = new Signature(signatureID);
			SignatureReference signatureReference = null;

			// The root is now soap:Envelope, so ds is declared there. SignatureReference.GetXml
			// copies the root's in-scope namespaces into the copy it digests.
			Signature.SetNSPrefix(xmlDoc.DocumentElement, "ds", Signature.NS_DS);

			// The reference URI becomes #DOC-<n>, which matches the wsu:Id on the Body. Its digest
			// is taken after exclusive C14N with SHA-256.
			signatureReference = xmlSignature.AddDocument(bodyEvelope, "DOC-" + randStr);
			signatureReference.AddTransform(new XmlDsigExcC14NTransform(), true);
			signatureReference.DigestMethod = SignatureReference.DgstMethod.SHA256;
			signatureReference.ID = signatureID + "-DocumentReference";

			xmlSignature.AddNamespace("ds", Signature.NS_DS);
			xmlSignature.AddNamespace("soap", NS_SOAPENV);
			xmlSignature.SignatureMethod = Signature.SignMethod.RSA_SHA256;
			XmlElement signatureElement = xmlSignature.Sign(xmlDoc, new XmlDsigExcC14NTransform(), SignatureCertificate );

			wsseSecurity.AppendChild(signatureElement);

			// This XPath finds KeyInfo only because the signature was appended to wsse:Security
			// just above; looking it up before that append would return null.
			XmlElement signatureElementKeyInfo = (xmlDoc.SelectSingleNode("/soap:Envelope/soap:Header/wsse:Security/ds:Signature/ds:KeyInfo", xmlNSManager) as XmlElement);

			XmlElement wsseSigToken = xmlDoc.CreateElement("wsse", "SecurityTokenReference", NS_WSSE);

			XmlAttribute wsseSigTokenData;
			wsseSigTokenData = xmlDoc.CreateAttribute("wsu", "Id", NS_WSU);
			wsseSigTokenData.Value = "STR-" + randStr;
			wsseSigToken.Attributes.Append(wsseSigTokenData);

			XmlElement wsseRef = xmlDoc.CreateElement("wsse", "Reference", NS_WSSE);

			XmlAttribute wsseRefData;
			wsseRefData = xmlDoc.CreateAttribute("URI");
			wsseRefData.Value = "#X509-" + randStr;
			wsseRef.Attributes.Append(wsseRefData);

			wsseRefData = xmlDoc.CreateAttribute("ValueType");
			wsseRefData.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
			wsseRef.Attributes.Append(wsseRefData);

			wsseSigToken.AppendChild(wsseRef);

			signatureElementKeyInfo.AppendChild(wsseSigToken);

			return xmlDoc;
		}
	}
}
