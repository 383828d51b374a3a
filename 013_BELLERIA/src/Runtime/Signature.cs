/*
 * Builds an XML-DSig ds:Signature element over registered references, signed with the RSA key of
 * an X.509 certificate. A caller creates a Signature with an ID, sets SignatureMethod, registers
 * references with AddDocument or AddKeyInfoReference and extra prefixes with AddNamespace, then
 * calls Sign. Sign builds KeyInfo first and then SignedInfo, whose key-info reference points at
 * KeyInfo's Id. It canonicalizes a copy of SignedInfo that carries the document root's namespace
 * declarations, then hashes and signs it. The result is SignedInfo, SignatureValue and KeyInfo
 * under one Signature element, created in the given document but not inserted into it.
 */
namespace BELLERIA.Runtime
{
    using System;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using System.Security.Cryptography.Xml;
    using System.Security.Cryptography.X509Certificates;
    using System.Xml;
    using System.IO;
    using System.Linq;

    public class SignatureException : Exception
    {
        /// <summary>
        /// Every message carries the prefix "Signature Exception: " before the given text.
        /// </summary>
        public SignatureException(string text)
            : base(String.Format("Signature Exception: {0}", text))
        { }
    }

    internal class Signature
    {
        public static readonly string NS_DS = "http://www.w3.org/2000/09/xmldsig#";
        public static readonly string NS_XML = "http://www.w3.org/2000/xmlns/";

        /// <summary>
        /// Base for all Id attributes. With ID "sig1" the ids are "sig1", "sig1-SignedInfo",
        /// "sig1-SignatureValue" and "sig1-KeyInfo".
        /// </summary>
        string ID;
        private readonly string nsPrefixDS = "ds";
        private SignMethod sigMth = SignMethod.RSA_SHA1;
        /// <summary>
        /// References in the order they were added; GetSignedInfo writes the ds:Reference elements
        /// in this same order.
        /// </summary>
        private List<SignatureReference> signRefList = new List<SignatureReference>();
        /// <summary>
        /// Marks which entry of signRefList gets its URI and data from KeyInfo at sign time. A
        /// second AddKeyInfoReference call re-marks only the newest entry.
        /// </summary>
        private SignatureReference keyInfoRef = null;
        /// <summary>
        /// Maps prefix to namespace URI. A repeated prefix overwrites the earlier value.
        /// </summary>
        private Dictionary<string, string> nsList = new Dictionary<string,string>();

        public Signature(string signatureID)
        {
            ID = signatureID;
        }

        /// <summary>
        /// Starts as null and must be set before Sign, which reads its Name, Hash and URI.
        /// </summary>
        public SignMethod SignatureMethod { get; set; }

        public SignatureReference AddDocument(XmlElement xmlData, string referenceID = null)
        {
            SignatureReference refx = new SignatureReference(xmlData, referenceID);
            signRefList.Add(refx);
            return refx;
        }

        public SignatureReference AddKeyInfoReference()
        {
            // Created with no data and no URI; GetSignedInfo fills both from the KeyInfo element
            // during Sign.
            SignatureReference refx = new SignatureReference(null, null);
            signRefList.Add(refx);
            keyInfoRef = refx;
            return refx;
        }

        public void AddNamespace(string nsPrefix, string ns)
        {
            nsList[nsPrefix] = ns;
        }

        public static void SetAttribute(XmlElement e, string name, string value)
        {
            // Creates an attribute with no namespace in the element's owner document. Appending
            // replaces any attribute of the same name already on the element.
            XmlAttribute at = e.OwnerDocument.CreateAttribute(name);
            at.Value = value;
            e.Attributes.Append(at);
        }

        public static void SetNSPrefix(XmlElement e, string prefix, string ns)
        {
            // Declares xmlns:prefix by putting the attribute in the reserved xmlns namespace URI.
            XmlAttribute at = e.OwnerDocument.CreateAttribute("xmlns", prefix, NS_XML);
            at.Value = ns;
            e.Attributes.Append(at);
        }

        public XmlElement Sign(XmlDocument xmlDoc, Transform canonalizationMethod, X509Certificate2 signingCert)
        {
            // KeyInfo must exist before SignedInfo, because the key-info reference takes its Id
            // and its element as content to digest.
            XmlElement elKeyInfo = GetKeyInfo(xmlDoc, signingCert, ID + "-KeyInfo");
            XmlElement elSignedInfo = GetSignedInfo(xmlDoc, canonalizationMethod, signingCert, elKeyInfo);
            AsymmetricSignatureFormatter formatter = null;
            // Only methods whose name starts with "RSA" are handled; any other method throws
            // InvalidOperationException.
            if (SignatureMethod.Name.StartsWith("RSA"))
            {
                RSACryptoServiceProvider rsa = signingCert.PrivateKey as RSACryptoServiceProvider;
                // Takes the provider type and name of a newly created RSACryptoServiceProvider and
                // the key container name of the certificate's key. It then opens a provider on
                // that container and signs with it.
                CspKeyContainerInfo cspKCI = (new RSACryptoServiceProvider()).CspKeyContainerInfo;
                // Create a new CspParameters instance that refers to the old container.
                CspParameters cspNew = new CspParameters(cspKCI.ProviderType,
                            cspKCI.ProviderName,
                            rsa.CspKeyContainerInfo.KeyContainerName);
                // Initialize an RSACryptoServiceProvider instance with new CspParameters. 
                rsa = new RSACryptoServiceProvider(cspNew);
                formatter = new RSAPKCS1SignatureFormatter(rsa);
                // The formatter's hash name must match the digest computed below; both come from
                // SignatureMethod.Hash.
                formatter.SetHashAlgorithm(SignatureMethod.Hash);
            }
            else
            {
                throw new InvalidOperationException();
            }

            // Compute signature
            XmlDocument tempDoc = new XmlDocument();
            // The value is computed over a separate copy of SignedInfo, so the namespace
            // declarations added next do not touch the element that is returned.
            tempDoc.PreserveWhitespace = true;
            tempDoc.LoadXml(elSignedInfo.OuterXml);
            //add all namespaces 
            foreach (XmlAttribute a in xmlDoc.DocumentElement.SelectNodes("namespace::*"))
            {
                // Copies each namespace in scope on the document root onto the copy, except the
                // xml prefix and SignedInfo's own prefix. This lets the canonical form include the
                // declarations SignedInfo would inherit inside the document.
                if (!a.LocalName.Equals("xml") && !a.Prefix.Equals(tempDoc.DocumentElement.Prefix))
                    tempDoc.DocumentElement.SetAttributeNode(tempDoc.ImportNode(a, true) as XmlAttribute);
            }
            foreach (KeyValuePair<string, string> item in nsList)
            {
                // A prefix from AddNamespace is declared only when no copied declaration already
                // binds it.
                if (tempDoc.DocumentElement.SelectSingleNode(string.Format("namespace::{0}", item.Key)) == null)
                {
                    SetNSPrefix(tempDoc.DocumentElement, item.Key, item.Value);
                }
            }
            
            canonalizationMethod.LoadInput(tempDoc);
            // The Transform given by the caller produces the canonical bytes; the same instance's
            // Algorithm is written into CanonicalizationMethod.
            MemoryStream onStream = canonalizationMethod.GetOutput(typeof(Stream)) as MemoryStream;
            HashAlgorithm hashAlg = HashAlgorithm.Create(this.SignatureMethod.Hash);
            byte[] hash = hashAlg.ComputeHash(onStream.ToArray());
            // The formatter signs the already computed digest with PKCS#1 v1.5 padding.
            byte[] signature = formatter.CreateSignature(hash);

            XmlElement elSignatureVal = xmlDoc.CreateElement(nsPrefixDS, "SignatureValue", NS_DS);
            elSignatureVal.InnerText = Convert.ToBase64String(signature);
            SetAttribute(elSignatureVal, "Id", ID + "-SignatureValue");

            //Create signature
            XmlElement elSignature = xmlDoc.CreateElement(nsPrefixDS, "Signature", NS_DS);
            SetAttribute(elSignature, "Id", ID);
            // Children are appended in the XML-DSig order: SignedInfo, SignatureValue, KeyInfo.
            // The original SignedInfo is used here, not the canonicalized copy.
            elSignature.AppendChild(elSignedInfo);
            elSignature.AppendChild(elSignatureVal);
            elSignature.AppendChild(elKeyInfo);
            return elSignature;
        }

        /// <summary>
        /// Writes two forms of the public key: the DER certificate in base64 under X509Data, and
        /// the RSA modulus and exponent under KeyValue. ExportParameters(false) exports only the
        /// public parts.
        /// </summary>
        private XmlElement GetKeyInfo(XmlDocument xmlDoc, X509Certificate2 signingCert, string keyInfoID)
        {
            XmlElement elKeyInfo = xmlDoc.CreateElement(nsPrefixDS, "KeyInfo", NS_DS);
            SetAttribute(elKeyInfo, "Id", keyInfoID);

            XmlElement elX509Data = xmlDoc.CreateElement(nsPrefixDS, "X509Data", NS_DS);
            XmlElement elX509Cert = xmlDoc.CreateElement(nsPrefixDS, "X509Certificate", NS_DS);
            elX509Cert.InnerText = Convert.ToBase64String(signingCert.RawData);
            elX509Data.AppendChild(elX509Cert);
            elKeyInfo.AppendChild(elX509Data);

            RSACryptoServiceProvider rsa = signingCert.PrivateKey as RSACryptoServiceProvider;
            RSAParameters rsaParams = rsa.ExportParameters(false);
            XmlElement elKeyVal = xmlDoc.CreateElement(nsPrefixDS, "KeyValue", NS_DS);
            XmlElement elRsaKeyVal = xmlDoc.CreateElement(nsPrefixDS, "RSAKeyValue", NS_DS);
            XmlElement elModulus = xmlDoc.CreateElement(nsPrefixDS, "Modulus", NS_DS);
            elModulus.InnerText = Convert.ToBase64String(rsaParams.Modulus);
            XmlElement elExponent = xmlDoc.CreateElement(nsPrefixDS, "Exponent", NS_DS);
            elExponent.InnerText = Convert.ToBase64String(rsaParams.Exponent);
            elRsaKeyVal.AppendChild(elModulus);
            elRsaKeyVal.AppendChild(elExponent);
            elKeyVal.AppendChild(elRsaKeyVal);
            elKeyInfo.AppendChild(elKeyVal);
            return elKeyInfo;
        }

        private XmlElement GetSignedInfo(XmlDocument xmlDoc, Transform canonalizationMethod, X509Certificate2 signingCert, XmlElement elKeyInfo)
        {
            //Create signedInfo element
            XmlElement elSignedInfo = xmlDoc.CreateElement(nsPrefixDS, "SignedInfo", NS_DS);
            SetAttribute(elSignedInfo, "Id", ID + "-SignedInfo");

            //Create canonalizationMethod element
            XmlElement elCanonalizationMethod = xmlDoc.CreateElement(nsPrefixDS, "CanonicalizationMethod", NS_DS);
            XmlAttribute atCM = xmlDoc.CreateAttribute("Algorithm");
            // Declares the algorithm of the same Transform that Sign uses, so a verifier
            // canonicalizes the same way.
            atCM.Value = canonalizationMethod.Algorithm; /* "http://www.w3.org/2001/10/xml-exc-c14n#" */
            elCanonalizationMethod.Attributes.Append(atCM);
            elSignedInfo.AppendChild(elCanonalizationMethod);

            //Create signatureMethd element
            XmlElement elSignatureMethod = xmlDoc.CreateElement(nsPrefixDS, "SignatureMethod", NS_DS);
            XmlAttribute atSM = xmlDoc.CreateAttribute("Algorithm");
            atSM.Value = SignatureMethod.URI; //"http://www.w3.org/2001/04/xmldsig-more#rsa-sha256"
            elSignatureMethod.Attributes.Append(atSM);
            elSignedInfo.AppendChild(elSignatureMethod);

            // The key-info reference gets URI "#" plus KeyInfo's Id, for example "#sig1-KeyInfo",
            // and KeyInfo as its data. Every other reference is written as it was registered.
            foreach (var refItem in signRefList.Select((value, i)=>new{i, value}))
            {
                SignatureReference item=refItem.value;
                if (item == keyInfoRef)
                {
                    item.URI = "#" + elKeyInfo.Attributes["Id"].Value;
                    item.Data = elKeyInfo;
                }
                elSignedInfo.AppendChild(item.GetXml(xmlDoc));
            }
            return elSignedInfo;
        }

        //XAdES使用的摘要方式
        public sealed class SignMethod
        {
            /// <summary>
            /// Each Name starts with "RSA" so it passes the check in Sign. Hash is the name given
            /// to HashAlgorithm.Create and the formatter, and URI is written into SignatureMethod.
            /// </summary>
            public static readonly SignMethod RSA_SHA1 = new SignMethod("RSA_SHA1", "SHA1", "http://www.w3.org/2000/09/xmldsig#rsa-sha1");
            public static readonly SignMethod RSA_SHA256 = new SignMethod("RSA_SHA256", "SHA256", "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256");
            public static readonly SignMethod RSA_SHA512 = new SignMethod("RSA_SHA512", "SHA512", "http://www.w3.org/2001/04/xmldsig-more#rsa-sha512");

            /// <summary>
            /// The constructor is private, so the three static instances are the only values.
            /// </summary>
            private SignMethod(string name, string hash, string uri)
            {
                this.Name = name;
                this.Hash = hash;
                this.URI = uri;
            }

            public string Name { get; private set; }
            public string Hash { get; private set; }
            public string URI { get; private set; }
        }
    }
}
