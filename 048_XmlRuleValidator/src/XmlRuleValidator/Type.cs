/*
 * XmlSerializer-mapped rule model in which a Rule root holds groups (Pattern), and each Match
 * pairs a context XPath with namespace bindings and constraint asserts tested at every node it
 * selects.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XmlRuleValidator
{
	public class Match
	{
		private string context = String.Empty;
		private List<Namespace> namespaces = new List<Namespace>();
		private List<Assert> asserts = new List<Assert>();

		public void AddNamespace(Namespace ns)
		{
			this.namespaces.Add(ns);
		}

		public void AddAssert(Assert assert)
		{
			this.asserts.Add(assert);
		}

		/// <summary>
		/// XRuleValidator selects this expression from the document root, with the entries in
		/// Namespaces bound as prefixes.
		/// </summary>
		[XmlAttribute("context")]
		public string Context
		{
			get
			{
				return this.context;
			}
			set
			{
				this.context = value;
			}
		}

		[XmlElement("namespace")]
		public List<Namespace> Namespaces
		{
			get
			{
				return this.namespaces;
			}
			set
			{
				this.namespaces = value;
			}
		}

		[XmlElement("constraint")]
		public List<Assert> Asserts
		{
			get
			{
				return this.asserts;
			}
			set
			{
				this.asserts = value;
			}
		}
	}

	/// <summary>
	/// Deserializes only from a validation root element in this namespace, and XmlSerializer
	/// rejects any other root.
	/// </summary>
	[XmlRootAttribute("validation", Namespace="urn:SAPJalbeVio:schemas:validation:schema", IsNullable=false)]
	public class Rule
	{
		
		private List<Pattern> patterns=new List<Pattern>();
		/// <summary>
		/// Stays "1.0" when the version attribute is absent, because the serializer leaves the
		/// initializer's value.
		/// </summary>
		private string version="1.0";

		public void AddPattern(Pattern pattern)
		{
			this.patterns.Add(pattern);
		}

		[XmlElement("group")]
		public List<Pattern> Patterns
		{
			get
			{
				return this.patterns;
			}
			set
			{
				this.patterns = value;
			}
		}
		
		[XmlAttribute("version")]
		public string Version
		{
			get
			{
				return this.version;
			}
			set
			{
				this.version = value;
			}
		}
	}
}
