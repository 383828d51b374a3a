/*
 * Describes one ds:Reference of an XML signature and builds its element with a computed digest.
 * Callers set the target element, ID, digest method, transforms and extra namespaces. GetXml then
 * copies the target into a fresh document, adds the signing document's root namespaces and the
 * reference's own, runs the transforms in order and hashes the final output. Published transforms
 * are listed in ds:Transforms; unpublished ones only affect the digest.
 */
namespace BELLERIA.Runtime
{
	using System;
	using System.IO;
	using System.Xml;
	using System.Text;
	using System.Linq;
	using System.Collections.Generic;
	using System.Security.Cryptography;
	using System.Security.Cryptography.Xml;


	/// <summary>
	/// SignatureReference
	/// </summary>
	/// <threadsafety static="true" instance="false" />
	internal class SignatureReference
	{
		/// <summary>
		/// A closed set of digest methods: Name is passed to HashAlgorithm.Create, and URI becomes
		/// the DigestMethod Algorithm attribute.
		/// </summary>
		public sealed class DgstMethod
		{
			public string Name { get; private set;}
			public string URI{get;	private set;}
			
			private DgstMethod( string name,string uri )
			{
				Name = name;
				URI = uri;
			}

			static public readonly DgstMethod SHA1 = new DgstMethod("SHA1", "http://www.w3.org/2000/09/xmldsig#sha1");
			static public readonly DgstMethod SHA256 = new DgstMethod("SHA256", "http://www.w3.org/2001/04/xmlenc#sha256");
			static public readonly DgstMethod SHA512 = new DgstMethod("SHA512", "http://www.w3.org/2001/04/xmlenc#sha512");
		}
		
		public DgstMethod DigestMethod { get; set; }

		private XmlElement  xml;
		public XmlElement Data { get { return xml; } set { xml = value; } }


		string refURI;
		public string URI { get { return refURI; } set { refURI = value; } }


		string refID;
		public string ID { get { return refID; } set { refID = value; } }


		string refType;
		public string Type { get { return refType; } set { refType = value; } }


		private List<SignatureTransform> transformList = new List<SignatureTransform>();
		private Dictionary<string, string> nsList = new Dictionary<string, string>();


		/// <summary>
		/// A null ID gives an empty URI, meaning the whole document; otherwise the URI is #ID, so
		/// "DOC-5" gives "#DOC-5". Setting ID later does not update URI.
		/// </summary>
		public SignatureReference(XmlElement xmlData, string referenceID)
		{
			xml = xmlData;
			refID = referenceID;
			refURI = refID!=null ? "#" + refID : "";
		}


		class SignatureTransform
		{
            private Transform transf;
			private bool pub = true;
			public Transform Transform { get { return transf; } } 
			public bool Publish { get { return pub; } }
			public SignatureTransform(Transform transform, bool publish)
	        {
				transf = transform;
				pub = publish;
	        }
		}

		/// <summary>
		/// Transforms run in GetXml in the order they are added here.
		/// </summary>
		public void AddTransform(Transform transform, bool publish = true)
		{
			transformList.Add(new SignatureTransform(transform, publish));
		}


		/// <summary>
		/// Adding a prefix a second time replaces the earlier namespace.
		/// </summary>
		public void AddNamespace(string nsPrefix, string ns)
		{
			nsList[nsPrefix] = ns;
		}


		public XmlElement GetXml(XmlDocument xmlDoc)
		{
			XmlElement reference = xmlDoc.CreateElement("ds", "Reference", Signature.NS_DS);
			if (refID != null)
			{
				Signature.SetAttribute(reference, "Id", refID);
			}
			if (refType != null)
			{
				Signature.SetAttribute(reference, "Type", refType);
			}
			Signature.SetAttribute(reference, "URI", refURI);

			XmlDocument freshDoc = new XmlDocument();
			freshDoc.PreserveWhitespace = true;
			MemoryStream memoryStream = null;
			// The target is copied through its outer XML, so it need not belong to xmlDoc, and it
			// is this copy that gets transformed and hashed.
			freshDoc.LoadXml(xml.OuterXml);

			//We make sure that our namespaces are picked up by .NET signing lib
			foreach (XmlAttribute nsItem in xmlDoc.DocumentElement.SelectNodes("namespace::*")) //Copy namespaces from whole XmlDocument
			{
				if (nsItem.LocalName != "xml") //Skip xml prefix - should not be specified (we also can't in Xml API)
				{
					freshDoc.DocumentElement.SetAttributeNode(freshDoc.ImportNode(nsItem, true) as XmlAttribute);
				}
			}

			//Override existing prefixes with our specific namespaces
			foreach (KeyValuePair<string, string> nsItem in nsList) //Copy namespaces from this SignatureReference
			{
				// A prefix from nsList is added only when the signing document's root has no
				// declaration for it, so the root's namespaces take precedence.
				if (xmlDoc.DocumentElement.SelectSingleNode(string.Format("namespace::{0}", nsItem.Key)) == null)
				{
					Signature.SetNSPrefix(freshDoc.DocumentElement, nsItem.Key, nsItem.Value);
				}
			}
			
			//Check if C14N transform needs to be applied
			bool addC14N = false;

			foreach (SignatureTransform transformItem in transformList)
			{
				if (transformItem.Transform is XmlDsigC14NTransform || transformItem.Transform is XmlDsigC14NWithCommentsTransform || transformItem.Transform is XmlDsigExcC14NTransform || transformItem.Transform is XmlDsigExcC14NWithCommentsTransform)
				{
					addC14N = true;
					break;
				}
			}

			// Appends an unpublished inclusive C14N to this instance's own list, so a later call
			// finds it there and does not add a second one.
			if (addC14N == false) //Add C14N by default
			{
				AddTransform( new XmlDsigC14NTransform(), false );
			}


			byte[] hashBytes = null;

			XmlElement transforms = xmlDoc.CreateElement("ds", "Transforms", Signature.NS_DS);
			foreach (SignatureTransform signatureTransform in transformList)
			{
				// Once a transform has produced a stream, every later transform reads that stream.
				// Until then they read freshDoc, which an XmlDocument output replaces.
				if (memoryStream != null)
				{
					signatureTransform.Transform.LoadInput(memoryStream);
				}
				else
				{
					signatureTransform.Transform.LoadInput(freshDoc);
				}
				
				// The hash is recomputed after every transform, so DigestValue reflects the last
				// transform whose output type matched one of these three branches.
				if (signatureTransform.Transform.OutputTypes.Contains(typeof(XmlDocument)) == true)
				{
					freshDoc = signatureTransform.Transform.GetOutput() as XmlDocument;
					HashAlgorithm hashAlg = HashAlgorithm.Create(DigestMethod.Name);
					hashBytes = hashAlg.ComputeHash(Encoding.UTF8.GetBytes(freshDoc.OuterXml));
				}
				else if (signatureTransform.Transform.OutputTypes.Contains(typeof(Stream)) == true)
				{
					memoryStream = signatureTransform.Transform.GetOutput(typeof(Stream)) as MemoryStream;
					HashAlgorithm hashAlg = HashAlgorithm.Create(DigestMethod.Name);
					hashBytes = hashAlg.ComputeHash(memoryStream.ToArray());
				}
				else if (signatureTransform.Transform.OutputTypes.Contains(typeof(XmlNodeList)) == true)
				{
					// A node-list result is canonicalized with inclusive C14N into a stream before
					// it is hashed.
					XmlNodeList nodeList = signatureTransform.Transform.GetOutput(typeof(XmlNodeList)) as XmlNodeList;
					XmlDsigC14NTransform nodeListC14N = new XmlDsigC14NTransform();
					nodeListC14N.LoadInput(nodeList);
					memoryStream = nodeListC14N.GetOutput(typeof(Stream)) as MemoryStream;
					HashAlgorithm hashAlg = HashAlgorithm.Create(DigestMethod.Name);
					hashBytes = hashAlg.ComputeHash(memoryStream.ToArray());
				}
				
				if (signatureTransform.Publish == true)
				{
					XmlElement transform = xmlDoc.CreateElement("ds", "Transform", Signature.NS_DS);
					Signature.SetAttribute(transform, "Algorithm", signatureTransform.Transform.Algorithm);
					transforms.AppendChild(transform);
				}
			}

			// When every transform is unpublished, no ds:Transforms element is written.
			if (transforms.HasChildNodes == true)
			{
				reference.AppendChild(transforms);
			}

			XmlElement digestMethod = xmlDoc.CreateElement("ds", "DigestMethod", Signature.NS_DS);

			Signature.SetAttribute(digestMethod, "Algorithm", DigestMethod.URI);
			reference.AppendChild(digestMethod);

			XmlElement digestValue = xmlDoc.CreateElement("ds", "DigestValue", Signature.NS_DS);
			// Throws if no transform produced XmlDocument, Stream or XmlNodeList output, since
			// hashBytes stays null.
			digestValue.InnerText = Convert.ToBase64String(hashBytes);
			reference.AppendChild(digestValue);

			return reference;
		}
	}
}
