/*
 * Holds one translation entry: a key, a type, a description and a text per Languages.Code, with
 * xxXX as the base language. The constructors fill Values with one null entry per code.
 * UpdateLanguage stores trimmed text and, on a real base change, may reset every language, either
 * always or on a true answer from BaseLanguageChanged. The description is kept without its type
 * prefix and DescriptionWithType adds it back, and named tags let callers attach objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELLERIA.Data.Translation.Data
{
    /// <summary>
    /// Represent a translation item.
    /// </summary>
    public class TranslationItem
    {
        /// <summary>
        /// Stored without the type prefix; null until the setter is first given a value.
        /// </summary>
        private String description;
        private const string default_key = "default";
        /// <summary>
        /// Raised with null when the base value is about to change while another language holds
        /// text; a true result resets all languages.
        /// </summary>
        public event BaseLanguageChangedEvent BaseLanguageChanged;

        #region Constructor

        public TranslationItem()
        {
            clearContents(true);
        }

        public TranslationItem(string p_strKey, enumItemType p_type, string p_strBase)
        {
            // Values[xxXX] is set directly, so the base text is neither trimmed nor reported
            // through BaseLanguageChanged.
            clearContents(true);
            Key = p_strKey;
            ItemType = p_type;
            Values[Languages.Code.xxXX] = p_strBase;
        }

        #endregion

        #region Few important

        /// <summary>
        /// Puts back one null entry per Languages.Code. Tags are emptied, or created the first
        /// time, only when bClearTags is true, so a base-language change keeps the tags.
        /// </summary>
        private void clearContents(bool bClearTags)
        {
            m_values.Clear();
            foreach (Languages.Code code in Enum.GetValues(typeof(Languages.Code)))
            {
                m_values.Add(code, null);
            }
            if (bClearTags)
            {
                if (Tags != null)
                {
                    Tags.Clear();
                }
                if (Tags == null)
                {
                    Tags = new Dictionary<string, object>();
                }
            }
        }

        public string Key { get; set; }

        public String Description
        {
            get { return description; }
            set
            {
                if (description != value)
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        description = string.Empty;
                        return;
                    }

                    // Strips a leading prefix that matches the current ItemType, so ItemType must
                    // be set first: with Menu, "Menu: File" is stored as "File". Any other type
                    // uses just ": " as the prefix, and null or empty stores an empty string.
                    String strType = "";
                    if (ItemType == enumItemType.Menu)
                    {
                        strType = "Menu";
                    }
                    else if (ItemType == enumItemType.SCParam)
                    {
                        strType = "CR Parameter";
                    }
                    else if (ItemType == enumItemType.ValidationMsg)
                    {
                        strType = "Validation Message";
                    }

                    strType += ": ";

                    description = value.StartsWith(strType, StringComparison.Ordinal) ? value.Substring(strType.Length) : value;
                }
            }
        }

        public String DescriptionWithType
        {
            get
            {
                String strType = "";
                if (ItemType == enumItemType.Menu)
                {
                    strType = "Menu";
                }
                else if (ItemType == enumItemType.SCParam)
                {
                    strType = "CR Parameter";
                }
                else if (ItemType == enumItemType.ValidationMsg)
                {
                    strType = "Validation Message";
                }

                strType += ": ";
                if (Description != null)
                {
                    // Contains, not StartsWith: a description holding the prefix anywhere is
                    // returned without another prefix. A null description gives just the prefix,
                    // such as "Menu: ".
                    if (Description.Contains(strType))
                    {
                        strType = Description;
                    }
                    else
                    {
                        strType += Description;
                    }
                }
                return strType;
            }
        }

        public enumItemType ItemType
        {
            get; set;
        }

        /// <summary>
        ///  Update the language for specific code. Handle the base change event.
        /// </summary>
        /// <param name="code"></param>
        /// <param name="p_newValue"></param>
        public void UpdateLanguage(Languages.Code code, string p_newValue)
        {
            // Values equal as stored, or equal after Trim, count as unchanged, so "Open" to "Open
            // " neither raises the event nor clears anything.
            if (m_values[code] == p_newValue)
            {
                return;
            }
            if (m_values[code] != null && p_newValue != null && m_values[code].Trim() == p_newValue.Trim())
            {
                return;
            }
            // A real base change with no BaseLanguageChanged handler always resets all languages
            // to null. With a handler, it is asked only if another language holds text, and
            // languages are reset only when it returns true.
            if (code == Languages.Code.xxXX)
            {
                if (BaseLanguageChanged != null)
                {
                    bool bOtherValues = false;
                    foreach (Languages.Code keyCode in m_values.Keys)
                    {
                        if (keyCode != Languages.Code.xxXX && !string.IsNullOrEmpty(m_values[keyCode]))
                        {
                            bOtherValues = true;
                            break;
                        }
                    }
                    if (bOtherValues)
                    {
                        if (BaseLanguageChanged(null))
                        {
                            clearContents(false);
                        }
                    }
                }
                else
                {
                    clearContents(false);
                }
            }
            // Values are stored trimmed; null stays null.
            m_values[code] = p_newValue == null ? null : p_newValue.Trim();
        }

        Dictionary<Languages.Code, string> m_values = new Dictionary<Languages.Code, string>();
        public Dictionary<Languages.Code, string> Values
        {
            get { return m_values; }
        }

        /// <summary>
        /// Returns the "default" tag if present, else the first entry Tags enumerates, else null.
        /// Setting overwrites that same entry, or adds "default" when Tags is empty: with Tags
        /// {"a": 1}, Tag = 2 gives {"a": 2}.
        /// </summary>
        public object Tag
        {
            get
            {
                if (Tags == null || Tags.Count == 0)
                {
                    return null;
                }
                if (Tags.ContainsKey(default_key))
                {
                    return Tags[default_key];
                }
                return Tags.Values.First();
            }
            set
            {
                object existed = Tag;
                if (existed == null && value == null)
                {
                    return;
                }
                if (Tags == null)
                {
                    Tags = new Dictionary<string, object>();
                }
                if (Tags.ContainsKey(default_key))
                {
                    Tags[default_key] = value;
                    return;
                }
                if (Tags.Count > 0)
                {
                    string key = Tags.First().Key;
                    Tags[key] = value;
                    return;
                }
                Tags.Add(default_key, value);
            }
        }

        /// <summary>
        /// Adds or overwrites the named tag, creating Tags if needed.
        /// </summary>
        public void SetTagByName(string p_name, object p_tag)
        {
            if (Tags == null)
            {
                Tags = new Dictionary<string, object>();
            }
            if (!Tags.ContainsKey(p_name))
            {
                Tags.Add(p_name, null);
            }
            Tags[p_name] = p_tag;
        }

        public object GetTagByName(string p_name)
        {
            if (Tags == null || !Tags.ContainsKey(p_name))
            {
                return null;
            }
            return Tags[p_name];
        }

        public IDictionary<string, object> Tags { get; private set; }

        /// <summary>
        /// Update the languages given a dictionary ( str_locale, str_value ).
        /// </summary>
        /// <param name="p_dict"></param>
        public void UpdateLanguages(Dictionary<Languages.Code, string> p_dict)
        {
            if (p_dict == null)
            {
                return;
            }

            // The base language goes first because a base change may reset every language; writing
            // the others afterwards keeps the new values from being wiped.
            if (p_dict.ContainsKey(Languages.Code.xxXX))
            {
                UpdateLanguage(Languages.Code.xxXX, p_dict[Languages.Code.xxXX]);
            }

            foreach (Languages.Code code in p_dict.Keys)
            {
                if (code == Languages.Code.xxXX)
                {
                    continue;
                }

                UpdateLanguage(code, p_dict[code]);
            }
        }

        public string BaseLanguageValue
        {
            get
            {
                // A null base value is returned as an empty string; the loaders call Trim on the
                // result.
                string strRetValue = m_values[Languages.Code.xxXX];
                if (strRetValue == null)
                {
                    return "";
                }
                return strRetValue;
            }
        }

        #endregion
    }
}
