/*
 * Checks that running an XML mapping with the Facturae signer embeds an XML signature over the
 * output. The constructor builds a self-signed certificate from hand-made DER, stores its private
 * key in a persisted, named key container and adds the certificate to the current user's personal
 * store. Dispose undoes all three and deletes the package folder. The test encrypts a one-mapping
 * package, feeds it one invoice line and executes it with the signer. It then compares the
 * embedded certificate bytes and recomputes each reference's digest over canonicalised XML.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Xunit;

namespace BELLERIA.Runtime.Tests
{
    public class SignatureTests : IDisposable
    {
        /// <summary>
        /// The template sums every Amount with the ext:sum extension function, so the single 121
        /// line gives a Total of 121.
        /// </summary>
        const string Invoice = "<xsl:template match='/'><fe:Facturae xmlns:fe='http://www.facturae.es/Facturae/2009/v3.2/Facturae'>"
            + "<Invoices><Invoice><Total><xsl:value-of select='ext:sum(//Amount)' /></Total></Invoice></Invoices></fe:Facturae></xsl:template>";

        const string Ds = "http://www.w3.org/2000/09/xmldsig#";

        readonly X509Certificate2 certificate;
        readonly RSACryptoServiceProvider container;

        public SignatureTests()
        {
            Packages.UseTempFolder();
            // The certificate the test makes goes into the current user's personal store, where
            // SetSignatureCertificate looks. Its key is kept in a key container named by the hash
            // of the certificate's signed part, where Mono's store finds it.
            RSACryptoServiceProvider key = new RSACryptoServiceProvider(2048);
            string containerName;
            // Besides the DER, SelfSigned returns through the out parameter the uppercase hex
            // SHA-256 of the signed part, and that string becomes the container name.
            byte[] der = SelfSigned(key, "EFM test signer", out containerName);
            container = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = containerName });
            container.ImportParameters(key.ExportParameters(true));
            // With persistence on, the imported key stays in the named container after this object
            // is done with it. Dispose turns it off again before clearing.
            container.PersistKeyInCsp = true;
            // CopyWithPrivateKey ties the container's key to the certificate object that is stored
            // here and removed in Dispose.
            certificate = new X509Certificate2(der).CopyWithPrivateKey(container);
            using (X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(certificate);
            }
        }

        /// <summary>
        /// DER of a version 1 certificate for the key, issued to and by cn, valid for a day either
        /// side of now, signed with SHA-256.
        /// </summary>
        static byte[] SelfSigned(RSACryptoServiceProvider key, string cn, out string tbsHash)
        {
            // Only the public half is exported; the signature below is made by key itself.
            RSAParameters p = key.ExportParameters(false);
            byte[] sha256Rsa = Der(0x30, Der(0x06, new byte[] { 0x2A, 0x86, 0x48, 0x86, 0xF7, 0x0D, 0x01, 0x01, 0x0B }), Der(0x05));
            byte[] rsa = Der(0x30, Der(0x06, new byte[] { 0x2A, 0x86, 0x48, 0x86, 0xF7, 0x0D, 0x01, 0x01, 0x01 }), Der(0x05));
            byte[] name = Der(0x30, Der(0x31, Der(0x30, Der(0x06, new byte[] { 0x55, 0x04, 0x03 }), Der(0x0C, Encoding.UTF8.GetBytes(cn)))));
            Func<DateTime, byte[]> time = t => Der(0x17, Encoding.ASCII.GetBytes(t.ToUniversalTime().ToString("yyMMddHHmmss") + "Z"));
            byte[] publicKey = Der(0x30, Integer(p.Modulus), Integer(p.Exponent));
            // The serial is the current tick count as eight bytes in machine byte order. Issuer
            // and subject are the same name, and validity runs from one day before now to one day
            // after, written as yyMMddHHmmss plus Z in UTC.
            byte[] tbs = Der(0x30, Integer(BitConverter.GetBytes(DateTime.Now.Ticks)), sha256Rsa, name,
                Der(0x30, time(DateTime.Now.AddDays(-1)), time(DateTime.Now.AddDays(1))), name,
                Der(0x30, rsa, Der(0x03, new byte[] { 0 }.Concat(publicKey).ToArray())));
            byte[] signature = key.SignData(tbs, "SHA256");
            // BitConverter.ToString gives dash-separated uppercase hex, and removing the dashes
            // leaves 64 characters.
            tbsHash = BitConverter.ToString(SHA256.Create().ComputeHash(tbs)).Replace("-", "");
            // The zero byte before the signature, as before the public key above, says the bit
            // string has no unused bits.
            return Der(0x30, tbs, sha256Rsa, Der(0x03, new byte[] { 0 }.Concat(signature).ToArray()));
        }

        static byte[] Integer(byte[] bigEndian)
        {
            // A zero byte is always put in front, so a modulus whose top bit is set still reads as
            // a positive integer.
            return Der(0x02, new byte[] { 0 }.Concat(bigEndian).ToArray());
        }

        static byte[] Der(byte tag, params byte[][] parts)
        {
            byte[] content = parts.SelectMany(x => x).ToArray();
            // Contents under 128 bytes take one length byte. Longer ones take 0x82 and two
            // big-endian bytes, so 300 bytes encode as 82 01 2C. This form covers lengths up to
            // 65535.
            byte[] length = content.Length < 0x80 ? new[] { (byte)content.Length }
                : new byte[] { 0x82, (byte)(content.Length >> 8), (byte)content.Length };
            return new[] { tag }.Concat(length).Concat(content).ToArray();
        }

        public void Dispose()
        {
            using (X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Remove(certificate);
            }
            // With persistence off, Clear deletes the named container instead of only releasing
            // this object.
            container.PersistKeyInCsp = false;
            container.Clear();
            Directory.Delete(Packages.Folder, true);
        }

        static XmlDocument Unsigned(XmlDocument signed)
        {
            // Works on a clone so the caller's signed document keeps its Signature element.
            XmlDocument copy = (XmlDocument)signed.Clone();
            XmlNode signature = copy.GetElementsByTagName("Signature", Ds)[0];
            // Removing Signature gives the enveloped form that a whole-document reference digests.
            signature.ParentNode.RemoveChild(signature);
            return copy;
        }

        static byte[] Canonical(object nodes)
        {
            // LoadInput accepts either a whole document or a node list, so this helper serves both
            // kinds of reference.
            XmlDsigC14NTransform c14n = new XmlDsigC14NTransform();
            c14n.LoadInput(nodes);
            return ((MemoryStream)c14n.GetOutput(typeof(Stream))).ToArray();
        }

        [Fact]
        public void Sign_AddsFacturaeSignatureOverTheOutput()
        {
            // A null translation makes Packages write an empty root as Translation.xml.
            FlowInstance flow = new FlowManager().GetInstance(Packages.Encrypted(Packages.Flow("XML", Invoice, null), null), false);
            MappingInstance mapping = flow.GetMappingInstances().Single();
            mapping.GetTreeInstances().Single().SetContent(Encoding.UTF8.GetBytes("<Invoice><Line><Amount>121</Amount></Line></Invoice>"));

            SignatureInstance signer = new SignatureManager().GetInstance(SignatureMethod.SPAIN_FACTURAE);
            // The thumbprint is that of the certificate added to the personal store in the
            // constructor.
            signer.SetSignatureCertificate(certificate.Thumbprint, true);
            Assert.Empty(mapping.ExecuteAndValidateEx(false, signer));

            // PreserveWhitespace keeps the text as it was signed. Dropping whitespace would change
            // the canonical bytes and so every digest.
            XmlDocument signed = new XmlDocument { PreserveWhitespace = true };
            signed.Load(mapping.Output.XmlContent);
            Assert.Equal("121", signed.SelectSingleNode("//Total").InnerText);
            XmlElement signature = (XmlElement)signed.GetElementsByTagName("Signature", Ds)[0];
            Assert.Equal(certificate.RawData, Convert.FromBase64String(signature.GetElementsByTagName("X509Certificate", Ds)[0].InnerText));
            // Every reference digests what it points at. The SignatureValue comes from the key
            // container that Signature.Sign reopens by name, which only the Windows key store
            // hands out (Mono's store gives a nameless copy of the key): followed through the code.
            XmlNodeList references = signature.GetElementsByTagName("Reference", Ds);
            Assert.Equal(3, references.Count);
            foreach (XmlElement reference in references)
            {
                string uri = reference.GetAttribute("URI");
                // The reference's fragment selects the element with that Id. The union covers its
                // descendant nodes, their attributes and their namespace nodes, which is the node
                // set canonicalisation needs for a same-document reference.
                string target = "//*[@Id='" + uri.TrimStart('#') + "']/descendant-or-self::";
                byte[] digested = uri == "" ? Canonical(Unsigned(signed)) : Canonical(signed.SelectNodes(target + "node() | " + target + "*/@* | " + target + "*/namespace::*"));
                // Each DigestValue must equal the base64 of the SHA-1 of those canonical bytes.
                Assert.Equal(reference.GetElementsByTagName("DigestValue", Ds)[0].InnerText, Convert.ToBase64String(SHA1.Create().ComputeHash(digested)));
            }
            flow.Clean();
        }
    }
}
