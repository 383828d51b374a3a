/*
 * Produces an enveloped XML signature with ETSI qualifying properties for a document in the fe
 * namespace. OnSign signs a whitespace-preserving copy of the input and returns that copy, leaving
 * the caller's document unchanged. It builds a ds:Object with signed properties: signing time,
 * certificate digest, issuer and serial, a fixed policy and a fixed role. It then registers three
 * references with Signature: the SignedProperties element, the KeyInfo, and the whole document
 * with the enveloped-signature transform. After Sign, the Object is appended to the signature
 * element, and that element to the document root.
 */
namespace BELLERIA.Runtime
{
	using System;
	using System.Xml;
	using System.Linq;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;
	using System.Security.Cryptography.Xml;

	/// <summary>
	/// SignatureInstanceES
	/// </summary>
	/// <threadsafety static="true" instance="false" />
	public class SignatureInstanceES : SignatureInstance
	{
		static private readonly string NS_ETSI = "http://uri.etsi.org/01903/v1.3.2#";
		static private readonly string NS_FACTURAE = "http://www.facturae.es/Facturae/2009/v3.2/Facturae";

		/// <summary>
		/// Reads two hex digits at each even index; for example, "0AFF" yields the bytes 0x0A and
		/// 0xFF. An odd-length string makes the last Substring throw.
		/// </summary>
		byte[] HexStringToByteArray(String hex)
		{
			return Enumerable.Range(0, hex.Length)
					 .Where(x => x % 2 == 0)
					 .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
					 .ToArray();
		}

		/// <summary>
		/// Uses the same pairing as HexStringToByteArray, but each byte becomes a char and bytes
		/// below 32 become spaces; for example, "410A" gives "A ".
		/// </summary>
		string HexStringToString(String hex)
		{
			return new string(Enumerable.Range(0, hex.Length)
					 .Where(x => x % 2 == 0)
					 .Select(x => ((Convert.ToChar(Convert.ToByte(hex.Substring(x, 2), 16)) < 32) ? Convert.ToChar(32) : Convert.ToChar(Convert.ToByte(hex.Substring(x, 2), 16))))
					 .ToArray());
		}

		protected override XmlDocument OnSign(XmlDocument xmlDoc)
		{
			

			string signatureID = "Signature" + (new System.Random()).Next(12345678, 99999999);

			Signature signature = new Signature(signatureID);
			SignatureReference signatureReference = null;

			XmlDocument clonedDoc = new XmlDocument();
			clonedDoc.PreserveWhitespace = true;
			clonedDoc.LoadXml(xmlDoc.OuterXml);

			Signature.SetNSPrefix(clonedDoc.DocumentElement, "ds", Signature.NS_DS);

			// If the hex serial does not fit into an Int32, the exception is swallowed and this
			// default is written as X509SerialNumber. A serial that does fit, such as "0A1F",
			// becomes "2591".
			string serialNumber = "00000000";
			try
			{
				int sn = Convert.ToInt32(SignatureCertificate.SerialNumber, 16);
				serialNumber = sn.ToString("D");
			}
			catch (Exception)
			{
				// do nothing
			}

			XmlElement objectTag = clonedDoc.CreateElement("ds", "Object", Signature.NS_DS);
			Signature.SetAttribute(objectTag, "Id", signatureID + "-Object");
			Signature.SetNSPrefix(objectTag, "ds", Signature.NS_DS);
			Signature.SetNSPrefix(objectTag, "etsi", NS_ETSI);
			// The certificate digest is the thumbprint hex converted to bytes and Base64-encoded.
			// The signing time is local time with its UTC offset.
			objectTag.InnerXml = string.Format("<etsi:QualifyingProperties Target=\"#{0}\"><etsi:SignedProperties Id=\"{0}-SignedProperties\"><etsi:SignedSignatureProperties><etsi:SigningTime>{1}</etsi:SigningTime><etsi:SigningCertificate><etsi:Cert><etsi:CertDigest><ds:DigestMethod Algorithm=\"http://www.w3.org/2000/09/xmldsig#sha1\"></ds:DigestMethod><ds:DigestValue>{2}</ds:DigestValue></etsi:CertDigest><etsi:IssuerSerial><ds:X509IssuerName>{3}</ds:X509IssuerName><ds:X509SerialNumber>{4}</ds:X509SerialNumber></etsi:IssuerSerial></etsi:Cert></etsi:SigningCertificate><etsi:SignaturePolicyIdentifier><etsi:SignaturePolicyId><etsi:SigPolicyId><etsi:Identifier>http://www.facturae.es/politica_de_firma_formato_facturae/politica_de_firma_formato_facturae_v3_1.pdf</etsi:Identifier><etsi:Description>Política de Firma FacturaE v3.1</etsi:Description></etsi:SigPolicyId><etsi:SigPolicyHash><ds:DigestMethod Algorithm=\"http://www.w3.org/2000/09/xmldsig#sha1\"></ds:DigestMethod><ds:DigestValue>Ohixl6upD6av8N7pEvDABhEL6hM=</ds:DigestValue></etsi:SigPolicyHash></etsi:SignaturePolicyId></etsi:SignaturePolicyIdentifier><etsi:SignerRole><etsi:ClaimedRoles><etsi:ClaimedRole>emisor</etsi:ClaimedRole></etsi:ClaimedRoles></etsi:SignerRole></etsi:SignedSignatureProperties><etsi:SignedDataObjectProperties><etsi:DataObjectFormat ObjectReference=\"#{0}-DocumentReference\"><etsi:Description>Factura electrónica</etsi:Description><etsi:MimeType>text/xml</etsi:MimeType></etsi:DataObjectFormat></etsi:SignedDataObjectProperties></etsi:SignedProperties></etsi:QualifyingProperties>", signatureID, DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"), Convert.ToBase64String(HexStringToByteArray(SignatureCertificate.Thumbprint)) , SignatureCertificate.IssuerName.Name, serialNumber);

			XmlNodeList nodeList = objectTag.GetElementsByTagName("SignedProperties", NS_ETSI);

			// SignedProperties still sits in the detached Object, not in the document.
			// SignatureReference.GetXml digests a serialized copy of it, which is why etsi, ds and
			// fe are registered on this reference explicitly.
			signatureReference = signature.AddDocument(nodeList[0] as XmlElement, nodeList[0].Attributes["Id"].Value);
			signatureReference.DigestMethod = SignatureReference.DgstMethod.SHA1;
			signatureReference.ID = signatureID + "-SignedPropertiesReference";
			signatureReference.Type = "http://uri.etsi.org/01903#SignedProperties";
			signatureReference.AddNamespace("ds", Signature.NS_DS);
			signatureReference.AddNamespace("etsi", NS_ETSI);
			signatureReference.AddNamespace("fe", NS_FACTURAE);

			// The C14N transform is added with publish set to false, so it shapes the digest but
			// is not listed in ds:Transforms.
			signatureReference = signature.AddKeyInfoReference();
			signatureReference.AddTransform(new XmlDsigC14NTransform(), false);
			signatureReference.DigestMethod = SignatureReference.DgstMethod.SHA1;
			signatureReference.ID = signatureID + "-KeyInfoReference";
			signatureReference.AddNamespace("ds", Signature.NS_DS);
			signatureReference.AddNamespace("etsi", NS_ETSI);
			signatureReference.AddNamespace("fe", NS_FACTURAE);

			// A null ID gives an empty URI, which refers to the whole document. The
			// enveloped-signature transform then removes the signature element from what is
			// digested.
			signatureReference = signature.AddDocument(clonedDoc.DocumentElement, null);
			
			signatureReference.AddTransform(new XmlDsigEnvelopedSignatureTransform(), true);
			signatureReference.DigestMethod = SignatureReference.DgstMethod.SHA1;
			signatureReference.ID = signatureID + "-DocumentReference";
			signatureReference.AddNamespace("ds", Signature.NS_DS);
			signatureReference.AddNamespace("fe", NS_FACTURAE);
			
			signature.AddNamespace("ds", Signature.NS_DS);
			signature.AddNamespace("etsi", NS_ETSI);
			signature.AddNamespace("fe", NS_FACTURAE);
			
			signature.SignatureMethod = Signature.SignMethod.RSA_SHA1;
			XmlElement signatureElement = signature.Sign(clonedDoc, new XmlDsigC14NTransform(), SignatureCertificate );

			Signature.SetNSPrefix(signatureElement, "etsi", NS_ETSI);

			// The Object is attached only after Sign returns; its SignedProperties were already
			// included through the first reference.
			signatureElement.AppendChild(objectTag);

			// The signature becomes the root's last child, and the clone, not the input, is
			// returned.
			clonedDoc.DocumentElement.AppendChild(signatureElement);

			return clonedDoc;
		}
	}
}
