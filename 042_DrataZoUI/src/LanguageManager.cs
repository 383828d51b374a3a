/*
 * Keeps the UI-language preference. The language list is read from an XML resource into
 * LanguageTags, and the chosen display text is tracked as a selected value plus a restore value.
 * The IUserPreference calls Load, Save, Apply and Restore move that choice between stored
 * preferences, the current thread's UI culture and the last committed choice. Setting
 * SelectedValue raises UserPreferenceRestore when it matches the committed value and
 * UserPreferenceUpdate otherwise, so listeners can tell whether a change is pending.
 */
using System;
using System.Windows;
using DrataZo.UserPreference;
using System.Threading;
using DrataZo.UserPreference.Interface;
using System.Xml.Serialization;
using System.Xml;
using DrataZo.Common.IO;
using System.Collections.Generic;
using System.Windows.Controls;

namespace DrataZo.UI
{
    public class LanguageManager :IUserPreference
    {
        public event UserPreferenceUpdateEventHandler UserPreferenceUpdate;
        public event UserPreferenceRestoreEventHandler UserPreferenceRestore;
        private LanguageTags m_defaultLanguages;
        private LanguageTag m_defaultLanguage;
        private List<String> m_languageSource;
        private string m_selectedValue;
        private string m_restoreValue; 

        public LanguageManager()
        {
            Init();
        }
        private void Init()
        {
            m_languageSource = new List<string>();
            m_defaultLanguages = DataExchangeManager.Instance.LoadFromXmlString(typeof(LanguageTags), LanguageResources.Languages) as LanguageTags;
            foreach (LanguageTag lg in m_defaultLanguages.Items)
            {
                m_languageSource.Add(lg.Text);
            }
            // The starting selection is this display text; Apply changes the culture for it only
            // if the resource list holds a tag with the same Text.
            m_defaultLanguage = new LanguageTag("English(United States)", "en-US");
            m_selectedValue = m_defaultLanguage.Text;
            m_restoreValue = m_selectedValue;
        }
        public void Load(DrataZo.UserPreference.PreferenceValue value)
        {
            if (value==null)
            {
                return;
            }
            // Only the first property is read, and it must equal one of the resource tag texts; an
            // unknown or missing value leaves both the selection and the restore value unchanged.
            if (value.Properties.Count > 0 && value.Properties[0] != null)
            {
                string language = value.Properties[0].value;
                foreach (LanguageTag lg in m_defaultLanguages.Items)
                {
                    if (lg.Text == language)
                    {
                        m_selectedValue = language;
                        m_restoreValue = m_selectedValue;
                        break;
                    }                    
                }
            }      
        }
        public void Save(out DrataZo.UserPreference.PreferenceValue value)
        {
            value = new PreferenceValue();
            PropertyValue pv = new PropertyValue();
            pv.name = "Language";
            pv.value = m_selectedValue;
            // Writes a single property named Language holding the display text, which is the form
            // Load reads back from its first property.
            value.Properties.Add(pv);
        }
        public void Apply()
        {
            foreach (LanguageTag lg in m_defaultLanguages.Items)
            {
                // Matching is by display text, and the culture name comes from the tag's Value.
                // With no match the culture is left as it was, yet the restore value below still
                // moves to the selection.
                if (lg.Text == m_selectedValue)
                {                        
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lg.Value);
                    break;
                }
            }
            m_restoreValue = m_selectedValue;
        }
        public void Restore()
        {
            m_selectedValue = m_restoreValue;
        }

        internal List<String> LanguageSource
        {
            get {
                return m_languageSource;
            }
        }
        internal string SelectedValue
        {
            get { 
                return m_selectedValue; 
            }
            set { 
                m_selectedValue = value;
                // Compares against the committed value: with English committed, choosing another
                // language raises Update, and picking English again afterwards raises Restore.
                if (m_selectedValue.Equals(m_restoreValue))
                {
                    if (UserPreferenceRestore != null)
                    {
                        UserPreferenceRestore(this); 
                    }
                }
                else if (UserPreferenceUpdate != null)
                {
                    UserPreferenceUpdate(this);  
                }
            
            }
        }
    }
    public class LanguageTags
    {
        [XmlArray]
        public LanguageTag[] Items;
    }
    public class LanguageTag
    {
        [XmlAttribute]
        public string Text;
        [XmlAttribute]
        public string Value;

        public LanguageTag()
        { }
        public LanguageTag(string text, string value)
        {
            this.Text = text;
            this.Value = value; 
        }
    }
}
