/*
 * Keeps a sorted collection of translation items and moves it to and from two file formats: XML,
 * and UTF-16 tab separated text with one column per language. Both loaders parse the whole file
 * into temporary items and run all their checks before changing Data, so an exception leaves the
 * collection as it was. The text loader, and the XML loader in overwrite mode, only update items
 * already present. They refuse unknown keys other than validation messages and base texts that
 * differ, and they reject files that leave out existing non-validation items. Events report item
 * changes, reloads and unloads, and forward an item's base-language change request to
 * Item_BaseLanguageChanged.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

#endregion

namespace BELLERIA.Data.Translation.Data
{
    public class TranslationControllerBase
    {
        public TranslationControllerBase()
        {
        }

        #region Translation Item Events

        public event TranslationItemChangedEvent TranslationItemChanged;

        /// <summary>
        /// On Add, the item's BaseLanguageChanged is routed to OnItem_BaseLanguageChanged, and on
        /// Remove that link is dropped, before TranslationItemChanged listeners hear of the change.
        /// An item put into Data without passing through here is not hooked.
        /// </summary>
        protected void notifyTranslationItemChanged(enumChangeType p_changeType, TranslationItem p_itm)
        {
            if (p_changeType == enumChangeType.Add && p_itm != null)
            {
                p_itm.BaseLanguageChanged += OnItem_BaseLanguageChanged;
            }
            if (enumChangeType.Remove == p_changeType && p_itm != null)
            {
                p_itm.BaseLanguageChanged -= OnItem_BaseLanguageChanged;
            }

            if (TranslationItemChanged != null)
            {
                TranslationItemChanged(this, p_changeType, p_itm);
            }
        }

        /// <summary>
        /// Answers an item's request to clear its other languages after a base-language change by
        /// asking Item_BaseLanguageChanged. With no subscriber it returns false, so a hooked item
        /// keeps its other languages; an item with no BaseLanguageChanged handler at all clears
        /// them instead.
        /// </summary>
        private bool OnItem_BaseLanguageChanged(Object p_item)
        {
            if (Item_BaseLanguageChanged != null)
            {
                return Item_BaseLanguageChanged(p_item);
            }
            return false;
        }

        public event Item_BaseLanguageChangedEvent Item_BaseLanguageChanged;

        #endregion

        #region Event TranslationDataReloaded

        protected void notifyTranslationDataReloaded()
        {
            if (TranslationDataReloaded != null)
            {
                TranslationDataReloaded(this);
            }
        }

        public event TranslationDataReloadEvent TranslationDataReloaded;

        #endregion

        #region Functions

        /// <summary>
        /// Only raises TranslationDataUnloaded; Data itself is left as it is.
        /// </summary>
        public void OnTranslationDataUnload()
        {
            if (TranslationDataUnloaded != null)
            {
                TranslationDataUnloaded(this);
            }
        }

        public event TranslationDataUnloadEvent TranslationDataUnloaded;

        #endregion

        #region Data

        /// <summary>
        /// Items are keyed by item key in a SortedList, so both save methods write rows in key
        /// order.
        /// </summary>
        private Translations m_data = new Translations();
        public Translations Data
        {
            get { return m_data; }
        }

        /// <summary>
        /// getItemTypeFromKey tests these same letters as literal characters, so a change here must
        /// be matched there.
        /// </summary>
        public const string PREFEX_MENU = "M";
        public const string PREFEX_CONSTRAIN = "V";
        public const string PREFEX_SCPARAM = "P";

        #endregion

        #region Save/Load

        /// <summary>
        /// Load the Xml and update the Dictionary. The operation will either overwrite an existing record, or add new records.
        /// The record will not be removed.
        /// </summary>
        /// <param name="p_strTranslationFilePath"></param>
        public void LoadFromXML(string p_strTranslationFilePath, bool bOverWriteMode)
        {
            // A missing root element or item attribute makes the following .Value throw
            // NullReferenceException, and an itemType that is not an enumItemType name makes
            // Enum.Parse throw.
            XDocument doc = XDocument.Load(p_strTranslationFilePath);

            var items = doc.Element("root").Elements("item");

            // The whole file is parsed into tmpItems before Data is touched, so a parse error
            // leaves the current translations unchanged.
            Dictionary<string, TranslationItem> tmpItems = new Dictionary<string, TranslationItem>();
            foreach (XElement item in items)
            {
                var tmpItem = new TranslationItem();
                tmpItem.Key = item.Attribute("id").Value;
                tmpItem.Description = item.Attribute("desc").Value;
                tmpItem.ItemType = (enumItemType) Enum.Parse(typeof(enumItemType), item.Attribute("itemType").Value);

                // Two content elements with the same langId make ToDictionary throw.
                Dictionary<Languages.Code, string> dictLanguages =
                    item.Elements("content").Select(x => new KeyValuePair<string, string>(x.Attribute("langId").Value, x.Value)).
                        ToDictionary(kv => Languages.StringToLangCode(kv.Key), x => x.Value);
                // tmpItem starts with a null value for every language, so a language without a
                // content element stays null. When applied to an existing item later, those nulls
                // overwrite its stored values.
                tmpItem.UpdateLanguages(dictLanguages);
                // A repeated id makes Add throw ArgumentException.
                tmpItems.Add(tmpItem.Key, tmpItem);
            }

            // Without overwrite mode nothing is validated: the collection is emptied and rebuilt
            // from the file.
            if (!bOverWriteMode)
                this.Data.Items.Clear();

            #region If overwrite mode, check the  uploaded values are valid
            // Every check below runs before any change is applied, so one failing item leaves Data
            // as it was.
            if (bOverWriteMode)
            {
                // 1. All uploaded items should be existed in the translations
                foreach (TranslationItem itm in tmpItems.Values)
                {
                    bool bExist = this.Data.Items.ContainsKey(itm.Key);
                    if (bExist)
                    {
                        if (itm.ItemType != this.Data.Items[itm.Key].ItemType)
                        {
                            throw new TransException_Inonsistent_ItemType(itm.Key);
                        }
                        // Base texts are compared after Trim, so "Save " in the file matches a
                        // stored "Save".
                        if (itm.BaseLanguageValue.Trim() != this.Data.Items[itm.Key].BaseLanguageValue.Trim())
                        {
                            // 2. All items in the uploaded file should match the base language values in the trnalations
                            throw new TransException_Inonsistent_BaseLanguage(itm.Key);
                        }
                    }
                    else if (itm.ItemType != enumItemType.ValidationMsg)
                    {
                        // Not exist item is not allow.
                        throw new TransException_NewItemNotExist(itm.Key);
                    }
                }

                // 3. All items in existed translations should be found in the uploaded file
                foreach (TranslationItem itm in this.Data.Items.Values)
                {
                    // ValidationMsg items may be absent from the file; any other existing item
                    // missing from it aborts the load.
                    if (!tmpItems.ContainsKey(itm.Key))
                    {
                        if (itm.ItemType != enumItemType.ValidationMsg)
                        {
                            throw new TransException_MissingItem(itm.Key);
                        }
                    }
                }
            }
            #endregion

            #region Apply the transaction
            // Step 3: Operation the value
            foreach (TranslationItem itm in tmpItems.Values)
            {
                // In overwrite mode a key not already in Data is skipped, so a new ValidationMsg
                // item that passed validation is not added. Without overwrite mode Data was
                // cleared, so every parsed item is added.
                bool bExist = this.Data.Items.ContainsKey(itm.Key);
                if (bExist || !bOverWriteMode)
                {
                    if (bExist)
                        this.Data.Items[itm.Key].UpdateLanguages(itm.Values);
                    else
                        this.Data.Items.Add(itm.Key, itm);
                    // For an existing item, the setter drops a leading type prefix such as "Menu:
                    // " written by SaveToXML, judged by the stored item's ItemType.
                    this.Data.Items[itm.Key].Description = itm.Description;
                }
            }
            #endregion

            // Reached only when nothing above threw.
            notifyTranslationDataReloaded();
        }

        /// <summary>
        /// Save the current translation data to XML.
        /// </summary>
        /// <param name="p_docName"></param>
        public void SaveToXML(string p_docName)
        {
            // Writes one item element per entry with id, itemType and desc attributes, and one
            // content element per Values entry, in the shape LoadFromXML reads. desc comes from
            // DescriptionWithType, so it carries the type prefix. Null values are written as empty
            // text and load back as empty strings, not null.
            XDocument doc = new XDocument();
            var ele =
                (new XElement("root",
                              from itm in this.Data.Items
                              select
                                  new XElement("item", new XAttribute("id", itm.Key),
                                               new XAttribute("itemType", itm.Value.ItemType.ToString()),
                                               new XAttribute("desc", itm.Value.DescriptionWithType),
                                               (from longKV in itm.Value.Values
                                                select
                                                    new XElement("content",
                                                                 new XAttribute("langId", longKV.Key.ToString()),
                                                                 new XText(longKV.Value == null ? "" : longKV.Value)
                                                        )).ToArray()
                                      )
                     )
                );
            doc.Add(ele);

            // The file is written as UTF-16 with indentation.
            using (XmlTextWriter wtr = new XmlTextWriter(p_docName, Encoding.Unicode))
            {
                wtr.Formatting = Formatting.Indented;
                doc.Save(wtr);
                wtr.Flush();
                wtr.Close();
            }
        }

        /// <summary>
        /// Save the current translation data to text file which contains the tab seperated values.
        /// </summary>
        /// <param name="p_strFile"></param>
        public void SaveToTabSeperatedTXT(string p_strFile)
        {
            // The header is Key, Description and then Languages.Names in order;
            // LoadFromTabSeperatedTXT rebuilds the same string and rejects any other header.
            List<string> data = new List<string>();

            StringBuilder sb = new StringBuilder();
            sb.Append("Key\tDescription");
            foreach (string name in Languages.Names)
            {
                sb.Append("\t" + name);
            }
            data.Add(sb.ToString());

            // Content
            foreach (string key in this.Data.Items.Keys)
            {
                sb = new StringBuilder();
                sb.Append(key + "\t");
                TranslationItem itm = this.Data.Items[key];
                // Add description
                sb.Append(toCSVCompatibleString(itm.DescriptionWithType));

                // Add other conents
                for (int i = 0; i < Languages.Names.Length; i++)
                {
                    // The column for language j holds the value for (Languages.Code)j. A code with
                    // no entry gives an empty column, so every row has Names.Length + 2 columns.
                    if (itm.Values.ContainsKey((Languages.Code) i))
                    {
                        string strValue = itm.Values[(Languages.Code) i];
                        sb.Append("\t" + toCSVCompatibleString(strValue));
                    }
                    else
                    {
                        sb.Append("\t");
                    }
                }

                data.Add(sb.ToString());
            }

            // WriteAllLines ends every line, including the last, with a line break;
            // splitTabSeperatedLines adds no empty row for that final break.
            File.WriteAllLines(p_strFile, data.ToArray(), Encoding.Unicode);
        }

        /// <summary>
        /// Quotes are doubled, then the value is wrapped in quotes if it contains a line break, tab
        /// or quote. So He said "hi" becomes "He said ""hi""", and null becomes an empty column.
        /// </summary>
        private static string toCSVCompatibleString(string p_str)
        {
            if (p_str == null)
            {
                p_str = "";
            }
            if (p_str.Contains('"'))
            {
                p_str = p_str.Replace("\"", "\"\"");
            }
            // Tabs and line breaks stay inside the quotes, where the reader keeps them in the value.
            if (p_str.Contains('\r') || p_str.Contains('\n') || p_str.Contains('\t') || p_str.Contains('"'))
            {
                p_str = string.Format("\"{0}\"", p_str);
            }
            return p_str;
        }

        /// <summary>
        /// Reverses toCSVCompatibleString for values of two or more characters that start and end
        /// with a quote. The outer quotes go and doubled quotes become single, so "He said ""hi"""
        /// gives back He said "hi". Shorter or unquoted values come back unchanged, and null stays
        /// null.
        /// </summary>
        private static string fromCSVCompatibleString(string p_str)
        {
            if (p_str == null || p_str.Length < 2)
            {
                return p_str;
            }
            if (p_str.StartsWith("\"") && p_str.EndsWith("\""))
            {
                p_str = p_str.Substring(1, p_str.Length - 2);
                p_str = p_str.Replace("\"\"", "\"");
                return p_str;
            }
            return p_str;
        }

        /// <summary>
        /// Splits the text into lines of tab seperated values, as File.ReadAllLines and Split('\t')
        /// would, except that a tab or line break inside quotes stays in its value, so a value
        /// quoted by toCSVCompatibleString comes back whole. The quotes are kept for
        /// fromCSVCompatibleString.
        /// </summary>
        private static List<string[]> splitTabSeperatedLines(string p_text)
        {
            List<string[]> lines = new List<string[]>();
            List<string> values = new List<string>();
            StringBuilder sb = new StringBuilder();
            bool bQuoted = false;
            for (int i = 0; i < p_text.Length; i++)
            {
                char c = p_text[i];
                // Each quote flips the quoted state, so a doubled quote inside a quoted value
                // flips it twice and stays quoted. The quote characters themselves are kept in the
                // value.
                if (c == '"')
                {
                    bQuoted = !bQuoted;
                }
                if (bQuoted || (c != '\t' && c != '\r' && c != '\n'))
                {
                    sb.Append(c);
                    continue;
                }
                values.Add(sb.ToString());
                sb.Length = 0;
                // A CR or LF outside quotes ends both the value and the line; a tab ends only the
                // value.
                if (c != '\t')
                {
                    lines.Add(values.ToArray());
                    values.Clear();
                    // "\r\n" is one line break.
                    if (c == '\r' && i + 1 < p_text.Length && p_text[i + 1] == '\n')
                    {
                        i++;
                    }
                }
            }
            // Text after the last line break becomes a final line. When the text ends with a line
            // break nothing is pending, so no empty line is added; empty text gives an empty list.
            if (sb.Length > 0 || values.Count > 0)
            {
                values.Add(sb.ToString());
                lines.Add(values.ToArray());
            }
            return lines;
        }

        /// <summary>
        /// Load the translations from tab seperated values file.
        /// Throw excepion if something not good.
        /// </summary>
        /// <param name="p_File"></param>
        public void LoadFromTabSeperatedTXT(string p_File)
        {
            // An empty file yields no lines and is refused as having no header.
            List<string[]> lines = splitTabSeperatedLines(File.ReadAllText(p_File, Encoding.Unicode));
            if (lines.Count <= 0)
            {
                throw new TransException_InvalidCSVFormat("No header found");
            }

            // Check header
            StringBuilder sb = new StringBuilder();
            sb.Append("Key\tDescription");
            foreach (string name in Languages.Names)
            {
                sb.Append("\t" + name);
            }
            // The first line is rejoined and trimmed before comparing, so surrounding whitespace
            // is tolerated.
            if (string.Join("\t", lines[0]).Trim() != sb.ToString())
            {
                throw new TransException_InvalidCSVFormat("Header is not valid");
            }

            // Iterate the items.
            int nColCount = Languages.Names.Length + 2;
            Dictionary<string, TranslationItem> tmpItems = new Dictionary<string, TranslationItem>();
            for (int i = 1; i < lines.Count; i++)
            {
                string[] vales = lines[i];
                if (vales.Length != nColCount)
                {
                    // The number in the message is the row index in lines, with the header counted
                    // as 0.
                    throw new TransException_InvalidCSVFormat(i + " columns count invalid");
                }

                // Item ID
                string itemKey = vales[0];
                string itemDesciption = vales[1];

                TranslationItem itm = new TranslationItem();
                itm.Key = itemKey;
                for (int j = 0; j < Languages.Names.Length; j++)
                {
                    // Each value goes through fromCSVCompatibleString, so a quoted value loses its
                    // quotes and an empty column becomes an empty string, not null.
                    itm.UpdateLanguage((Languages.Code)j, fromCSVCompatibleString(vales[2 + j]));
                }
                // The type comes from the key's first letter. A key whose first letter is not M, P
                // or V is refused below.
                itm.ItemType = getItemTypeFromKey(itm.Key);

                if (itm.ItemType == enumItemType.Invalid)
                {
                    throw new TransException_NewItemNotExist(itm.Key);
                }

                // A new validation-message key passes this check and is skipped when the values
                // are applied.
                if (!this.Data.Items.ContainsKey(itm.Key) && itm.ItemType != enumItemType.ValidationMsg)
                {
                    throw new TransException_NewItemNotExist(itm.Key);
                }
                // As in the XML loader, base texts must match after Trim.
                if (this.Data.Items.ContainsKey(itm.Key) && itm.BaseLanguageValue.Trim() != this.Data.Items[itm.Key].BaseLanguageValue.Trim())
                {
                    throw new TransException_Inonsistent_BaseLanguage(itm.Key);
                }

                // A key repeated in the file makes Add throw ArgumentException.
                tmpItems.Add(itm.Key, itm);
            }

            // Check the items are not lost
            foreach (string key in (this.Data.Items.Where(i => i.Value.ItemType != enumItemType.ValidationMsg).Select(i => i.Key)))
            {
                if (!tmpItems.ContainsKey(key))
                {
                    throw new TransException_MissingItem(key);
                }
            }

            // Transaction to update
            foreach (TranslationItem itm in tmpItems.Values)
            {
                // Only items already in Data are updated, and only their language values;
                // descriptions and new keys in the file are not applied.
                if (this.Data.Items.ContainsKey(itm.Key))
                    this.Data.Items[itm.Key].UpdateLanguages(itm.Values);
            }

            notifyTranslationDataReloaded();
        }

        /// <summary>
        /// Maps a key's first character to its type: "Mxyz" gives Menu, "P12_Rate" gives SCParam
        /// and "V_5_T_2_n7_c1" gives ValidationMsg. Null, empty or any other first character gives
        /// Invalid, and case matters, so "m..." is Invalid.
        /// </summary>
        private static enumItemType getItemTypeFromKey(string p_strKey)
        {
            if (p_strKey == null || p_strKey.Length < 1)
            {
                return enumItemType.Invalid;
            }

            if (p_strKey[0] == 'M')
            {
                return enumItemType.Menu;
            }
            if (p_strKey[0] == 'P')
            {
                return enumItemType.SCParam;
            }
            if (p_strKey[0] == 'V')
            {
                return enumItemType.ValidationMsg;
            }
            return enumItemType.Invalid;
        }

        #region Generate item key

        /// <summary>
        /// Returns the bare prefix with nothing appended.
        /// </summary>
        protected internal static string GenerateMenuItemKey()
        {
            return PREFEX_MENU;
        }

        /// <summary>
        /// Builds the prefix and five parts joined by underscores, with T or S for the tree flag.
        /// For example, (5, true, 2, "n7", "c1") gives V_5_T_2_n7_c1.
        /// </summary>
        protected internal static string GenerateValidationMsgItemKey(int p_nMappingId, bool p_bTargetTree, int p_treeId, string p_nodeId, string p_strConstraintUID)
        {
            return
                string.Format(PREFEX_CONSTRAIN + "_{0}_{1}_{2}_{3}_{4}", p_nMappingId, p_bTargetTree ? "T" : "S",
                              p_treeId, p_nodeId, p_strConstraintUID);
        }

        /// <summary>
        /// No separator follows the prefix, so ("12", "Rate") gives P12_Rate.
        /// </summary>
        protected internal static string GenerateSCParamItemKey(string p_nSourceId, string p_ParameterName)
        {
            return string.Format(PREFEX_SCPARAM + "{0}_{1}", p_nSourceId, p_ParameterName);
        }

        #endregion

        #endregion
    }

    #region Exceptions

    /// <summary>
    /// The loaders pass the offending item key as the message; TransException_InvalidCSVFormat gets
    /// a short reason instead.
    /// </summary>
    public class TransException_Inonsistent_ItemType : Exception
    {
        public TransException_Inonsistent_ItemType(string msg)
            : base(msg)
        {
        }
    }

    public class TransException_Inonsistent_BaseLanguage : Exception
    {
        public TransException_Inonsistent_BaseLanguage(string msg)
            : base(msg)
        {
        }
    }

    public class TransException_NewItemNotExist : Exception
    {
        public TransException_NewItemNotExist(string msg)
            : base(msg)
        {
        }
    }

    public class TransException_MissingItem : Exception
    {
        public TransException_MissingItem(string msg)
            : base(msg)
        {
        }
    }

    public class TransException_InvalidCSVFormat : Exception
    {
        public TransException_InvalidCSVFormat(string msg)
            : base(msg)
        {
        }
    }

    #endregion
}
