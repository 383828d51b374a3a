using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using SAPbouiCOM;
using System.Resources;
using System.IO;
using System.Threading;
using System.Xml;
using AlteNix.TranslationResource;

namespace AlteNix.Util
{
    /// <summary>
    /// It is used to hold languages supported by EVBETIXScript to translate strings into the specified language
    /// </summary>
    internal static class EVBETIXScriptLanguageHolder
    {
        private static Dictionary<int, CultureInfo> m_CultureMap;

        /// <summary>
        /// Any failure is logged inside Initialize, so the static constructor never throws and the
        /// map may simply stay empty.
        /// </summary>
        static EVBETIXScriptLanguageHolder()
        {
            Initialize();
        }

        /// <summary>
        /// Initializes when change loacale
        /// </summary>
        internal static void Initialize()
        {
            try
            {
                // The map is recreated on each call so a locale change starts from a fresh map.
                m_CultureMap = new Dictionary<int, CultureInfo>();

                //Deserializes xml strings into EVBETIXScriptLanguagesTag
                EVBETIXScriptLanguagesTag EVBETIXScriptLanguagesTag = (EVBETIXScriptLanguagesTag)LoadFormString(typeof(EVBETIXScriptLanguagesTag), EVBETIXScriptResourceManager.EVBETIXScriptTranslationConfig);

                foreach (EVBETIXScriptLanguageTag language in EVBETIXScriptLanguagesTag.LanguageCollection)
                {
                    try
                    {
                        //initializes the dictionary with key = SAP Language ID , Value = .Net culture info and adds into map
                        m_CultureMap.Add(language.LanguageID, new CultureInfo(language.LocaleString));
                    }
                    catch (Exception)
                    {
                        Log.Instance.LogInfo("Failed to initialize specified language");
                    }
                }
            }

            catch (Exception)
            {
                Log.Instance.LogInfo("Failed to initialize language collection");
            }
        }

        /// <summary>
        /// Change current languae in all forms to intialize resource file
        /// </summary>
        /// <param name="language"> Languages supported by EVBETIXScript </param>
        internal static void ChangeLanguage(BoLanguages language)
        {
            //Gets language intormation
            CultureInfo culture = null;
            m_CultureMap.TryGetValue((int)language, out culture);

            //Sets the language infromation to intilize resource file
            if (culture != null)
            {
                EVBETIXScriptTranslationInfo.Culture = culture;
                // Both the resource culture and the thread UI culture are set so lookups and
                // formatting follow the same language.
                Thread.CurrentThread.CurrentUICulture = culture; 
            }
        }

        /// <summary>
        /// Deserializes XML string and returns configuration
        /// </summary>
        /// <param name="serType"> Type to deserialize</param>
        /// <param name="fileString"> XMLString</param>
        /// <returns></returns>
        internal static object LoadFormString(Type serType, string fileString)
        {
            // If deserialization fails a plain object is returned, so the caller's cast throws and
            // is caught in Initialize.
            object value = new object();

            StringReader reader = new StringReader(fileString);
            XmlSerializer ser = new XmlSerializer(serType);
            try
            {
                //Deserializes xml to EVBETIXScriptLanguagesTag instance
                value = ser.Deserialize(reader);

            }
            catch (Exception excep)
            {
                Log.Instance.LogInfo(excep.Message);
            }
            finally
            {
                reader.Close();
            }

            return value;
        }
    }

    /// <summary>
    /// Language Tag for EVBETIXScriptTranslationConfig.xml
    /// </summary>
    [XmlTypeAttribute("EVBETIXScriptLanguagesTag")]
    public class EVBETIXScriptLanguagesTag
    {
        /// <summary>
        /// Collection of language codes, descriptions and locale string for EVBETIXScript
        /// </summary>
        [XmlArray]
        public EVBETIXScriptLanguageTag[] LanguageCollection;
    }

    [XmlTypeAttribute("EVBETIXScriptLanguageTag")]
    public class EVBETIXScriptLanguageTag
    {
        /// <summary>
        /// Gets or sets the SAP Language ID
        /// </summary>
        [XmlAttribute]
        public int LanguageID;

        /// <summary>
        /// Gets or sets the Language description
        /// </summary>
        [XmlAttribute]
        public string LanguageDescription;

        /// <summary>
        /// Gets or sets the local string to localized resource file
        /// </summary>
        [XmlAttribute]
        public string LocaleString;
    }
}
