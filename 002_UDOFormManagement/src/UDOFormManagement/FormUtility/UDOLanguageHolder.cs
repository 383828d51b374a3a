/*
 * Maps client language IDs to .NET cultures and switches the UI culture of the current thread.
 * Initialize deserializes a list of language tags from the translation config and stores one
 * CultureInfo per language ID. ChangeLanguage then looks up the client's language and sets
 * CurrentUICulture. Initialize must run first.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml.Serialization;
using System.Globalization;

using SAPbouiCOM;
using UDOFormManagement.CommonUtility;

namespace UDOFormManagement.FormUtility
{
    /// <summary>
    /// XML shape of one language entry: the ID, description and locale name are attributes.
    /// </summary>
    [XmlType("UDOLanguageTag")]
    public class UDOLanguageTag
    {
        [XmlAttribute] public int       LanguageID;
        [XmlAttribute] public string    LanguageDescription;
        [XmlAttribute] public string    LocaleString;
    }


    [XmlType("UDOLanguagesTag")]
    public class UDOLanguagesTag
    {
        [XmlArray] public UDOLanguageTag[] LanguageCollection;
    }
    internal abstract class UDOLanguageHolder
    {
        /// <summary>
        /// Filled by Initialize and null before it, so calling ChangeLanguage first throws
        /// NullReferenceException.
        /// </summary>
        private static Dictionary<int, CultureInfo> m_CultureMap;

        internal static void Initialize()
        {
            IUDOLogger logger = UDOLogManager.GetLogger(UDOLogType.ULT_File, null);
            try
            {
                m_CultureMap = new Dictionary<int, CultureInfo>();
                // Any failure while loading the config is logged by the outer catch, leaving the
                // map empty or partly filled.
                UDOLanguagesTag tagLanguages = (UDOLanguagesTag)UDOFormXmlGen.DataExchangeManager.GetInstance().LoadFormString(typeof(UDOLanguagesTag), UDOResourceManager.UDOTranslationConfig);
                foreach (UDOLanguageTag tagLanguage in tagLanguages.LanguageCollection)
                {
                    try
                    {
                        // An unknown locale name or a repeated language ID throws here; the error
                        // is logged, that entry is skipped, and the loop goes on.
                        m_CultureMap.Add(tagLanguage.LanguageID, new CultureInfo(tagLanguage.LocaleString));
                    }
                    catch (System.Exception e)
                    {
                        if (logger != null)
                        {
                            logger.TraceError("Failed to initialize specified language", e.ToString());
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                if (logger != null)
                {
                    logger.TraceError("Failed to initialize language collection", e.ToString());
                }
            }
        }

        internal static void ChangeLanguage(BoLanguages language)
        {
            CultureInfo cultureSetting = null;
            // A language with no mapped culture leaves the thread's UI culture unchanged.
            m_CultureMap.TryGetValue((int)language, out cultureSetting);
            if (cultureSetting != null)
            {
                Thread.CurrentThread.CurrentUICulture = cultureSetting;
            }
        }
    }
}
