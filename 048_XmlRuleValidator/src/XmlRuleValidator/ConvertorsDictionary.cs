/*
 * Holds the one process-wide table that maps a from/to type-name pair to a convertor class, built
 * once from the ConvertorConfig.XML resource embedded in this assembly. TypeConvertorCreator
 * builds keys of the same shape from runtime values.
 */
using System;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Security;
using System.Security.Permissions;

namespace XmlRuleValidator
{
    #region Convertorr Dictionary

    public sealed class ConvertorsDictionary
    {
        // Static variable used to hold the single instance of the class
        private static readonly ConvertorsDictionary instance = new ConvertorsDictionary();

        private Dictionary<TypeConvertor, Type> dictionary = new Dictionary<TypeConvertor, Type>();

        private ConvertorsDictionary()
        {

            Assembly validatorAssembly = Assembly.GetExecutingAssembly();

            Stream convertorConfigResource = validatorAssembly.GetManifestResourceStream("XmlRuleValidator.Configuration.ConvertorConfig.XML");

            XmlDocument document = new XmlDocument();

            document.Load(convertorConfigResource);

            XmlNodeList nodes = document.SelectNodes("/configuration/type_convertors/type_convertor");

            string fromType = String.Empty;
            string toType = String.Empty;
            string convertorClass = String.Empty;
            TypeConvertor typeConvertor;
            foreach (XmlNode node in nodes)
            {
                // If a type_convertor element lacks one of these attributes, the indexer returns
                // null and reading Value throws.
                fromType = node.Attributes["from_type"].Value;
                toType = node.Attributes["to_type"].Value;
                convertorClass = node.Attributes["convertor"].Value;

                typeConvertor = new TypeConvertor(fromType, toType);
                // GetType searches only this assembly and stores null for a class name it cannot
                // find.
                dictionary.Add(typeConvertor, validatorAssembly.GetType(convertorClass));
            }

        }

        /// <summary>
        /// Exposes the single instance, and the public Dictionary setter lets any caller replace
        /// the whole table for everyone.
        /// </summary>
        public static ConvertorsDictionary Instance
        {
            get { return instance; }
        }

        public Dictionary<TypeConvertor, Type> Dictionary
        {
            get
            {
                return this.dictionary;
            }
            set
            {
                this.dictionary = value;
            }
        }

    }
    #endregion

}
