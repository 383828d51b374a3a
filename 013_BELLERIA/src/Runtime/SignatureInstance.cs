/*
 * Signs the XML output of a MappingInstance with a certificate from the Windows certificate store.
 * SignatureInstance is a COM-visible base class. SetSignatureCertificate must be called first to
 * look up the certificate by thumbprint. Sign then loads Output.XmlContent, hands the document to
 * the subclass's OnSign, and replaces the output with the result written as UTF-8 and flagged
 * binary. SignatureInstanceCR blanks the FirmaDigital firma and x509Certificado text, signs the
 * whole document as CMS, and writes the encoded signature and the certificate back into those
 * nodes.
 */
namespace BELLERIA.Runtime
{
    using System;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Xml;
    using System.Runtime.InteropServices;
    using System.IO;
    
    public class CertificateNotFoundException : Exception
    {
        public CertificateNotFoundException(string keyHash, StoreName storeName, StoreLocation storeLocation)
            : base(String.Format("Certificate not found! StoreName: {1}, StoreLocation: {2}, Hash: {0}", keyHash, storeName.ToString(), storeLocation.ToString()))
        { }
    }

    public class CertificateWithoutPKException : Exception
    {
        public CertificateWithoutPKException(string keyHash, StoreName storeName, StoreLocation storeLocation)
            : base(String.Format("Certificate has no Private Key! StoreName: {1}, StoreLocation: {2}, Hash: {0}", keyHash, storeName.ToString(), storeLocation.ToString()))
        { }
    }

    [Guid("E19403D6-33AC-4A77-9BF2-113FED6FD4FE")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("FD.Runtime.SignatureInstance.1")]
    public abstract class SignatureInstance : ISignatureInstance
    {
        /// <summary>
        /// Stays null until SetSignatureCertificate succeeds; OnSign in subclasses reads it through
        /// SignatureCertificate.
        /// </summary>
        private X509Certificate2 signCert = null;

        protected abstract XmlDocument OnSign(XmlDocument xmlDoc);

        public X509Certificate2 SignatureCertificate
        {
            get
            {
                return this.signCert;
            }
        }

        [ComVisible(true)]
        public void SetSignatureCertificate(string certHash, bool currentUser)
        {
            OnSetSignatureCertificate(certHash, currentUser);
        }
        
        // 当XML结构更改后必须同时更改此方法
        [ComVisible(true)]
        public void Sign(MappingInstance instance)
        {
            XmlDocument doc = new XmlDocument();
            // Whitespace-only text is dropped on load, and the document is written back with
            // Formatting.None, so the signed document carries no layout whitespace.
            doc.PreserveWhitespace = false;
            doc.Load(instance.Output.XmlContent);

            doc = OnSign(doc);

            // The output stream is replaced by a new MemoryStream, not overwritten in place.
            instance.Output.XmlContent = new MemoryStream();
            XmlTextWriter xw = new XmlTextWriter(instance.Output.XmlContent, Encoding.UTF8);
            xw.Formatting = Formatting.None;

            doc.Save(xw);
            instance.Output.BinaryOutput = true;
        }
        
        protected virtual void OnSetSignatureCertificate(string certHash, bool currentUser = true)
        {
            // Always searches the personal (My) store. currentUser picks the CurrentUser or
            // LocalMachine location.
            signCert = GetCertificate(StoreName.My, currentUser ? StoreLocation.CurrentUser : StoreLocation.LocalMachine, certHash);
        }

        protected X509Certificate2 GetCertificate(StoreName storeName, StoreLocation storeLocation, string certHash)
        {
            X509Store store = new X509Store(storeName, storeLocation);
            store.Open(OpenFlags.ReadOnly);
            // validOnly is false, so the match is made on thumbprint alone, whatever the
            // certificate's validity. With several matches the first one is used.
            X509Certificate2Collection certCol = store.Certificates.Find(X509FindType.FindByThumbprint, certHash, false);
            store.Close();
            if (certCol.Count == 0)
            {
                throw new CertificateNotFoundException(certHash, storeName, storeLocation);
            }
            // A certificate without a private key cannot sign, so it is rejected here rather than
            // failing later in OnSign.
            if (!certCol[0].HasPrivateKey)
            {
                throw new CertificateWithoutPKException(certHash, storeName, storeLocation);
            }
            return certCol[0];
        }
    }

    internal class SignatureInstanceCR : SignatureInstance
    {
        protected override XmlDocument OnSign(XmlDocument xmlDoc)
        {
            // Create a new XmlNamespaceManager.
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            // Binds "hd" to the root element's namespace, so the XPath finds elements in the
            // document's default namespace.
            nsmgr.AddNamespace("hd", xmlDoc.DocumentElement.NamespaceURI);
            //Find the "FirmaDigital" node CR原型设置会自动增加命名空间的关系
            XmlNode xn = xmlDoc.SelectSingleNode("//hd:FirmaDigital/hd:firma/text()", nsmgr);
            XmlNode cert = xmlDoc.SelectSingleNode("//hd:FirmaDigital/hd:x509Certificado/text()", nsmgr);
            // Both values are blanked before signing, so the signed bytes hold empty firma and
            // x509Certificado text. An element with no text node yields null and is neither
            // blanked nor filled.
            if (xn != null)
            {
                xn.Value = "";
            }
            if (cert != null)
            {
                cert.Value = "";
            }
            
            // Sign the XML document.
            byte[] contentByte = Encoding.UTF8.GetBytes(xmlDoc.OuterXml);
            System.Security.Cryptography.Pkcs.ContentInfo content = new System.Security.Cryptography.Pkcs.ContentInfo(contentByte);
            System.Security.Cryptography.Pkcs.SignedCms signem = new System.Security.Cryptography.Pkcs.SignedCms(content);
            System.Security.Cryptography.Pkcs.CmsSigner signer = new System.Security.Cryptography.Pkcs.CmsSigner(SignatureCertificate);
            signer.Certificates.Add(this.SignatureCertificate);
            // No chain is added through IncludeOption. The signing certificate is still carried
            // because it was added to signer.Certificates.
            signer.IncludeOption = System.Security.Cryptography.X509Certificates.X509IncludeOption.None;
            //这里默认使用了sha1的方式没法设定别的摘要
            signem.ComputeSignature(signer);
            //当firma时是非分离式所以设置发为base64位编码
            if (xn != null)
            {
                // The encoded CMS message, which holds the content, goes into firma as base64.
                xn.Value = Convert.ToBase64String(signem.Encode());
            }
            if (cert != null)
            {
                // x509Certificado receives the DER certificate in base64.
                cert.Value = Convert.ToBase64String(SignatureCertificate.GetRawCertData());
            }
            return xmlDoc;
        }
    }
}
