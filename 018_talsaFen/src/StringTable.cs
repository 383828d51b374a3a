/*
 * Holds the user-interface texts in a table indexed by language value and numeric string id, and
 * returns the text for whichever language is current. The private constructor first maps each
 * enumLocalLangToB1Language member to a locale key such as "en-US". It then fills every slot with
 * the "(----)" placeholder, and only after that writes the translations through Add, because the
 * fill would otherwise erase them. All callers share the one instance from GetInstance, so a
 * ChangeLanguage call switches the language for every later LoadString call. LoadString returns
 * the current language's text, and when that slot still holds the placeholder it returns the en_US
 * text for the same id instead.
 */
using System;
using System.Collections.Generic;

namespace talsaFen
{
    /// <summary>
    /// Represents enumeration of all available string IDs.
    /// </summary>
    public class StringTable
    {
        #region Constants
        /// <summary>
        /// Placeholder meaning "no text for this language". The constructor writes it into every
        /// slot before any translation is stored, RegisterStrings passes it for locales that have
        /// no translation, and LoadString compares against it to decide when to fall back to en_US.
        /// The comparison is by content, so any real translation that happened to equal this text
        /// would also be treated as missing and replaced by the en_US text.
        /// </summary>
        public const string STR_NOT_TRANSLATED = "(----)";
        /// <summary>
        /// String ids begin at 2, and no constant is declared for 0 or 1. Each id is used as the
        /// second index into m_strings. The constructor only initialises ids 0 through
        /// LAST_STRING_NUMBER, so a new id has to stay inside that range to get a placeholder
        /// before its translations are written.
        /// </summary>
        public const int STR_Save                          = 2;
        public const int STR_Save_As                       = 3;
        public const int STR_OK                            = 4;
        public const int STR_Cancel                        = 5;
        /// <summary>
        /// Every value is written out by hand and they rise by one with no gaps. Two constants
        /// given the same value would share one slot per language, and whichever Add ran later
        /// would overwrite the other's text without any error.
        /// </summary>
        public const int STR_Existing_Layouts              = 6;
        public const int STR_Name                          = 7;
        public const int STR_Type                          = 8;
        public const int STR_Log_In                        = 9;
        public const int STR_Server_Type                   = 10;
        public const int STR_Server                        = 11;
        public const int STR_User_Name                     = 12;
        public const int STR_Password                      = 13;
        public const int STR_Use_Trusted_Connection        = 14;
        public const int STR_Connect_to_Server             = 15;
        public const int STR_Change_Server                 = 16;
        public const int STR_Company_DB                    = 17;
        /// <summary>
        /// Id 18 is also read through the Preview alias below. The alias is defined from this
        /// constant rather than from the number 18, so renumbering this constant retargets both
        /// names together.
        /// </summary>
        public const int STR_Preview_in_B1                 = 18;
        public const int STR_Save_Description              = 19;
        public const int STR_Save_As_Description           = 20;
        public const int STR_Preview_Description           = 21;
        public const int STR_Application_is_not_opened     = 22;
        public const int STR_Operation_Succeed             = 23;
        /// <summary>
        /// Ids 24 and 25 back the LogOff and LogOffDescription aliases below. Id 26 has no alias
        /// and is reachable only by its own name.
        /// </summary>
        public const int STR_LogOff                        = 24;
        public const int STR_LogOff_Description            = 25;
        public const int STR_LogOff_Confirmation           = 26;
        public const int STR_Not_Connected                 = 27;
        public const int STR_Ensure_Password_Correct       = 28;
        public const int STR_Choose_CompanyDB              = 29;
        public const int STR_Layout_Name_Exists            = 30;
        public const int STR_Specify_Layout_Name           = 31;
        public const int STR_Layout                        = 32;
        public const int STR_Report                        = 33;
        public const int STR_Find                          = 34;
        public const int STR_SelectType                    = 35;
        public const int STR_LicenseServer                 = 36;
        public const int STR_DB_User_Name                  = 37;
        public const int STR_DB_Password                   = 38;
        public const int STR_System_Uer_Save_Error         = 39;
        /// <summary>
        /// Ids 40 and 41 are the targets of the PermissionException and UnkownException aliases
        /// below. With a locale that stores only the placeholder, both resolve to their en_US text
        /// through LoadString's fallback.
        /// </summary>
        public const int STR_ERR_NO_AUTHORIZATION          = 40;
        public const int STR_ERR_UNKNOWN_ERROR             = 41;
        public const int STR_Existing_Reports              = 42;
        public const int STR_Invalid_Report_Name           = 43;
        /// <summary>
        /// Ids 44 and 45 back the ModifyTranslation and ModifyTranslationDescription aliases. Their
        /// texts are registered near the end of RegisterStrings, just before id 46.
        /// </summary>
        public const int STR_Translate                     = 44;
        public const int STR_Translate_Description         = 45;
        /// <summary>
        /// This is the highest id, and LAST_STRING_NUMBER is defined from it. An id added after
        /// this one has to become the new LAST_STRING_NUMBER, or the constructor's fill loop will
        /// not reach its slots and they stay null.
        /// </summary>
        public const int STR_Domain_User_Name              = 46;

        /// <summary>
        /// Bounds the constructor's fill loop at 46 inclusive, so 47 ids are covered. It also sets
        /// the length of m_strings' first dimension to 47. That first dimension is indexed by
        /// language value rather than by string id, so its 47 slots also limit language values: an
        /// enumLocalLangToB1Language value must be below 47 for its row to exist.
        /// </summary>
        public const int LAST_STRING_NUMBER = STR_Domain_User_Name;

        /// <summary>
        /// The names the commands and their messages use for the ids above.
        /// </summary>
        public const int Save = STR_Save;
        /// <summary>
        /// Each alias holds the same number as the STR_ id it names. LoadString(SaveDescription)
        /// and LoadString(STR_Save_Description) both read id 19, and changing an STR_ value moves
        /// its alias with it.
        /// </summary>
        public const int SaveDescription = STR_Save_Description;
        public const int SaveAs = STR_Save_As;
        public const int SaveAsDescription = STR_Save_As_Description;
        public const int Preview = STR_Preview_in_B1;
        public const int PreviewDescription = STR_Preview_Description;
        public const int ModifyTranslation = STR_Translate;
        public const int ModifyTranslationDescription = STR_Translate_Description;
        public const int LogOff = STR_LogOff;
        public const int LogOffDescription = STR_LogOff_Description;
        /// <summary>
        /// SaveSuccessful reads the text registered under STR_Operation_Succeed, id 23. For the
        /// en_US row that text is "Operation succeeded".
        /// </summary>
        public const int SaveSuccessful = STR_Operation_Succeed;
        /// <summary>
        /// PermissionException points at id 40. Suppose ChangeLanguage("es-AR") has made es_AR
        /// current, and every es_AR slot holds the placeholder. LoadString(PermissionException)
        /// then falls back to the en_US text "Current user has no permission for this operation".
        /// </summary>
        public const int PermissionException = STR_ERR_NO_AUTHORIZATION;
        /// <summary>
        /// UnkownException reads id 41. Its en_US text is "Unknown error occured", and the locales
        /// given only the placeholder show that same text through the fallback.
        /// </summary>
        public const int UnkownException = STR_ERR_UNKNOWN_ERROR;
        /// <summary>
        /// NotLoggedOnException reads id 27, the text registered under STR_Not_Connected. Its en_US
        /// text is "You are not yet connected to company".
        /// </summary>
        public const int NotLoggedOnException = STR_Not_Connected;

        #endregion

        /// <summary>
        /// Fixed display names kept outside the table. They are plain static strings rather than
        /// ids, so LoadString never translates them and ChangeLanguage has no effect on them. Texts
        /// in the table that contain the same name hold their own copy of it.
        /// </summary>
        public static string CrystalReports = "Crystal Reports";
        public static string SAPJalbeVio = "SAP JalbeVio";

        #region Singleton

        /// <summary>
        /// Holds the single table once GetInstance has built it. It stays null until the first
        /// call, so no language or translation is registered until some caller asks for the
        /// instance.
        /// </summary>
        private static StringTable instance = null;

        #endregion

        #region Instance Variables

        /// <summary>
        /// Language value that LoadString uses as the first index. It starts at 3 and changes only
        /// when ChangeLanguage receives a locale key found in languageMap. An unknown locale leaves
        /// the previous value in place.
        /// </summary>
        private int m_currentLanguage = 3; // index of English in languages
        /// <summary>
        /// Maps locale keys to language values. Each key is an enum member name with every
        /// underscore turned into a hyphen, so en_US becomes "en-US" and fi_FI_rev becomes
        /// "fi-FI-rev". Lookups use the dictionary's default string comparer, which is
        /// case-sensitive, so "en-us" does not match "en-US".
        /// </summary>
        private Dictionary<string, int> languageMap = new Dictionary<string, int>();
        /// <summary>
        /// Translation table addressed as m_strings[language value, string id]. The first dimension
        /// has LAST_STRING_NUMBER + 1 = 47 slots and the second has 200. String ids 0 to 199 can
        /// therefore be indexed, but the constructor only initialises 0 to 46. An id from 47 to 199
        /// finds a null slot.
        /// </summary>
        private string[,] m_strings = new string[LAST_STRING_NUMBER + 1, 200];
        /// <summary>
        /// Locale text last passed to ChangeLanguage, returned by CurrentLocale. It is stored even
        /// when the locale is not in languageMap. It can therefore name a locale whose texts are
        /// not the ones LoadString is returning.
        /// </summary>
        private string m_langLocale = "en-US";

        #endregion

        #region Instance Methods

        /// <summary>
        /// Private, so GetInstance is the only way to build the table. The three steps run in a
        /// fixed order. Languages are registered first because the fill loop walks
        /// languageMap.Values. The fill comes before RegisterStrings because it overwrites every
        /// slot it touches with the placeholder, which would wipe any translation already stored.
        /// </summary>
        private StringTable()
        {
            // Fills languageMap before anything reads it. If Dictionary.Add throws here, the
            // exception leaves the constructor and therefore GetInstance, and no instance is
            // stored.
            RegisterLanguages();
            // Iterates language values, not keys. Each value selects one row of m_strings, and
            // every registered row gets its placeholder fill.
            foreach (int lang in languageMap.Values)
            {
                // The bound is inclusive, so ids 0 through 46 are set. That includes 0 and 1,
                // which no constant uses, so LoadString(0) returns the placeholder rather than
                // failing on a null slot.
                for (int str_index = 0; str_index <= LAST_STRING_NUMBER; str_index++)
                {
                    // After this loop, every slot a registered language can read for ids 0 to 46
                    // is non-null. LoadString relies on that when it calls ToString on the slot.
                    m_strings[lang, str_index] = STR_NOT_TRANSLATED;
                }
            }
            // Overwrites placeholders with real text. Calls that pass the placeholder itself leave
            // the slot exactly as the fill loop set it.
            RegisterStrings();
        }

        /// <summary>
        /// Exposes the language value LoadString indexes with. It is read-only here and changes
        /// only through ChangeLanguage.
        /// </summary>
        public int CurrentLanguage
        {
            get { return m_currentLanguage; }
        }

        /// <summary>
        /// Returns the last locale given to ChangeLanguage, or "en-US" before any call. This holds
        /// whether or not that locale was found in languageMap.
        /// </summary>
        public string CurrentLocale
        {
            get { return m_langLocale; }
        }

        #endregion

        #region Singleton Instance Methods

        /// <summary>
        /// Creates the table on the first call and returns that same object on every later call.
        /// All construction work (the language map, the placeholder fill and every Add) happens
        /// inside that first call, so its whole cost falls on the first caller.
        /// </summary>
        public static StringTable GetInstance()
        {
            if (instance == null)
            {
                // Runs the whole constructor. If the constructor throws, the assignment does not
                // happen, instance stays null, and the next GetInstance call starts construction
                // again.
                instance = new StringTable();
            }
            return instance;
        }

        /// <summary>
        /// Switches the shared language by locale key. For example, ChangeLanguage("de-DE") sets
        /// m_currentLanguage to (int)enumLocalLangToB1Language.de_DE. Because the instance is
        /// shared, every later LoadString anywhere in the program sees the change.
        /// </summary>
        public void ChangeLanguage(string designerLocale)
        {
            // Stored before the lookup, so CurrentLocale reports the requested locale even when
            // the lookup below fails. A null argument is stored here first, and then TryGetValue
            // throws ArgumentNullException.
            m_langLocale = designerLocale;
            // Only an initial value for the out parameter. TryGetValue overwrites it whether or
            // not the key is found.
            int nLangId = 0;
            // An unmatched key, such as "en-us" or "xx-XX", is ignored. m_currentLanguage keeps
            // its previous value rather than being reset to a default.
            if (languageMap.TryGetValue(designerLocale, out nLangId))
            {
                // Reached only for a known key. The value found becomes the row used by every
                // later LoadString call.
                m_currentLanguage = nLangId;
            }
        }

        /// <summary>
        /// Returns the text for id num in the current language, falling back to the en_US row when
        /// the current slot holds the placeholder. For example, with bg-BG current,
        /// LoadString(STR_Cancel) finds "(----)" in the bg_BG row and returns the en_US "Cancel".
        /// With de-DE current it returns "Abbrechen" directly, without touching the en_US row.
        /// </summary>
        public string LoadString(int num)
        {
            // num must lie within the second dimension (0 to 199), or indexing throws
            // IndexOutOfRangeException. For ids 47 to 199 the slot is null and ToString throws
            // NullReferenceException. Ids 0 to 46 are non-null for every registered language
            // because of the constructor's fill.
            string loadString = m_strings[m_currentLanguage, num].ToString();
            // The == operator on strings compares content rather than references. Any slot whose
            // text equals "(----)" therefore counts as untranslated, whether it came from the fill
            // loop or from an explicit Add.
            if (loadString == STR_NOT_TRANSLATED)
            {
                // The fallback runs once only. If the en_US slot also holds the placeholder, as
                // for ids 0 and 1, the placeholder itself is returned. STR_Domain_User_Name takes
                // this path for every locale except en_US, and all of them get "Domain User Name".
                loadString = m_strings[(int)enumLocalLangToB1Language.en_US, num].ToString();
            }
            return loadString;
        }

        /// <summary>
        /// Stores one translation at m_strings[(int)languages, num], replacing whatever is there,
        /// so a later Add for the same pair wins. Any exception from the store, such as an index
        /// outside the array, is caught and discarded. The slot is left unchanged, and the
        /// remaining registrations in RegisterStrings still run.
        /// </summary>
        private void Add(int num, enumLocalLangToB1Language languages, string str)
        {
            try
            {
                // The language value is the first index and the id the second, in the same order
                // the constructor's fill loop and LoadString use.
                m_strings[(int)languages, num] = str;
            }
            catch (Exception exception)
            {
                string message = exception.Message;
            }
        }

        /// <summary>
        /// Builds languageMap from every member returned by Enum.GetValues, in that order. Each key
        /// is the member's name with underscores replaced by hyphens. Each value is the member's
        /// integer, which becomes the row index into m_strings.
        /// </summary>
        private void RegisterLanguages()
        {
            // Enum.GetValues returns the members' values. Calling ToString on each one recovers
            // the member name that the key is built from.
            System.Array langValues = Enum.GetValues(typeof(enumLocalLangToB1Language));
            foreach (object langValue in langValues)
            {
                enumLocalLangToB1Language langTypeValue = (enumLocalLangToB1Language)langValue;
                // Dictionary.Add throws on a repeated key, so two values whose names map to the
                // same text would stop construction here. For example, member fi_FI_rev yields the
                // key "fi-FI-rev" paired with its own integer value, separate from fi_FI's
                // "fi-FI".
                languageMap.Add(langTypeValue.ToString().Replace('_', '-') , (int)langTypeValue);
            }
        }

        /// <summary>
        /// Writes every translation, one group of Add calls per id from 2 to 46. Each group lists
        /// the same 31 locales in the same order, starting with he_IL, hr_HR and en_US. Locales
        /// without text are passed the placeholder explicitly, which keeps the constructor's value
        /// and routes LoadString to en_US. Without a group's en_US entry, LoadString would return
        /// "(----)" for that id wherever the current language has no text.
        /// </summary>
        private void RegisterStrings()
        {
            // Id 2, also reachable through the Save alias. In this group and in every later group,
            // hr_HR, es_AR, ro_RO, fi_FI and bg_BG receive only the placeholder. With any of them
            // current, LoadString(2) returns the en_US "Save".
            Add(STR_Save, enumLocalLangToB1Language.he_IL, "שמור");
            // Passing the placeholder rewrites the value the constructor already stored, so this
            // call leaves the slot's content unchanged.
            Add(STR_Save, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // The en_US entry is where every other locale's missing text for id 2 comes from,
            // through LoadString's fallback.
            Add(STR_Save, enumLocalLangToB1Language.en_US, "Save");
            Add(STR_Save, enumLocalLangToB1Language.en_GB, "Save");
            Add(STR_Save, enumLocalLangToB1Language.pl_PL, "Zapamiętaj");
            Add(STR_Save, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Save, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Save, enumLocalLangToB1Language.en_SG, "Save");
            Add(STR_Save, enumLocalLangToB1Language.de_DE, "Speichern");
            Add(STR_Save, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Save, enumLocalLangToB1Language.no_NO, "Gem");
            Add(STR_Save, enumLocalLangToB1Language.nb_NO, "Lagre");
            Add(STR_Save, enumLocalLangToB1Language.it_IT, "Memorizzare");
            Add(STR_Save, enumLocalLangToB1Language.hu_HU, "Mentés");
            Add(STR_Save, enumLocalLangToB1Language.zh_CN, "保存");
            Add(STR_Save, enumLocalLangToB1Language.nl_NL, "Opslaan");
            // fi_FI_rev is a separate member from fi_FI, with its own row and the key "fi-FI-rev".
            // Here it carries text while fi_FI does not. ChangeLanguage("fi-FI") therefore makes
            // LoadString(2) return the en_US text, while ChangeLanguage("fi-FI-rev") returns this
            // entry.
            Add(STR_Save, enumLocalLangToB1Language.fi_FI_rev, "Tallenna");
            Add(STR_Save, enumLocalLangToB1Language.el_GR, "Αποθήκευση");
            Add(STR_Save, enumLocalLangToB1Language.es_ES, "Guardar");
            Add(STR_Save, enumLocalLangToB1Language.sv_SE, "Spara");
            Add(STR_Save, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Save, enumLocalLangToB1Language.fr_FR, "Sauvegarder");
            Add(STR_Save, enumLocalLangToB1Language.ru_RU, "Grabar");
            // ru_RU and ru_RU_rev are separate members with keys "ru-RU" and "ru-RU-rev", each
            // with its own row. Which one LoadString reads depends on the exact key passed to
            // ChangeLanguage.
            Add(STR_Save, enumLocalLangToB1Language.ru_RU_rev, "Сохранить");
            Add(STR_Save, enumLocalLangToB1Language.pt_PT, "Grabar");
            Add(STR_Save, enumLocalLangToB1Language.cs_CZ, "Uložení");
            Add(STR_Save, enumLocalLangToB1Language.sk_SK, "Uloženie");
            Add(STR_Save, enumLocalLangToB1Language.ko_KR, "저장");
            Add(STR_Save, enumLocalLangToB1Language.pt_BR, "Gravar");
            Add(STR_Save, enumLocalLangToB1Language.ja_JP, "保存");
            Add(STR_Save, enumLocalLangToB1Language.zh_TW, "儲存");

            // Id 3, alias SaveAs. en_US, en_GB and en_SG store the same "Save As..." in three
            // separate rows. Switching among those three locales does not change what
            // LoadString(3) returns, and no fallback is involved for them.
            Add(STR_Save_As, enumLocalLangToB1Language.he_IL, "שמור בשם...");
            Add(STR_Save_As, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // This text is also what the five placeholder-only locales see for id 3.
            Add(STR_Save_As, enumLocalLangToB1Language.en_US, "Save As...");
            Add(STR_Save_As, enumLocalLangToB1Language.en_GB, "Save As...");
            Add(STR_Save_As, enumLocalLangToB1Language.pl_PL, "Zapamiętaj jako...");
            Add(STR_Save_As, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Save_As, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Save_As, enumLocalLangToB1Language.en_SG, "Save As...");
            Add(STR_Save_As, enumLocalLangToB1Language.de_DE, "Speichern unter...");
            Add(STR_Save_As, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Save_As, enumLocalLangToB1Language.no_NO, "Gem som...");
            Add(STR_Save_As, enumLocalLangToB1Language.nb_NO, "Lagre som...");
            Add(STR_Save_As, enumLocalLangToB1Language.it_IT, "Salvare con nome...");
            Add(STR_Save_As, enumLocalLangToB1Language.hu_HU, "Mentés másként...");
            Add(STR_Save_As, enumLocalLangToB1Language.zh_CN, "另存为...");
            Add(STR_Save_As, enumLocalLangToB1Language.nl_NL, "Opslaan als...");
            Add(STR_Save_As, enumLocalLangToB1Language.fi_FI_rev, "Tallenna nimellä...");
            Add(STR_Save_As, enumLocalLangToB1Language.el_GR, "Αποθήκευση Ως...");
            Add(STR_Save_As, enumLocalLangToB1Language.es_ES, "Guardar como...");
            Add(STR_Save_As, enumLocalLangToB1Language.sv_SE, "Spara som...");
            Add(STR_Save_As, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Save_As, enumLocalLangToB1Language.fr_FR, "Sauvegarder sous...");
            Add(STR_Save_As, enumLocalLangToB1Language.ru_RU, "Grabar como...");
            Add(STR_Save_As, enumLocalLangToB1Language.ru_RU_rev, "Сохранить как...");
            Add(STR_Save_As, enumLocalLangToB1Language.pt_PT, "Grabar como...");
            Add(STR_Save_As, enumLocalLangToB1Language.cs_CZ, "Uložit jako...");
            Add(STR_Save_As, enumLocalLangToB1Language.sk_SK, "Uložiť ako...");
            Add(STR_Save_As, enumLocalLangToB1Language.ko_KR, "다른 이름으로 저장...");
            Add(STR_Save_As, enumLocalLangToB1Language.pt_BR, "Gravar como...");
            Add(STR_Save_As, enumLocalLangToB1Language.ja_JP, "別名で保存...");
            Add(STR_Save_As, enumLocalLangToB1Language.zh_TW, "另存新檔...");

            // Id 4; no alias constant is declared for it. Several locales store "OK" literally.
            // That is real text rather than the placeholder, so LoadString returns it from the
            // locale's own row without falling back.
            Add(STR_OK, enumLocalLangToB1Language.he_IL, "אשר");
            Add(STR_OK, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Source of the fallback for id 4. Placeholder-only locales such as es_AR resolve to
            // this "OK".
            Add(STR_OK, enumLocalLangToB1Language.en_US, "OK");
            Add(STR_OK, enumLocalLangToB1Language.en_GB, "OK");
            Add(STR_OK, enumLocalLangToB1Language.pl_PL, "OK");
            Add(STR_OK, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_OK, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_OK, enumLocalLangToB1Language.en_SG, "OK");
            Add(STR_OK, enumLocalLangToB1Language.de_DE, "OK");
            Add(STR_OK, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_OK, enumLocalLangToB1Language.no_NO, "OK");
            Add(STR_OK, enumLocalLangToB1Language.nb_NO, "OK");
            Add(STR_OK, enumLocalLangToB1Language.it_IT, "OK");
            Add(STR_OK, enumLocalLangToB1Language.hu_HU, "OK");
            Add(STR_OK, enumLocalLangToB1Language.zh_CN, "确定");
            Add(STR_OK, enumLocalLangToB1Language.nl_NL, "OK");
            Add(STR_OK, enumLocalLangToB1Language.fi_FI_rev, "OK");
            Add(STR_OK, enumLocalLangToB1Language.el_GR, "ΟΚ");
            Add(STR_OK, enumLocalLangToB1Language.es_ES, "OK");
            Add(STR_OK, enumLocalLangToB1Language.sv_SE, "OK");
            Add(STR_OK, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_OK, enumLocalLangToB1Language.fr_FR, "OK");
            Add(STR_OK, enumLocalLangToB1Language.ru_RU, "OK");
            Add(STR_OK, enumLocalLangToB1Language.ru_RU_rev, "ОК");
            Add(STR_OK, enumLocalLangToB1Language.pt_PT, "OK");
            Add(STR_OK, enumLocalLangToB1Language.cs_CZ, "OK");
            Add(STR_OK, enumLocalLangToB1Language.sk_SK, "OK");
            Add(STR_OK, enumLocalLangToB1Language.ko_KR, "확인");
            Add(STR_OK, enumLocalLangToB1Language.pt_BR, "OK");
            Add(STR_OK, enumLocalLangToB1Language.ja_JP, "OK");
            Add(STR_OK, enumLocalLangToB1Language.zh_TW, "確定");

            // Id 5. After ChangeLanguage("ro-RO"), LoadString(STR_Cancel) reads the ro_RO slot,
            // finds "(----)", and returns the en_US "Cancel".
            Add(STR_Cancel, enumLocalLangToB1Language.he_IL, "בטל");
            Add(STR_Cancel, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            Add(STR_Cancel, enumLocalLangToB1Language.en_US, "Cancel");
            Add(STR_Cancel, enumLocalLangToB1Language.en_GB, "Cancel");
            Add(STR_Cancel, enumLocalLangToB1Language.pl_PL, "Anuluj");
            Add(STR_Cancel, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Cancel, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Cancel, enumLocalLangToB1Language.en_SG, "Cancel");
            Add(STR_Cancel, enumLocalLangToB1Language.de_DE, "Abbrechen");
            Add(STR_Cancel, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Cancel, enumLocalLangToB1Language.no_NO, "Afbryd");
            Add(STR_Cancel, enumLocalLangToB1Language.nb_NO, "Avbryt");
            Add(STR_Cancel, enumLocalLangToB1Language.it_IT, "Annullare");
            Add(STR_Cancel, enumLocalLangToB1Language.hu_HU, "Mégsem");
            Add(STR_Cancel, enumLocalLangToB1Language.zh_CN, "取消");
            // Each locale writes only its own row. Changing the nl_NL text here affects nothing
            // but LoadString(5) while nl-NL is current.
            Add(STR_Cancel, enumLocalLangToB1Language.nl_NL, "Afbreken");
            Add(STR_Cancel, enumLocalLangToB1Language.fi_FI_rev, "Peruuta");
            Add(STR_Cancel, enumLocalLangToB1Language.el_GR, "Ακύρωση");
            Add(STR_Cancel, enumLocalLangToB1Language.es_ES, "Cancelar");
            Add(STR_Cancel, enumLocalLangToB1Language.sv_SE, "Avbryt");
            Add(STR_Cancel, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Cancel, enumLocalLangToB1Language.fr_FR, "Interrompre/annuler");
            Add(STR_Cancel, enumLocalLangToB1Language.ru_RU, "Cancelar");
            Add(STR_Cancel, enumLocalLangToB1Language.ru_RU_rev, "Отменить");
            Add(STR_Cancel, enumLocalLangToB1Language.pt_PT, "Cancelar");
            Add(STR_Cancel, enumLocalLangToB1Language.cs_CZ, "Storno");
            Add(STR_Cancel, enumLocalLangToB1Language.sk_SK, "Zrušenie");
            Add(STR_Cancel, enumLocalLangToB1Language.ko_KR, "취소");
            Add(STR_Cancel, enumLocalLangToB1Language.pt_BR, "Cancelar");
            Add(STR_Cancel, enumLocalLangToB1Language.ja_JP, "キャンセル");
            Add(STR_Cancel, enumLocalLangToB1Language.zh_TW, "取消");

            // Id 6. no_NO and nb_NO are separate members with separate rows and different text for
            // this id. The key passed to ChangeLanguage decides which of the two is shown.
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.he_IL, "פרישות קיימות");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback text for id 6 whenever the current locale's slot is the placeholder.
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.en_US, "Existing Layouts");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.en_GB, "Existing Layouts");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.pl_PL, "Istniejące układy");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.en_SG, "Existing Layouts");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.de_DE, "Vorhandene Layouts");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.no_NO, "Eksisterende layouts");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.nb_NO, "Eksisterende oppsett");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.it_IT, "Layout esistenti");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.hu_HU, "Meglévő elrendezések");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.zh_CN, "现有格式");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.nl_NL, "Bestaande lay-outs");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.fi_FI_rev, "Olemassa olevat asettelut");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.el_GR, "Υπάρχουσες Διατάξεις");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.es_ES, "Esquemas existentes");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.sv_SE, "Befintliga layouter");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.fr_FR, "Mises en forme existantes");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.ru_RU, "Layouts existentes");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.ru_RU_rev, "Существующие форматы");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.pt_PT, "Layouts existentes");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.cs_CZ, "Existující layouty");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.sk_SK, "Existujúce layouty");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.ko_KR, "기존 레이아웃");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.pt_BR, "Layouts existentes");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.ja_JP, "既存レイアウト");
            Add(STR_Existing_Layouts, enumLocalLangToB1Language.zh_TW, "現有配置");

            // Id 7. After ChangeLanguage("nl-NL"), LoadString(7) returns "Naam". After
            // ChangeLanguage("NL-nl") the key is not found, so the previous language stays current
            // and its text for id 7 is returned instead.
            Add(STR_Name, enumLocalLangToB1Language.he_IL, "שם");
            Add(STR_Name, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 7. hr_HR, es_AR, ro_RO, fi_FI and bg_BG all end up here.
            Add(STR_Name, enumLocalLangToB1Language.en_US, "Name");
            Add(STR_Name, enumLocalLangToB1Language.en_GB, "Name");
            Add(STR_Name, enumLocalLangToB1Language.pl_PL, "Nazwa");
            Add(STR_Name, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Name, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Name, enumLocalLangToB1Language.en_SG, "Name");
            Add(STR_Name, enumLocalLangToB1Language.de_DE, "Name");
            Add(STR_Name, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Name, enumLocalLangToB1Language.no_NO, "Navn");
            Add(STR_Name, enumLocalLangToB1Language.nb_NO, "Navn");
            Add(STR_Name, enumLocalLangToB1Language.it_IT, "Definizione");
            Add(STR_Name, enumLocalLangToB1Language.hu_HU, "Név");
            Add(STR_Name, enumLocalLangToB1Language.zh_CN, "名称");
            Add(STR_Name, enumLocalLangToB1Language.nl_NL, "Naam");
            Add(STR_Name, enumLocalLangToB1Language.fi_FI_rev, "Nimi");
            Add(STR_Name, enumLocalLangToB1Language.el_GR, "Επωνυμία");
            Add(STR_Name, enumLocalLangToB1Language.es_ES, "Nome");
            Add(STR_Name, enumLocalLangToB1Language.sv_SE, "Namn");
            Add(STR_Name, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Name, enumLocalLangToB1Language.fr_FR, "Nom");
            Add(STR_Name, enumLocalLangToB1Language.ru_RU, "Nombre");
            Add(STR_Name, enumLocalLangToB1Language.ru_RU_rev, "Название");
            Add(STR_Name, enumLocalLangToB1Language.pt_PT, "Nombre");
            Add(STR_Name, enumLocalLangToB1Language.cs_CZ, "Název");
            Add(STR_Name, enumLocalLangToB1Language.sk_SK, "Názov");
            Add(STR_Name, enumLocalLangToB1Language.ko_KR, "이름");
            Add(STR_Name, enumLocalLangToB1Language.pt_BR, "Nome");
            Add(STR_Name, enumLocalLangToB1Language.ja_JP, "名称");
            Add(STR_Name, enumLocalLangToB1Language.zh_TW, "名稱");

            // Id 8. Where a locale stores the same word as en_US, as several do here with "Type",
            // the text comes from that locale's own row rather than from the fallback. The caller
            // cannot tell the two cases apart.
            Add(STR_Type, enumLocalLangToB1Language.he_IL, "סוג");
            Add(STR_Type, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 8, used directly for en-US and through the fallback for the
            // placeholder-only locales.
            Add(STR_Type, enumLocalLangToB1Language.en_US, "Type");
            Add(STR_Type, enumLocalLangToB1Language.en_GB, "Type");
            Add(STR_Type, enumLocalLangToB1Language.pl_PL, "Typ");
            Add(STR_Type, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Type, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Type, enumLocalLangToB1Language.en_SG, "Type");
            Add(STR_Type, enumLocalLangToB1Language.de_DE, "Typ");
            Add(STR_Type, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Type, enumLocalLangToB1Language.no_NO, "Type");
            Add(STR_Type, enumLocalLangToB1Language.nb_NO, "Type");
            Add(STR_Type, enumLocalLangToB1Language.it_IT, "Tipo oper.");
            Add(STR_Type, enumLocalLangToB1Language.hu_HU, "Típus");
            Add(STR_Type, enumLocalLangToB1Language.zh_CN, "类型");
            Add(STR_Type, enumLocalLangToB1Language.nl_NL, "Type");
            Add(STR_Type, enumLocalLangToB1Language.fi_FI_rev, "Tyyppi");
            Add(STR_Type, enumLocalLangToB1Language.el_GR, "Τύπος");
            Add(STR_Type, enumLocalLangToB1Language.es_ES, "Tipo");
            Add(STR_Type, enumLocalLangToB1Language.sv_SE, "Kategori");
            Add(STR_Type, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Type, enumLocalLangToB1Language.fr_FR, "Type");
            Add(STR_Type, enumLocalLangToB1Language.ru_RU, "Tipo");
            Add(STR_Type, enumLocalLangToB1Language.ru_RU_rev, "Тип");
            Add(STR_Type, enumLocalLangToB1Language.pt_PT, "Tipo");
            Add(STR_Type, enumLocalLangToB1Language.cs_CZ, "Druh");
            Add(STR_Type, enumLocalLangToB1Language.sk_SK, "Druh");
            Add(STR_Type, enumLocalLangToB1Language.ko_KR, "유형");
            Add(STR_Type, enumLocalLangToB1Language.pt_BR, "Tipo");
            Add(STR_Type, enumLocalLangToB1Language.ja_JP, "タイプ");
            Add(STR_Type, enumLocalLangToB1Language.zh_TW, "類型");

            // Id 9. en_SG stores "Log on" while en_US and en_GB store "Log On". The casing a
            // caller sees therefore depends on which English locale is current, and the fallback
            // plays no part.
            Add(STR_Log_In, enumLocalLangToB1Language.he_IL, "כניסה למערכת");
            Add(STR_Log_In, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // This "Log On" is what the placeholder-only locales receive for id 9, not the en_SG
            // spelling, because the fallback always reads the en_US row.
            Add(STR_Log_In, enumLocalLangToB1Language.en_US, "Log On");
            Add(STR_Log_In, enumLocalLangToB1Language.en_GB, "Log On");
            Add(STR_Log_In, enumLocalLangToB1Language.pl_PL, "Zaloguj");
            Add(STR_Log_In, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Log_In, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Log_In, enumLocalLangToB1Language.en_SG, "Log on");
            Add(STR_Log_In, enumLocalLangToB1Language.de_DE, "Anmelden");
            Add(STR_Log_In, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Log_In, enumLocalLangToB1Language.no_NO, "Log på");
            Add(STR_Log_In, enumLocalLangToB1Language.nb_NO, "Logg på");
            Add(STR_Log_In, enumLocalLangToB1Language.it_IT, "Login");
            Add(STR_Log_In, enumLocalLangToB1Language.hu_HU, "Bejelentkezés");
            Add(STR_Log_In, enumLocalLangToB1Language.zh_CN, "登录");
            Add(STR_Log_In, enumLocalLangToB1Language.nl_NL, "Aanmelden");
            Add(STR_Log_In, enumLocalLangToB1Language.fi_FI_rev, "Kirjaudu sisään");
            Add(STR_Log_In, enumLocalLangToB1Language.el_GR, "Είσοδος στο Σύστημα");
            Add(STR_Log_In, enumLocalLangToB1Language.es_ES, "Efectuar log on");
            Add(STR_Log_In, enumLocalLangToB1Language.sv_SE, "Logga in");
            Add(STR_Log_In, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Log_In, enumLocalLangToB1Language.fr_FR, "Connexion");
            Add(STR_Log_In, enumLocalLangToB1Language.ru_RU, "Entrar al sistema");
            Add(STR_Log_In, enumLocalLangToB1Language.ru_RU_rev, "Вход в систему");
            Add(STR_Log_In, enumLocalLangToB1Language.pt_PT, "Entrar al sistema");
            Add(STR_Log_In, enumLocalLangToB1Language.cs_CZ, "Přihlášení");
            Add(STR_Log_In, enumLocalLangToB1Language.sk_SK, "Prihlásenie");
            Add(STR_Log_In, enumLocalLangToB1Language.ko_KR, "로그온");
            Add(STR_Log_In, enumLocalLangToB1Language.pt_BR, "Logon");
            Add(STR_Log_In, enumLocalLangToB1Language.ja_JP, "ログオン");
            Add(STR_Log_In, enumLocalLangToB1Language.zh_TW, "登入");
            
            // Id 10. Strings are kept exactly as written, including spaces and punctuation, and
            // LoadString returns them unchanged. Texts of very different lengths for the same id
            // are all stored whole.
            Add(STR_Server_Type, enumLocalLangToB1Language.he_IL, "סוג שרת בסיס נתונים");
            Add(STR_Server_Type, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 10.
            Add(STR_Server_Type, enumLocalLangToB1Language.en_US, "Database Server Type");
            Add(STR_Server_Type, enumLocalLangToB1Language.en_GB, "Database Server Type");
            Add(STR_Server_Type, enumLocalLangToB1Language.pl_PL, "Typ serwera bazy danych");
            Add(STR_Server_Type, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Server_Type, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Server_Type, enumLocalLangToB1Language.en_SG, "Database Server Type");
            Add(STR_Server_Type, enumLocalLangToB1Language.de_DE, "Datenbankservertyp");
            Add(STR_Server_Type, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Server_Type, enumLocalLangToB1Language.no_NO, "Databaseservertype");
            Add(STR_Server_Type, enumLocalLangToB1Language.nb_NO, "Databaseservertype");
            Add(STR_Server_Type, enumLocalLangToB1Language.it_IT, "Tipo server database");
            Add(STR_Server_Type, enumLocalLangToB1Language.hu_HU, "Adatbázisszerver típusa");
            Add(STR_Server_Type, enumLocalLangToB1Language.zh_CN, "数据库服务器类型");
            Add(STR_Server_Type, enumLocalLangToB1Language.nl_NL, "Databaseservertype");
            Add(STR_Server_Type, enumLocalLangToB1Language.fi_FI_rev, "Tietokantapalvelimen tyyppi");
            Add(STR_Server_Type, enumLocalLangToB1Language.el_GR, "Τύπος Διακομιστή Βάσης Δεδομένων");
            Add(STR_Server_Type, enumLocalLangToB1Language.es_ES, "Tipo servidor base de dados");
            Add(STR_Server_Type, enumLocalLangToB1Language.sv_SE, "Databasservertyp");
            Add(STR_Server_Type, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Server_Type, enumLocalLangToB1Language.fr_FR, "Type de serveur de base de données");
            Add(STR_Server_Type, enumLocalLangToB1Language.ru_RU, "Tipo de servidor de la base de datos");
            Add(STR_Server_Type, enumLocalLangToB1Language.ru_RU_rev, "Тип сервера базы данных");
            Add(STR_Server_Type, enumLocalLangToB1Language.pt_PT, "Tipo de servidor de la base de datos");
            Add(STR_Server_Type, enumLocalLangToB1Language.cs_CZ, "Typ serveru databáze");
            Add(STR_Server_Type, enumLocalLangToB1Language.sk_SK, "Typ databázového servera");
            Add(STR_Server_Type, enumLocalLangToB1Language.ko_KR, "데이터베이스 서버 유형");
            Add(STR_Server_Type, enumLocalLangToB1Language.pt_BR, "Tipo de servidor de banco de dados");
            Add(STR_Server_Type, enumLocalLangToB1Language.ja_JP, "データベースサーバタイプ");
            Add(STR_Server_Type, enumLocalLangToB1Language.zh_TW, "資料庫伺服器類型");
            
            // Id 11. After ChangeLanguage("sv-SE"), LoadString(11) returns "Databasserver". After
            // ChangeLanguage("bg-BG") it returns the en_US "Database Server".
            Add(STR_Server, enumLocalLangToB1Language.he_IL, "שרת בסיס נתונים");
            Add(STR_Server, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US entry for id 11. Every locale that passed the placeholder in this group reads
            // this text.
            Add(STR_Server, enumLocalLangToB1Language.en_US, "Database Server");
            Add(STR_Server, enumLocalLangToB1Language.en_GB, "Database Server");
            Add(STR_Server, enumLocalLangToB1Language.pl_PL, "Serwer bazy danych");
            Add(STR_Server, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Server, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Server, enumLocalLangToB1Language.en_SG, "Database Server");
            Add(STR_Server, enumLocalLangToB1Language.de_DE, "Datenbankserver");
            Add(STR_Server, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Server, enumLocalLangToB1Language.no_NO, "Databaseserver");
            Add(STR_Server, enumLocalLangToB1Language.nb_NO, "Databaseserver");
            Add(STR_Server, enumLocalLangToB1Language.it_IT, "Server database");
            Add(STR_Server, enumLocalLangToB1Language.hu_HU, "Adatbázisszerver");
            Add(STR_Server, enumLocalLangToB1Language.zh_CN, "数据库服务器");
            Add(STR_Server, enumLocalLangToB1Language.nl_NL, "Databaseserver");
            Add(STR_Server, enumLocalLangToB1Language.fi_FI_rev, "Tietokantapalvelin");
            Add(STR_Server, enumLocalLangToB1Language.el_GR, "Διακομιστής Βάσης Δεδομένων");
            Add(STR_Server, enumLocalLangToB1Language.es_ES, "Servidor base de dados");
            Add(STR_Server, enumLocalLangToB1Language.sv_SE, "Databasserver");
            Add(STR_Server, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Server, enumLocalLangToB1Language.fr_FR, "Serveur de base de données");
            Add(STR_Server, enumLocalLangToB1Language.ru_RU, "Servidor de la base de datos");
            Add(STR_Server, enumLocalLangToB1Language.ru_RU_rev, "Сервер базы данных");
            Add(STR_Server, enumLocalLangToB1Language.pt_PT, "Servidor de la base de datos");
            Add(STR_Server, enumLocalLangToB1Language.cs_CZ, "Server databáze");
            Add(STR_Server, enumLocalLangToB1Language.sk_SK, "Databázový server");
            Add(STR_Server, enumLocalLangToB1Language.ko_KR, "데이터베이스 서버");
            Add(STR_Server, enumLocalLangToB1Language.pt_BR, "Servidor de banco de dados");
            Add(STR_Server, enumLocalLangToB1Language.ja_JP, "データベースサーバ");
            Add(STR_Server, enumLocalLangToB1Language.zh_TW, "資料庫伺服器");

            // Id 12. The texts include non-ASCII letters. They are ordinary .NET strings, so
            // LoadString returns them as stored, with no encoding or conversion step in this
            // class.
            Add(STR_User_Name, enumLocalLangToB1Language.he_IL, "שם משתמש");
            Add(STR_User_Name, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 12.
            Add(STR_User_Name, enumLocalLangToB1Language.en_US, "User Name");
            Add(STR_User_Name, enumLocalLangToB1Language.en_GB, "User Name");
            Add(STR_User_Name, enumLocalLangToB1Language.pl_PL, "Nazwa użytkownika");
            Add(STR_User_Name, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_User_Name, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_User_Name, enumLocalLangToB1Language.en_SG, "User Name");
            Add(STR_User_Name, enumLocalLangToB1Language.de_DE, "Benutzername");
            Add(STR_User_Name, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_User_Name, enumLocalLangToB1Language.no_NO, "Brugernavn");
            Add(STR_User_Name, enumLocalLangToB1Language.nb_NO, "Brukernavn");
            Add(STR_User_Name, enumLocalLangToB1Language.it_IT, "Nome utente");
            Add(STR_User_Name, enumLocalLangToB1Language.hu_HU, "Felhasználónév");
            Add(STR_User_Name, enumLocalLangToB1Language.zh_CN, "用户名");
            Add(STR_User_Name, enumLocalLangToB1Language.nl_NL, "Gebruikersnaam");
            Add(STR_User_Name, enumLocalLangToB1Language.fi_FI_rev, "Käyttäjänimi");
            Add(STR_User_Name, enumLocalLangToB1Language.el_GR, "Ονομα Χρήστη");
            Add(STR_User_Name, enumLocalLangToB1Language.es_ES, "Nome do utilizador");
            Add(STR_User_Name, enumLocalLangToB1Language.sv_SE, "Användarnamn");
            Add(STR_User_Name, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_User_Name, enumLocalLangToB1Language.fr_FR, "Nom de l'utilisateur");
            Add(STR_User_Name, enumLocalLangToB1Language.ru_RU, "Nombre de usuario");
            Add(STR_User_Name, enumLocalLangToB1Language.ru_RU_rev, "Имя пользователя");
            Add(STR_User_Name, enumLocalLangToB1Language.pt_PT, "Nombre de usuario");
            Add(STR_User_Name, enumLocalLangToB1Language.cs_CZ, "Uživatelské jméno");
            Add(STR_User_Name, enumLocalLangToB1Language.sk_SK, "Meno používateľa");
            Add(STR_User_Name, enumLocalLangToB1Language.ko_KR, "사용자 이름");
            Add(STR_User_Name, enumLocalLangToB1Language.pt_BR, "Nome do usuário");
            Add(STR_User_Name, enumLocalLangToB1Language.ja_JP, "ユーザ名");
            Add(STR_User_Name, enumLocalLangToB1Language.zh_TW, "使用者名稱");
            
            // Id 13. Before any ChangeLanguage call, LoadString(13) reads row 3, the initial
            // m_currentLanguage, rather than a row chosen from a locale key. If that slot holds
            // the placeholder, the en_US "Password" is returned.
            Add(STR_Password, enumLocalLangToB1Language.he_IL, "סיסמה");
            Add(STR_Password, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 13.
            Add(STR_Password, enumLocalLangToB1Language.en_US, "Password");
            Add(STR_Password, enumLocalLangToB1Language.en_GB, "Password");
            Add(STR_Password, enumLocalLangToB1Language.pl_PL, "Hasło");
            Add(STR_Password, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Password, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Password, enumLocalLangToB1Language.en_SG, "Password");
            Add(STR_Password, enumLocalLangToB1Language.de_DE, "Passwort");
            Add(STR_Password, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Password, enumLocalLangToB1Language.no_NO, "Password");
            Add(STR_Password, enumLocalLangToB1Language.nb_NO, "Passord");
            Add(STR_Password, enumLocalLangToB1Language.it_IT, "Password");
            Add(STR_Password, enumLocalLangToB1Language.hu_HU, "Jelszó");
            Add(STR_Password, enumLocalLangToB1Language.zh_CN, "密码");
            Add(STR_Password, enumLocalLangToB1Language.nl_NL, "Password");
            Add(STR_Password, enumLocalLangToB1Language.fi_FI_rev, "Salasana");
            Add(STR_Password, enumLocalLangToB1Language.el_GR, "Κωδ. πρόσβασης");
            Add(STR_Password, enumLocalLangToB1Language.es_ES, "Palavra-passe");
            Add(STR_Password, enumLocalLangToB1Language.sv_SE, "Lösenord");
            Add(STR_Password, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Password, enumLocalLangToB1Language.fr_FR, "Mot de passe");
            Add(STR_Password, enumLocalLangToB1Language.ru_RU, "Clave de acceso");
            Add(STR_Password, enumLocalLangToB1Language.ru_RU_rev, "Пароль");
            Add(STR_Password, enumLocalLangToB1Language.pt_PT, "Clave de acceso");
            Add(STR_Password, enumLocalLangToB1Language.cs_CZ, "Heslo");
            Add(STR_Password, enumLocalLangToB1Language.sk_SK, "Heslo");
            Add(STR_Password, enumLocalLangToB1Language.ko_KR, "비밀번호");
            Add(STR_Password, enumLocalLangToB1Language.pt_BR, "Senha");
            Add(STR_Password, enumLocalLangToB1Language.ja_JP, "パスワード");
            Add(STR_Password, enumLocalLangToB1Language.zh_TW, "密碼");

            // Id 14. Calling Add again for the same id and locale would replace the earlier text
            // without any error. A duplicated call here would silently change which translation is
            // shown.
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.he_IL, "השתמש בחיבור מאושר");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 14.
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.en_US, "Use Trusted Connection");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.en_GB, "Use Trusted Connection");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.pl_PL, "Zastosuj Trusted Connection");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.en_SG, "Use Trusted Connection");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.de_DE, "Vertrauenswürdige Verbindung verwenden");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.no_NO, "Anvend Trusted Connection");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.nb_NO, "Bruk sikker forbindelse");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.it_IT, "Utilizzare connessione sicura");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.hu_HU, "Megbízható kapcsolat használata");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.zh_CN, "使用信任连接");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.nl_NL, "Trusted Connection gebruiken");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.fi_FI_rev, "Käytä luotettavaa yhteyttä");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.el_GR, "Χρήση Αξιόπιστης Σύνδεσης");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.es_ES, "Utilizar ligação segura");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.sv_SE, "Använd säker förbindelse");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.fr_FR, "Utiliser Trusted Connection");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.ru_RU, "Utilice una conexión segura");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.ru_RU_rev, "Использовать надежное соединение");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.pt_PT, "Utilice una conexión segura");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.cs_CZ, "Použití důvěryhodného spojení");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.sk_SK, "Použitie dôveryhodného spojenia");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.ko_KR, "트러스트된 연결 사용");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.pt_BR, "Utilizar conexão confiável");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.ja_JP, "認証済接続の使用");
            Add(STR_Use_Trusted_Connection, enumLocalLangToB1Language.zh_TW, "使用信任的連線");
            
            // Id 15. Like every group, this one only fills slots of m_strings. Nothing is read
            // back until a caller asks for id 15 through LoadString.
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.he_IL, "התחבר אל השרת");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 15, the result for the five placeholder-only locales.
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.en_US, "Connect to Server");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.en_GB, "Connect to Server");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.pl_PL, "Połącz z serwerem");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.en_SG, "Connect to Server");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.de_DE, "Mit Server verbinden");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.no_NO, "Opret forbindelse til server");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.nb_NO, "Koble til server");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.it_IT, "Collegarsi al server");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.hu_HU, "Kapcsolódás a szerverhez");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.zh_CN, "连接到服务器");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.nl_NL, "Met server verbinden");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.fi_FI_rev, "Muodosta yhteys palvelimeen");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.el_GR, "Σύνδεση με Εξυπηρετητή");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.es_ES, "Ligar ao servidor");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.sv_SE, "Anslut till server");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.fr_FR, "Connexion au serveur");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.ru_RU, "Conectar al servidor");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.ru_RU_rev, "Соединение с сервером");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.pt_PT, "Conectar al servidor");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.cs_CZ, "Spojení se serverem");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.sk_SK, "Spojenie so serverom");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.ko_KR, "서버에 연결");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.pt_BR, "Conectar ao servidor");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.ja_JP, "サーバへの接続");
            Add(STR_Connect_to_Server, enumLocalLangToB1Language.zh_TW, "連接至伺服器");
            
            // Id 16. With cs-CZ current, LoadString(16) returns this group's cs_CZ entry. With
            // fi-FI current it returns the en_US "Change Server", because fi_FI received only the
            // placeholder.
            Add(STR_Change_Server, enumLocalLangToB1Language.he_IL, "החלף שרת");
            Add(STR_Change_Server, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 16.
            Add(STR_Change_Server, enumLocalLangToB1Language.en_US, "Change Server");
            Add(STR_Change_Server, enumLocalLangToB1Language.en_GB, "Change Server");
            Add(STR_Change_Server, enumLocalLangToB1Language.pl_PL, "Zmień serwer");
            Add(STR_Change_Server, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Change_Server, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Change_Server, enumLocalLangToB1Language.en_SG, "Change Server");
            Add(STR_Change_Server, enumLocalLangToB1Language.de_DE, "Server ändern");
            Add(STR_Change_Server, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Change_Server, enumLocalLangToB1Language.no_NO, "Ændr server");
            Add(STR_Change_Server, enumLocalLangToB1Language.nb_NO, "Endre server");
            Add(STR_Change_Server, enumLocalLangToB1Language.it_IT, "Modificare server");
            Add(STR_Change_Server, enumLocalLangToB1Language.hu_HU, "Szerver módosítása");
            Add(STR_Change_Server, enumLocalLangToB1Language.zh_CN, "更改服务器");
            Add(STR_Change_Server, enumLocalLangToB1Language.nl_NL, "Server wijzigen");
            Add(STR_Change_Server, enumLocalLangToB1Language.fi_FI_rev, "Muuta palvelinta");
            Add(STR_Change_Server, enumLocalLangToB1Language.el_GR, "Αλλαγή Εξυπηρετητή");
            Add(STR_Change_Server, enumLocalLangToB1Language.es_ES, "Mudar de servidor");
            Add(STR_Change_Server, enumLocalLangToB1Language.sv_SE, "Ändra server");
            Add(STR_Change_Server, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Change_Server, enumLocalLangToB1Language.fr_FR, "Modifier serveur");
            Add(STR_Change_Server, enumLocalLangToB1Language.ru_RU, "Modificar servidor");
            Add(STR_Change_Server, enumLocalLangToB1Language.ru_RU_rev, "Изменить сервер");
            Add(STR_Change_Server, enumLocalLangToB1Language.pt_PT, "Cambiar servidor");
            Add(STR_Change_Server, enumLocalLangToB1Language.cs_CZ, "Změna serveru");
            Add(STR_Change_Server, enumLocalLangToB1Language.sk_SK, "Zmena servera");
            Add(STR_Change_Server, enumLocalLangToB1Language.ko_KR, "서버 변경");
            Add(STR_Change_Server, enumLocalLangToB1Language.pt_BR, "Modificar servidor");
            Add(STR_Change_Server, enumLocalLangToB1Language.ja_JP, "サーバ変更");
            Add(STR_Change_Server, enumLocalLangToB1Language.zh_TW, "更改伺服器");
            
            // Id 17. The stored text is used exactly as written, including any doubled spaces
            // inside it, because neither Add nor LoadString trims or normalises the strings.
            Add(STR_Company_DB, enumLocalLangToB1Language.he_IL, "מסד נתוני  חברה");
            Add(STR_Company_DB, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 17.
            Add(STR_Company_DB, enumLocalLangToB1Language.en_US, "Company Database");
            Add(STR_Company_DB, enumLocalLangToB1Language.en_GB, "Company Database");
            Add(STR_Company_DB, enumLocalLangToB1Language.pl_PL, "Baza danych firm");
            Add(STR_Company_DB, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Company_DB, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Company_DB, enumLocalLangToB1Language.en_SG, "Company Database");
            Add(STR_Company_DB, enumLocalLangToB1Language.de_DE, "Firmendatenbank");
            Add(STR_Company_DB, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Company_DB, enumLocalLangToB1Language.no_NO, "Firmadatabase");
            Add(STR_Company_DB, enumLocalLangToB1Language.nb_NO, "Firmadatabase");
            Add(STR_Company_DB, enumLocalLangToB1Language.it_IT, "Database ditta");
            Add(STR_Company_DB, enumLocalLangToB1Language.hu_HU, "Cégadatbázis");
            Add(STR_Company_DB, enumLocalLangToB1Language.zh_CN, "公司数据库");
            Add(STR_Company_DB, enumLocalLangToB1Language.nl_NL, "Bedrijfsdatabase");
            Add(STR_Company_DB, enumLocalLangToB1Language.fi_FI_rev, "Yritystietokanta");
            Add(STR_Company_DB, enumLocalLangToB1Language.el_GR, "Βάση Δεδομένων Εταιρίας");
            Add(STR_Company_DB, enumLocalLangToB1Language.es_ES, "Base de dados da empresa");
            Add(STR_Company_DB, enumLocalLangToB1Language.sv_SE, "Företagsdatabas");
            Add(STR_Company_DB, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Company_DB, enumLocalLangToB1Language.fr_FR, "BD société");
            Add(STR_Company_DB, enumLocalLangToB1Language.ru_RU, "Base de datos de empresa");
            Add(STR_Company_DB, enumLocalLangToB1Language.ru_RU_rev, "База данных компании");
            Add(STR_Company_DB, enumLocalLangToB1Language.pt_PT, "Base de datos de empresa");
            Add(STR_Company_DB, enumLocalLangToB1Language.cs_CZ, "Databáze firmy");
            Add(STR_Company_DB, enumLocalLangToB1Language.sk_SK, "Firemná databáza");
            Add(STR_Company_DB, enumLocalLangToB1Language.ko_KR, "회사 데이터베이스");
            Add(STR_Company_DB, enumLocalLangToB1Language.pt_BR, "Banco de dados da empresa");
            Add(STR_Company_DB, enumLocalLangToB1Language.ja_JP, "会社のデータベース");
            Add(STR_Company_DB, enumLocalLangToB1Language.zh_TW, "公司資料庫");
            
            // Id 18, alias Preview. The product name inside these texts is part of each stored
            // string, so a change to the static display-name fields does not reach them.
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.he_IL, "הצג ב-SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 18, returned by LoadString(Preview) for every locale that passed
            // the placeholder.
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.en_US, "Preview in SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.en_GB, "Preview in SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.pl_PL, "Podgląd w SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.en_SG, "Preview in SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.de_DE, "Vorschau in SAP JalbeVio anzeigen");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.no_NO, "Vis eksempel i SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.nb_NO, "Forhåndsvisning i SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.it_IT, "Anteprima in SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.hu_HU, "Előnézet az SAP JalbeVio-ban");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.zh_CN, "SAP JalbeVio 中预览");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.nl_NL, "Preview in SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.fi_FI_rev, "Esikatselu SAP Business Onessa");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.el_GR, "Προεπισκόπηση στο SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.es_ES, "Pré-visualizar no SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.sv_SE, "Förhandsgranskning i SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.fr_FR, "Aperçu dans SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.ru_RU, "Previsualización en SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.ru_RU_rev, "Предварительный просмотр в SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.pt_PT, "Previsualización en SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.cs_CZ, "Náhled v SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.sk_SK, "Náhľad v SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.ko_KR, "SAP Business One에서 미리보기");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.pt_BR, "Visualizar no SAP JalbeVio");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.ja_JP, "SAP JalbeVio でプレビュー");
            Add(STR_Preview_in_B1, enumLocalLangToB1Language.zh_TW, "在 SAP JalbeVio 中預覽");
            
            // Id 19, alias SaveDescription. After ChangeLanguage("hr-HR"),
            // LoadString(SaveDescription) returns the en_US "Save current report to ..." text from
            // the entry below.
            Add(STR_Save_Description, enumLocalLangToB1Language.he_IL, "שמור את הדוח הנוכחי ב-SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 19.
            Add(STR_Save_Description, enumLocalLangToB1Language.en_US, "Save current report to SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.en_GB, "Save current report to SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.pl_PL, "Zapisz bieżący raport w SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Save_Description, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Save_Description, enumLocalLangToB1Language.en_SG, "Save current report to SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.de_DE, "Aktuellen Bericht in SAP JalbeVio sichern");
            Add(STR_Save_Description, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Save_Description, enumLocalLangToB1Language.no_NO, "Gem aktuel rapport i SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.nb_NO, "Lagre aktuell rapport i SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.it_IT, "Salvare il report attuale in SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.hu_HU, "Aktuális beszámoló mentése az SAP JalbeVio-ba");
            Add(STR_Save_Description, enumLocalLangToB1Language.zh_CN, "保存当前报表至 SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.nl_NL, "Huidig verslag opslaan in SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.fi_FI_rev, "Tallenna nykyinen raportti SAP Business Oneen");
            Add(STR_Save_Description, enumLocalLangToB1Language.el_GR, "Αποθήκευση τρέχουσας αναφοράς στο SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.es_ES, "Guardar relatório actual no SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.sv_SE, "Spara aktuell rapport i SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Save_Description, enumLocalLangToB1Language.fr_FR, "Sauvegarder état actuel dans SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.ru_RU, "Grabar el informe actual a SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.ru_RU_rev, "Сохранить текущий отчет в SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.pt_PT, "Grabar el informe actual a SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.cs_CZ, "Uložení aktuálního reportu do SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.sk_SK, "Uloženie aktuálneho výkazu do SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.ko_KR, "현재 리포트를 SAP Business One에 저장");
            Add(STR_Save_Description, enumLocalLangToB1Language.pt_BR, "Gravar relatório atual no SAP JalbeVio");
            Add(STR_Save_Description, enumLocalLangToB1Language.ja_JP, "SAP JalbeVio へ現在のレポートを保存");
            Add(STR_Save_Description, enumLocalLangToB1Language.zh_TW, "將目前的報表儲存至 SAP JalbeVio");
            
            // Id 20, alias SaveAsDescription. The es_AR entry is the placeholder, so with es-AR
            // current LoadString(20) returns the en_US text.
            Add(STR_Save_As_Description, enumLocalLangToB1Language.he_IL, "שמור את הדוח הנוכחי ב-SAP JalbeVio כסוג חדש");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 20.
            Add(STR_Save_As_Description, enumLocalLangToB1Language.en_US, "Save current report to SAP JalbeVio as a new type");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.en_GB, "Save current report to SAP JalbeVio as a new type");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.pl_PL, "Zapisz bieżący raport w SAP JalbeVio jako nowy typ");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Save_As_Description, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Save_As_Description, enumLocalLangToB1Language.en_SG, "Save current report to SAP JalbeVio as a new type");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.de_DE, "Aktuellen Bericht in SAP JalbeVio als neuen Typ sichern");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Save_As_Description, enumLocalLangToB1Language.no_NO, "Gem aktuel rapport i SAP JalbeVio som ny type");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.nb_NO, "Lagre aktuell rapport i SAP JalbeVio som ny type");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.it_IT, "Salvare il report attuale in SAP JalbeVio come nuovo tipo");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.hu_HU, "Aktuális beszámoló mentése az SAP JalbeVio-ba új típusként");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.zh_CN, "将当前报表 SAP JalbeVio 另存为新类型");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.nl_NL, "Huidig verslag opslaan als nieuw type in SAP JalbeVio");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.fi_FI_rev, "Tallenna nykyinen raportti SAP Business Oneen uudeksi tyypiksi");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.el_GR, "Αποθήκευση τρέχ.αναφοράς στο SAP JalbeVio ως νέος τύπος");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.es_ES, "Guardar relatório actual no SAP JalbeVio com novo tipo");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.sv_SE, "Spara aktuell rapport i SAP JalbeVio som ny typ");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Save_As_Description, enumLocalLangToB1Language.fr_FR, "Sauvegarder état actuel dans SAP JalbeVio en tant que nouveau type");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.ru_RU, "Grabar el informe actual de SAP JalbeVio como tipo nuevo");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.ru_RU_rev, "Сохранить текущий отчет в SAP JalbeVio как новый тип");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.pt_PT, "Grabar el informe actual de SAP JalbeVio como tipo nuevo");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.cs_CZ, "Uložení aktuálního reportu do SAP JalbeVio jako nový druh");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.sk_SK, "Uloženie aktuálneho výkazu do SAP JalbeVio ako nový typ");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.ko_KR, "현재 리포트를 신규 유형으로 SAP Business One에 저장");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.pt_BR, "Gravar relatório atual no SAP JalbeVio como um tipo novo");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.ja_JP, "SAP JalbeVio へ現在のレポートを新規タイプとして保存");
            Add(STR_Save_As_Description, enumLocalLangToB1Language.zh_TW, "將目前的報表儲存至 SAP JalbeVio 作為新類型");
            
            // Id 21, alias PreviewDescription. Like ids 19 and 20, it depends on the en_US entry
            // for the five placeholder-only locales.
            Add(STR_Preview_Description, enumLocalLangToB1Language.he_IL, "הצג את הדוח הנוכחי ב-SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 21.
            Add(STR_Preview_Description, enumLocalLangToB1Language.en_US, "Preview current report in SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.en_GB, "Preview current report in SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.pl_PL, "Podgląd bieżącego raportu w SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Preview_Description, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Preview_Description, enumLocalLangToB1Language.en_SG, "Preview current report in SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.de_DE, "Vorschau des aktuellen Berichts in SAP JalbeVio anzeigen");
            Add(STR_Preview_Description, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Preview_Description, enumLocalLangToB1Language.no_NO, "Vis eksempel af aktuel rapport i SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.nb_NO, "Forhåndsvisning av aktuell rapport i SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.it_IT, "Anteprima report attuale in SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.hu_HU, "Aktuális beszámoló előnézete az SAP JalbeVio-ban");
            Add(STR_Preview_Description, enumLocalLangToB1Language.zh_CN, "在 SAP JalbeVio 中预览当前报表");
            Add(STR_Preview_Description, enumLocalLangToB1Language.nl_NL, "Huidig verslag voorvertonen in SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.fi_FI_rev, "Esikatsele nykyistä raporttia SAP Business Onessa");
            Add(STR_Preview_Description, enumLocalLangToB1Language.el_GR, "Προεπισκόπηση τρέχ.αναφοράς στο SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.es_ES, "Pré-visualizar relatório actual no SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.sv_SE, "Förhandsgranska aktuell rapport i SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Preview_Description, enumLocalLangToB1Language.fr_FR, "Aperçu de l'état actuel dans SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.ru_RU, "Previsualizar informe actual en SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.ru_RU_rev, "Предварительный просмотр текущего отчета в SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.pt_PT, "Previsualizar informe actual en SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.cs_CZ, "Náhled aktuálního reportu v SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.sk_SK, "Náhľad aktuálneho výkazu v SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.ko_KR, "SAP Business One에서 현재 리포트 미리보기");
            Add(STR_Preview_Description, enumLocalLangToB1Language.pt_BR, "Visualizar relatório atual no SAP JalbeVio");
            Add(STR_Preview_Description, enumLocalLangToB1Language.ja_JP, "SAP JalbeVio で現在のレポートをプレビュー");
            Add(STR_Preview_Description, enumLocalLangToB1Language.zh_TW, "預覽 SAP JalbeVio 中目前的報表");
            
            // Id 22. Its name describes an opened application, while its text describes a failed
            // connection. Callers select it by number, so only the stored text reaches the screen.
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.he_IL, "לא ניתן להתחבר ל-SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 22.
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.en_US, "Cannot connect to SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.en_GB, "Cannot connect to SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.pl_PL, "Nie można połączyć z SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.en_SG, "Cannot connect to SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.de_DE, "Verbindung mit SAP JalbeVio kann nicht hergestellt werden");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.no_NO, "Kan ikke oprette forbindelse til SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.nb_NO, "Kan ikke koble til SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.it_IT, "Impossibile collegarsi a SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.hu_HU, "Nem lehet kapcsolódni az SAP JalbeVio-hoz");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.zh_CN, "无法连接到 SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.nl_NL, "Kan geen verbinding maken met SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.fi_FI_rev, "Yhteyttä SAP Business Oneen ei voi muodostaa");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.el_GR, "Ανέφικτη η σύνδεση με το SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.es_ES, "Impossível ligar ao SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.sv_SE, "Det går ej att ansluta till SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.fr_FR, "Connexion à SAP JalbeVio impossible");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.ru_RU, "NO es posible conectar a SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.ru_RU_rev, "Не удалось соединиться с SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.pt_PT, "No es posible conectar a SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.cs_CZ, "Nelze se spojit s SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.sk_SK, "Nie je možné spojenie so SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.ko_KR, "SAP Business One에 연결할 수 없습니다.");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.pt_BR, "Impossível conectar ao SAP JalbeVio");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.ja_JP, "SAP JalbeVio へ接続できません");
            Add(STR_Application_is_not_opened, enumLocalLangToB1Language.zh_TW, "無法連接至 SAP JalbeVio");
            
            // Id 23, also read through the SaveSuccessful alias. With zh-TW current,
            // LoadString(SaveSuccessful) returns the zh_TW entry of this group.
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.he_IL, "הפעולה הצליחה");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 23, so SaveSuccessful shows "Operation succeeded" for the
            // placeholder-only locales.
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.en_US, "Operation succeeded");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.en_GB, "Operation succeeded");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.pl_PL, "Operacja zakończona powodzeniem");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.en_SG, "Operation succeeded");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.de_DE, "Vorgang erfolgreich abgeschlossen");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.no_NO, "Operation lykkedes");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.nb_NO, "Operasjonen er utført");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.it_IT, "Operazione riuscita");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.hu_HU, "A művelet sikerült");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.zh_CN, "操作成功");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.nl_NL, "Operatie geslaagd");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.fi_FI_rev, "Tapahtuma onnistui");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.el_GR, "Η λειτουργία ολοκληρώθηκε");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.es_ES, "Operação bem sucedida");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.sv_SE, "Operation utförd");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.fr_FR, "Opération réussie");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.ru_RU, "Operación realizada con éxito");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.ru_RU_rev, "Успешная операция");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.pt_PT, "Operación realizada con éxito");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.cs_CZ, "Operace úspěšná");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.sk_SK, "Operácia úspešná");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.ko_KR, "작업이 완료되었습니다.");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.pt_BR, "Operação com êxito");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.ja_JP, "処理が完了しました");
            Add(STR_Operation_Succeed, enumLocalLangToB1Language.zh_TW, "操作成功");
            
            // Id 24, alias LogOff. The en_US "Log Off" below is what hr_HR, es_AR, ro_RO, fi_FI
            // and bg_BG get.
            Add(STR_LogOff, enumLocalLangToB1Language.he_IL, "יציאה מהמערכת");
            Add(STR_LogOff, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 24.
            Add(STR_LogOff, enumLocalLangToB1Language.en_US, "Log Off");
            Add(STR_LogOff, enumLocalLangToB1Language.en_GB, "Log Off");
            Add(STR_LogOff, enumLocalLangToB1Language.pl_PL, "Wyloguj");
            Add(STR_LogOff, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_LogOff, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_LogOff, enumLocalLangToB1Language.en_SG, "Log Off");
            Add(STR_LogOff, enumLocalLangToB1Language.de_DE, "Abmelden");
            Add(STR_LogOff, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_LogOff, enumLocalLangToB1Language.no_NO, "Log af");
            Add(STR_LogOff, enumLocalLangToB1Language.nb_NO, "Logg av");
            Add(STR_LogOff, enumLocalLangToB1Language.it_IT, "Logout");
            Add(STR_LogOff, enumLocalLangToB1Language.hu_HU, "Kijelentkezés");
            Add(STR_LogOff, enumLocalLangToB1Language.zh_CN, "注销");
            Add(STR_LogOff, enumLocalLangToB1Language.nl_NL, "Afmelden");
            Add(STR_LogOff, enumLocalLangToB1Language.fi_FI_rev, "Kirjaudu ulos");
            Add(STR_LogOff, enumLocalLangToB1Language.el_GR, "Εξοδος από Σύστημα");
            Add(STR_LogOff, enumLocalLangToB1Language.es_ES, "Efectuar log off");
            Add(STR_LogOff, enumLocalLangToB1Language.sv_SE, "Logga ut");
            Add(STR_LogOff, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_LogOff, enumLocalLangToB1Language.fr_FR, "Fin de session");
            Add(STR_LogOff, enumLocalLangToB1Language.ru_RU, "Salir del sistema");
            Add(STR_LogOff, enumLocalLangToB1Language.ru_RU_rev, "Выход из системы");
            Add(STR_LogOff, enumLocalLangToB1Language.pt_PT, "Salir del sistema");
            Add(STR_LogOff, enumLocalLangToB1Language.cs_CZ, "Odhlášení");
            Add(STR_LogOff, enumLocalLangToB1Language.sk_SK, "Odhlásenie");
            Add(STR_LogOff, enumLocalLangToB1Language.ko_KR, "로그오프");
            Add(STR_LogOff, enumLocalLangToB1Language.pt_BR, "Logoff");
            Add(STR_LogOff, enumLocalLangToB1Language.ja_JP, "ログオフ");
            Add(STR_LogOff, enumLocalLangToB1Language.zh_TW, "登出");
            
            // Id 25, alias LogOffDescription. Each locale's entry replaces the placeholder the
            // constructor stored for it, except where the placeholder is passed again.
            Add(STR_LogOff_Description, enumLocalLangToB1Language.he_IL, "סיים את החיבור הנוכחי ל-SAP JalbeVio");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 25.
            Add(STR_LogOff_Description, enumLocalLangToB1Language.en_US, "Log off current SAP JalbeVio connection");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.en_GB, "Log off current SAP JalbeVio connection");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.pl_PL, "Wyloguj z bieżącego połączenia z SAP JalbeVio");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_LogOff_Description, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_LogOff_Description, enumLocalLangToB1Language.en_SG, "Log off current SAP JalbeVio connection");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.de_DE, "Aktuelle SAP-JalbeVio-Verbindung abmelden");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_LogOff_Description, enumLocalLangToB1Language.no_NO, "Log af aktuel SAP JalbeVio-forbindelse");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.nb_NO, "Logg av aktuell SAP JalbeVio-forbindelse");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.it_IT, "Effettuare il logout dalla connessione SAP JalbeVio attuale");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.hu_HU, "Kijelentkezés az aktuális SAP JalbeVio kapcsolatból");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.zh_CN, "注销当前 SAP JalbeVio 连接");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.nl_NL, "Huidige SAP JalbeVio-verbinding afmelden");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.fi_FI_rev, "Kirjaudu ulos nykyisestä SAP JalbeVio -yhteydestä");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.el_GR, "Αποσύνδεση από την τρέχουσα σύνδεση SAP JalbeVio");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.es_ES, "Terminar sessão na ligação actual ao SAP JalbeVio");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.sv_SE, "Logga ut från aktuell anslutning till SAP JalbeVio");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_LogOff_Description, enumLocalLangToB1Language.fr_FR, "Se déconnecter de la session SAP JalbeVio actuelle");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.ru_RU, "Salir del sistema de la conexión SAP JalbeVio actual");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.ru_RU_rev, "Прекратить текущее соединение с SAP JalbeVio");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.pt_PT, "Salir del sistema de la conexión SAP JalbeVio actual");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.cs_CZ, "Odhlášení aktuálního spojení SAP JalbeVio");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.sk_SK, "Odhlásenie aktuálneho spojenia SAP JalbeVio");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.ko_KR, "현재 SAP JalbeVio 연결 로그오프");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.pt_BR, "Efetuar o logoff da conexão atual com o SAP JalbeVio");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.ja_JP, "現在の SAP JalbeVio 接続をログオフしてください");
            Add(STR_LogOff_Description, enumLocalLangToB1Language.zh_TW, "登出目前的 SAP JalbeVio 連線");
            
            // Id 26, which has no alias. The zh_CN and zh_TW texts end in a full-width question
            // mark, a different character from "?". Any code that inspects the returned text has
            // to allow for both.
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.he_IL, "האם אתה בטוח שברצונך לצאת?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 26, returned when the current locale's slot is the placeholder.
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.en_US, "Are you sure you want to log off?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.en_GB, "Are you sure you want to log off?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.pl_PL, "Czy na pewno chcesz się wylogować?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.en_SG, "Are you sure you want to log off?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.de_DE, "Möchten Sie sich wirklich abmelden?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.no_NO, "Bekræft, at du ønsker at logge af?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.nb_NO, "Er du sikker på at du vil logge av?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.it_IT, "Effettuare il logout?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.hu_HU, "Biztosan kijelentkezik?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.zh_CN, "是否确定注销？");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.nl_NL, "Weet u zeker dat u wilt afmelden?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.fi_FI_rev, "Haluatko todella kirjautua ulos?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.el_GR, "Είστε σίγουροι ότι θέλετε να αποσυνδεθείτε;");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.es_ES, "Terminar sessão?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.sv_SE, "Vill Ni logga ut?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.fr_FR, "Etes-vous sûr de vouloir vous déconnecter ?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.ru_RU, "¿Está seguro de que desea salir del sistema?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.ru_RU_rev, "Вы действительно хотите выйти из системы?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.pt_PT, "¿Está seguro de que desea salir del sistema?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.cs_CZ, "Opravdu se chcete odhlásit?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.sk_SK, "Naozaj sa chcete odhlásiť?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.ko_KR, "로그오프하시겠습니까?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.pt_BR, "Tem certeza que quer efetuar o logoff?");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.ja_JP, "本当にログオフしますか");
            Add(STR_LogOff_Confirmation, enumLocalLangToB1Language.zh_TW, "您確定要登出嗎？");

            // Id 27, also read through the NotLoggedOnException alias. With ro-RO current,
            // LoadString(NotLoggedOnException) returns the en_US text below.
            Add(STR_Not_Connected, enumLocalLangToB1Language.he_IL, "אינך מחובר עדיין לחברה");
            Add(STR_Not_Connected, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 27.
            Add(STR_Not_Connected, enumLocalLangToB1Language.en_US, "You are not yet connected to company");
            Add(STR_Not_Connected, enumLocalLangToB1Language.en_GB, "You are not yet connected to company");
            Add(STR_Not_Connected, enumLocalLangToB1Language.pl_PL, "Nie masz jeszcze połączenia z firmą");
            Add(STR_Not_Connected, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Not_Connected, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Not_Connected, enumLocalLangToB1Language.en_SG, "You are not yet connected to company");
            Add(STR_Not_Connected, enumLocalLangToB1Language.de_DE, "Sie sind noch nicht mit der Firma verbunden");
            Add(STR_Not_Connected, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Not_Connected, enumLocalLangToB1Language.no_NO, "Du er endnu ikke forbundet med virksomhed");
            Add(STR_Not_Connected, enumLocalLangToB1Language.nb_NO, "Du er ennå ikke koblet til firmaet");
            Add(STR_Not_Connected, enumLocalLangToB1Language.it_IT, "Non si è ancora collegati a una società");
            Add(STR_Not_Connected, enumLocalLangToB1Language.hu_HU, "Még nem kapcsolódik céghez");
            Add(STR_Not_Connected, enumLocalLangToB1Language.zh_CN, "未连接公司");
            Add(STR_Not_Connected, enumLocalLangToB1Language.nl_NL, "U bent nog niet verbonden met bedrijf");
            Add(STR_Not_Connected, enumLocalLangToB1Language.fi_FI_rev, "Yhteyttä yritykseen ei ole vielä muodostettu");
            Add(STR_Not_Connected, enumLocalLangToB1Language.el_GR, "Δεν έχετε ακόμη συνδεθεί με την εταιρία");
            Add(STR_Not_Connected, enumLocalLangToB1Language.es_ES, "O utilizador não está ligado à empresa");
            Add(STR_Not_Connected, enumLocalLangToB1Language.sv_SE, "Ni är ännu inte ansluten till företaget");
            Add(STR_Not_Connected, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Not_Connected, enumLocalLangToB1Language.fr_FR, "Vous n'êtes pas encore connecté à l'entreprise");
            Add(STR_Not_Connected, enumLocalLangToB1Language.ru_RU, "Aún no se ha conectado a la empresa");
            Add(STR_Not_Connected, enumLocalLangToB1Language.ru_RU_rev, "Вы еще не соединились с компанией");
            Add(STR_Not_Connected, enumLocalLangToB1Language.pt_PT, "Aún no se ha conectado a la empresa");
            Add(STR_Not_Connected, enumLocalLangToB1Language.cs_CZ, "Nejste připojeni k podniku");
            Add(STR_Not_Connected, enumLocalLangToB1Language.sk_SK, "Ešte nie ste spojený s firmou");
            Add(STR_Not_Connected, enumLocalLangToB1Language.ko_KR, "아직 회사에 연결되어 있지 않습니다.");
            Add(STR_Not_Connected, enumLocalLangToB1Language.pt_BR, "Você ainda não está conectado à empresa");
            Add(STR_Not_Connected, enumLocalLangToB1Language.ja_JP, "会社に接続されていません");
            Add(STR_Not_Connected, enumLocalLangToB1Language.zh_TW, "您尚未連接至公司");
            
            // Id 28. The texts differ in length and wording between locales. LoadString returns
            // whichever single entry the current row holds, without combining it with the en_US
            // text.
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.he_IL, "בדוק אם שם המשתמש והסיסמה בתוקף");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 28.
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.en_US, "Check user name and password are valid");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.en_GB, "Check user name and password are valid");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.pl_PL, "Sprawdź, czy nazwa użytkownika i hasło są prawidłowe");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.en_SG, "Check user name and password are valid");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.de_DE, "Prüfen Sie die Gültigkeit von Benutzername und Passwort");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.no_NO, "Kontroller, at brugernavn og password er gyldige");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.nb_NO, "Kontroller at brukernavn og passord er gyldige");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.it_IT, "Verificare che nome utente e password siano validi");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.hu_HU, "Ellenőrizze, hogy érvényes-e a név és a jelszó");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.zh_CN, "检查用户名及密码是否有效");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.nl_NL, "Controleer of gebruikersnaam en password geldig zijn");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.fi_FI_rev, "Tarkista, että käyttäjänimi ja salasana ovat oikein");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.el_GR, "Ελεγχος εγκυρότητας ονόματος χρήστη και κωδ.πρόσβασης");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.es_ES, "Verificar se nome e palavra-passe de utilizador são válidos");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.sv_SE, "Kontrollera att användarnamn och lösenord är giltiga");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.fr_FR, "Vérifiez la validité du nom d'utilisateur et du mot de passe");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.ru_RU, "Verifique que nombre de usuario y clave de acceso sean válidas");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.ru_RU_rev, "Проверить действительность имя пользователя и пароль");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.pt_PT, "Verifique que nombre de usuario y clave de acceso sean válidas");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.cs_CZ, "Kontrola platnosti uživatelského jména a hesla");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.sk_SK, "Skontrolujte, či je platné meno používateľa a heslo");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.ko_KR, "사용자 이름 및 비밀번호가 올바른지 확인하십시오.");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.pt_BR, "Verificar se o nome de usuário e a senha são válidos");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.ja_JP, "ユーザ名およびパスワードが有効かチェックしてください");
            Add(STR_Ensure_Password_Correct, enumLocalLangToB1Language.zh_TW, "檢查使用者名稱和密碼是否有效");
            
            // Id 29. With nb-NO current, LoadString(29) returns the nb_NO entry of this group
            // exactly as stored.
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.he_IL, "ציין מסד נתוני חברות");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 29.
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.en_US, "Specify a company database");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.en_GB, "Specify a company database");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.pl_PL, "Wybierz bazę danych firmy");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.en_SG, "Specify a company database");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.de_DE, "Geben Sie eine Firmendatenbank an");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.no_NO, "Angiv en firmadatabase");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.nb_NO, "Oppgi en firmadatanase");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.it_IT, "Specificare un database aziendale");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.hu_HU, "Adjon meg cégadatbázist");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.zh_CN, "指定公司数据库");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.nl_NL, "Bedrijfsdatabase opgeven");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.fi_FI_rev, "Määritä yritystietokanta");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.el_GR, "Καθορισμός βάσης δεδομένων εταιρίας");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.es_ES, "Indicar uma base de dados de empresa");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.sv_SE, "Ange en företagsdatabas");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.fr_FR, "Spécifiez une base de données d'entreprise");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.ru_RU, "Especifique una base de datos de la firma");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.ru_RU_rev, "Специфицируйте базу данных компании");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.pt_PT, "Especifique una base de datos de la sociedad");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.cs_CZ, "Zadat databázi podniku");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.sk_SK, "Zadajte firemnú databázu");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.ko_KR, "회사 데이터베이스를 지정하십시오.");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.pt_BR, "Especificar um banco de dados da empresa");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.ja_JP, "会社データベースを指定してください");
            Add(STR_Choose_CompanyDB, enumLocalLangToB1Language.zh_TW, "指定公司資料庫");
            
            // Id 30. Several texts contain a semicolon or a full stop in the middle. They are
            // returned as a single string, and this class does not split them.
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.he_IL, "שם הפרישה שציינת כבר קיים; הזן שם חדש");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 30.
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.en_US, "Specified layout name already exists; enter different name");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.en_GB, "Specified layout name already exists; enter different name");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.pl_PL, "Układ o podanej nazwie już istnieje; wprowadź inną nazwę");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.en_SG, "Specified layout name already exists; enter different name");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.de_DE, "Angegebener Layoutname bereits vorhanden; geben Sie einen anderen Namen an");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.no_NO, "Angivet layoutnavn findes allerede; indtast et andet navn");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.nb_NO, "Oppgitt oppsettnavn finnes allerede, oppgi et annet navn");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.it_IT, "Nome layout specificato già esistente; inserire un nome diverso");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.hu_HU, "A megadott elrendezésnév már létezik; adjon meg másik nevet");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.zh_CN, "已存在指定的格式名称；请输入其他名称");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.nl_NL, "Opgegeven lay-outnaam bestaat reeds; andere naam invoeren");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.fi_FI_rev, "Määritetty asettelun nimi on jo olemassa. Syötä toinen nimi");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.el_GR, "Το προσδιορισμ.όνομα διάταξης υπάρχει ήδη. Καταχωρίστε ένα άλλο όνομα");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.es_ES, "Nome de esquema indicado já existe; entrar um nome diferente");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.sv_SE, "Angivet layoutnamn finns redan - ange ett annat namn");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.fr_FR, "Le nom de mise en forme spécifié existe déjà. Entrez un autre nom.");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.ru_RU, "El nombre de layout especificado ya existe; introduzca un nombre diferente");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.ru_RU_rev, "Заданное имя формата уже существует; введите другое имя");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.pt_PT, "El nombre de layout especificado ya existe; introduzca un nombre diferente");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.cs_CZ, "Zadaný název layoutu již existuje; vložte jiný název");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.sk_SK, "Zadaný názov layoutu už existuje; zadajte iný názov");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.ko_KR, "지정된 레이아웃 이름은 이미 존재합니다. 다른 이름을 입력하십시오.");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.pt_BR, "O nome de layout especificado já existe; inserir um nome diferente");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.ja_JP, "指定したレイアウト名はすでに存在します 別の名前を入力してください");
            Add(STR_Layout_Name_Exists, enumLocalLangToB1Language.zh_TW, "指定的配置名稱已存在；請輸入不同的名稱");
            
            // Id 31. Each entry is stored independently, so two locales may hold the same text
            // without affecting each other's rows.
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.he_IL, "ציין שם פרישה");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 31.
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.en_US, "Specify a layout name");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.en_GB, "Specify a layout name");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.pl_PL, "Podaj nazwę układu");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.en_SG, "Specify a layout name");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.de_DE, "Geben Sie einen Layoutnamen an");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.no_NO, "Angiv layoutnavn");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.nb_NO, "Oppgi et oppsettnavn");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.it_IT, "Specificare un nome layout");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.hu_HU, "Adja meg az elrendezés nevét");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.zh_CN, "指定格式名称");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.nl_NL, "Lay-outnaam opgeven");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.fi_FI_rev, "Määritä asettelun nimi");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.el_GR, "Καθορισμός ονόματος διάταξης");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.es_ES, "Indicar um nome de esquema");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.sv_SE, "Ange ett layoutnamn");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.fr_FR, "Spécifiez un nom de mise en forme");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.ru_RU, "Especifique un nombre de layout");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.ru_RU_rev, "Специфицируйте имя формата");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.pt_PT, "Especifique una base de datos de la firma");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.cs_CZ, "Zadat název layoutu");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.sk_SK, "Zadajte názov layoutu");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.ko_KR, "레이아웃 이름을 지정하십시오.");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.pt_BR, "Especificar um nome de layout");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.ja_JP, "レイアウト名を指定してください");
            Add(STR_Specify_Layout_Name, enumLocalLangToB1Language.zh_TW, "指定配置名稱");
            
            // Id 32. Several locales store "Layout" as their own text. That is not the
            // placeholder, so those locales never reach the fallback for this id.
            Add(STR_Layout, enumLocalLangToB1Language.he_IL, "פריסה");
            Add(STR_Layout, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 32.
            Add(STR_Layout, enumLocalLangToB1Language.en_US, "Layout");
            Add(STR_Layout, enumLocalLangToB1Language.en_GB, "Layout");
            Add(STR_Layout, enumLocalLangToB1Language.pl_PL, "Układ");
            Add(STR_Layout, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Layout, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Layout, enumLocalLangToB1Language.en_SG, "Layout");
            Add(STR_Layout, enumLocalLangToB1Language.de_DE, "Layout");
            Add(STR_Layout, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Layout, enumLocalLangToB1Language.no_NO, "Layout");
            Add(STR_Layout, enumLocalLangToB1Language.nb_NO, "Oppsett");
            Add(STR_Layout, enumLocalLangToB1Language.it_IT, "Layout");
            Add(STR_Layout, enumLocalLangToB1Language.hu_HU, "Elrendezés");
            Add(STR_Layout, enumLocalLangToB1Language.zh_CN, "格式");
            Add(STR_Layout, enumLocalLangToB1Language.nl_NL, "Layout");
            Add(STR_Layout, enumLocalLangToB1Language.fi_FI_rev, "Asettelu");
            Add(STR_Layout, enumLocalLangToB1Language.el_GR, "Διάταξη");
            Add(STR_Layout, enumLocalLangToB1Language.es_ES, "Esquema");
            Add(STR_Layout, enumLocalLangToB1Language.sv_SE, "Layout");
            Add(STR_Layout, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Layout, enumLocalLangToB1Language.fr_FR, "MeF");
            Add(STR_Layout, enumLocalLangToB1Language.ru_RU, "Layout");
            Add(STR_Layout, enumLocalLangToB1Language.ru_RU_rev, "Формат");
            Add(STR_Layout, enumLocalLangToB1Language.pt_PT, "Layout");
            Add(STR_Layout, enumLocalLangToB1Language.cs_CZ, "Layout");
            Add(STR_Layout, enumLocalLangToB1Language.sk_SK, "Layout");
            Add(STR_Layout, enumLocalLangToB1Language.ko_KR, "레이아웃");
            Add(STR_Layout, enumLocalLangToB1Language.pt_BR, "Layout");
            Add(STR_Layout, enumLocalLangToB1Language.ja_JP, "レイアウト");
            Add(STR_Layout, enumLocalLangToB1Language.zh_TW, "配置");
            
            // Id 33. With fr-FR current, LoadString(33) returns "Etat". With bg-BG current it
            // returns the en_US "Report".
            Add(STR_Report, enumLocalLangToB1Language.he_IL, "דוח");
            Add(STR_Report, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 33.
            Add(STR_Report, enumLocalLangToB1Language.en_US, "Report");
            Add(STR_Report, enumLocalLangToB1Language.en_GB, "Report");
            Add(STR_Report, enumLocalLangToB1Language.pl_PL, "Raport");
            Add(STR_Report, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Report, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Report, enumLocalLangToB1Language.en_SG, "Report");
            Add(STR_Report, enumLocalLangToB1Language.de_DE, "Bericht");
            Add(STR_Report, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Report, enumLocalLangToB1Language.no_NO, "Rapport");
            Add(STR_Report, enumLocalLangToB1Language.nb_NO, "Rapport");
            Add(STR_Report, enumLocalLangToB1Language.it_IT, "Report");
            Add(STR_Report, enumLocalLangToB1Language.hu_HU, "Beszámoló");
            Add(STR_Report, enumLocalLangToB1Language.zh_CN, "报表");
            Add(STR_Report, enumLocalLangToB1Language.nl_NL, "Verslag");
            Add(STR_Report, enumLocalLangToB1Language.fi_FI_rev, "Raportti");
            Add(STR_Report, enumLocalLangToB1Language.el_GR, "Αναφορά");
            Add(STR_Report, enumLocalLangToB1Language.es_ES, "Relatório");
            Add(STR_Report, enumLocalLangToB1Language.sv_SE, "Rapport");
            Add(STR_Report, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Report, enumLocalLangToB1Language.fr_FR, "Etat");
            Add(STR_Report, enumLocalLangToB1Language.ru_RU, "Informe");
            Add(STR_Report, enumLocalLangToB1Language.ru_RU_rev, "Отчет");
            Add(STR_Report, enumLocalLangToB1Language.pt_PT, "Informe");
            Add(STR_Report, enumLocalLangToB1Language.cs_CZ, "Výkaz");
            Add(STR_Report, enumLocalLangToB1Language.sk_SK, "Výkaz");
            Add(STR_Report, enumLocalLangToB1Language.ko_KR, "리포트");
            Add(STR_Report, enumLocalLangToB1Language.pt_BR, "Relatório");
            Add(STR_Report, enumLocalLangToB1Language.ja_JP, "レポート");
            Add(STR_Report, enumLocalLangToB1Language.zh_TW, "報表");
            
            Add(STR_Find, enumLocalLangToB1Language.he_IL, "מצא\u00A0את");
            Add(STR_Find, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 34.
            Add(STR_Find, enumLocalLangToB1Language.en_US, "Find");
            Add(STR_Find, enumLocalLangToB1Language.en_GB, "Find");
            Add(STR_Find, enumLocalLangToB1Language.pl_PL, "Szukaj");
            Add(STR_Find, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Find, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Find, enumLocalLangToB1Language.en_SG, "Find");
            Add(STR_Find, enumLocalLangToB1Language.de_DE, "Suchen");
            Add(STR_Find, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Find, enumLocalLangToB1Language.no_NO, "Søg");
            Add(STR_Find, enumLocalLangToB1Language.nb_NO, "Søk");
            Add(STR_Find, enumLocalLangToB1Language.it_IT, "Cercare");
            Add(STR_Find, enumLocalLangToB1Language.hu_HU, "Keresés");
            Add(STR_Find, enumLocalLangToB1Language.zh_CN, "查找");
            Add(STR_Find, enumLocalLangToB1Language.nl_NL, "Zoeken");
            Add(STR_Find, enumLocalLangToB1Language.fi_FI_rev, "Hae");
            Add(STR_Find, enumLocalLangToB1Language.el_GR, "Εύρεση");
            Add(STR_Find, enumLocalLangToB1Language.es_ES, "Procurar");
            Add(STR_Find, enumLocalLangToB1Language.sv_SE, "Sök");
            Add(STR_Find, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Find, enumLocalLangToB1Language.fr_FR, "Rechercher");
            Add(STR_Find, enumLocalLangToB1Language.ru_RU, "Buscar");
            Add(STR_Find, enumLocalLangToB1Language.ru_RU_rev, "Найти");
            Add(STR_Find, enumLocalLangToB1Language.pt_PT, "Buscar");
            Add(STR_Find, enumLocalLangToB1Language.cs_CZ, "Hledání");
            Add(STR_Find, enumLocalLangToB1Language.sk_SK, "Hľadanie");
            Add(STR_Find, enumLocalLangToB1Language.ko_KR, "찾기");
            Add(STR_Find, enumLocalLangToB1Language.pt_BR, "Procurar");
            Add(STR_Find, enumLocalLangToB1Language.ja_JP, "検索");
            Add(STR_Find, enumLocalLangToB1Language.zh_TW, "尋找");
            
            // Id 35. After ChangeLanguage("ja-JP"), LoadString(35) returns the ja_JP entry of this
            // group. After ChangeLanguage("ja-jp") nothing changes, because the key lookup is
            // case-sensitive.
            Add(STR_SelectType, enumLocalLangToB1Language.he_IL, "בחר סוג");
            Add(STR_SelectType, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 35.
            Add(STR_SelectType, enumLocalLangToB1Language.en_US, "Select Type");
            Add(STR_SelectType, enumLocalLangToB1Language.en_GB, "Select Type");
            Add(STR_SelectType, enumLocalLangToB1Language.pl_PL, "Wybierz typ");
            Add(STR_SelectType, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_SelectType, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_SelectType, enumLocalLangToB1Language.en_SG, "Select Type");
            Add(STR_SelectType, enumLocalLangToB1Language.de_DE, "Typ auswählen");
            Add(STR_SelectType, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_SelectType, enumLocalLangToB1Language.no_NO, "Selekter type");
            Add(STR_SelectType, enumLocalLangToB1Language.nb_NO, "Velg type");
            Add(STR_SelectType, enumLocalLangToB1Language.it_IT, "Selezionare tipo");
            Add(STR_SelectType, enumLocalLangToB1Language.hu_HU, "Válasszon típust");
            Add(STR_SelectType, enumLocalLangToB1Language.zh_CN, "选择类型");
            Add(STR_SelectType, enumLocalLangToB1Language.nl_NL, "Type selecteren");
            Add(STR_SelectType, enumLocalLangToB1Language.fi_FI_rev, "Valitse tyyppi");
            Add(STR_SelectType, enumLocalLangToB1Language.el_GR, "Επιλογή Τύπου");
            Add(STR_SelectType, enumLocalLangToB1Language.es_ES, "Seleccionar tipo");
            Add(STR_SelectType, enumLocalLangToB1Language.sv_SE, "Välj typ");
            Add(STR_SelectType, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_SelectType, enumLocalLangToB1Language.fr_FR, "Sélectionner type");
            Add(STR_SelectType, enumLocalLangToB1Language.ru_RU, "Seleccione un tipo");
            Add(STR_SelectType, enumLocalLangToB1Language.ru_RU_rev, "Выбрать тип");
            Add(STR_SelectType, enumLocalLangToB1Language.pt_PT, "Seleccione un tipo");
            Add(STR_SelectType, enumLocalLangToB1Language.cs_CZ, "Vybrat druh");
            Add(STR_SelectType, enumLocalLangToB1Language.sk_SK, "Vyberte typ");
            Add(STR_SelectType, enumLocalLangToB1Language.ko_KR, "유형 선택");
            Add(STR_SelectType, enumLocalLangToB1Language.pt_BR, "Selecionar o tipo");
            Add(STR_SelectType, enumLocalLangToB1Language.ja_JP, "タイプ選択");
            Add(STR_SelectType, enumLocalLangToB1Language.zh_TW, "選擇類型");

            // Id 36. en_SG stores "Licence Server" while en_US stores "License Server".
            // Placeholder-only locales get the en_US spelling, because the fallback always reads
            // the en_US row.
            Add(STR_LicenseServer, enumLocalLangToB1Language.he_IL, "שרת רשיונות");
            Add(STR_LicenseServer, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 36.
            Add(STR_LicenseServer, enumLocalLangToB1Language.en_US, "License Server");
            Add(STR_LicenseServer, enumLocalLangToB1Language.en_GB, "License Server");
            Add(STR_LicenseServer, enumLocalLangToB1Language.pl_PL, "Serwer licencji");
            Add(STR_LicenseServer, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_LicenseServer, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_LicenseServer, enumLocalLangToB1Language.en_SG, "Licence Server");
            Add(STR_LicenseServer, enumLocalLangToB1Language.de_DE, "Lizenzserver");
            Add(STR_LicenseServer, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_LicenseServer, enumLocalLangToB1Language.no_NO, "Licensserver");
            Add(STR_LicenseServer, enumLocalLangToB1Language.nb_NO, "Lisensserver");
            Add(STR_LicenseServer, enumLocalLangToB1Language.it_IT, "Server di licenza");
            Add(STR_LicenseServer, enumLocalLangToB1Language.hu_HU, "Licencszerver");
            Add(STR_LicenseServer, enumLocalLangToB1Language.zh_CN, "许可证服务器");
            Add(STR_LicenseServer, enumLocalLangToB1Language.nl_NL, "Licentieserver");
            Add(STR_LicenseServer, enumLocalLangToB1Language.fi_FI_rev, "Lisenssipalvelin");
            Add(STR_LicenseServer, enumLocalLangToB1Language.el_GR, "Εξυπηρετητής Αδειας Χρήσης");
            Add(STR_LicenseServer, enumLocalLangToB1Language.es_ES, "Servidor de licença");
            Add(STR_LicenseServer, enumLocalLangToB1Language.sv_SE, "Licensserver");
            Add(STR_LicenseServer, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_LicenseServer, enumLocalLangToB1Language.fr_FR, "Serveur de licences");
            Add(STR_LicenseServer, enumLocalLangToB1Language.ru_RU, "Servidor de licencias");
            Add(STR_LicenseServer, enumLocalLangToB1Language.ru_RU_rev, "Сервер лицензий");
            Add(STR_LicenseServer, enumLocalLangToB1Language.pt_PT, "Servidor de licencias");
            Add(STR_LicenseServer, enumLocalLangToB1Language.cs_CZ, "Licenční server");
            Add(STR_LicenseServer, enumLocalLangToB1Language.sk_SK, "Licenčný server");
            Add(STR_LicenseServer, enumLocalLangToB1Language.ko_KR, "라이센스 서버");
            Add(STR_LicenseServer, enumLocalLangToB1Language.pt_BR, "Servidor de licença:");
            Add(STR_LicenseServer, enumLocalLangToB1Language.ja_JP, "ライセンスサーバ");
            Add(STR_LicenseServer, enumLocalLangToB1Language.zh_TW, "授權伺服器");

            
            // Id 37. Placeholder-only locales receive "Database User ID" from the en_US entry
            // below.
            Add(STR_DB_User_Name, enumLocalLangToB1Language.he_IL, "קוד משתמש");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 37.
            Add(STR_DB_User_Name, enumLocalLangToB1Language.en_US, "Database User ID");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.en_GB, "Database User ID");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.pl_PL, "ID użytkownika  b. danych");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_DB_User_Name, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_DB_User_Name, enumLocalLangToB1Language.en_SG, "Database User ID");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.de_DE, "Datenbankbenutzerkennung");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_DB_User_Name, enumLocalLangToB1Language.no_NO, "Databasebruger-ID");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.nb_NO, "Databasebruker-ID");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.it_IT, "ID utente database");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.hu_HU, "Adatbázis-felhasználóazonosító");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.zh_CN, "数据库用户 ID");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.nl_NL, "Gebruikersnaam database");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.fi_FI_rev, "Tietokannan käyttäjätunnus");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.el_GR, "ID Χρήστη Βάσης Δεδομ.");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.es_ES, "ID utilizador base dados");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.sv_SE, "Användar-ID för databas");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_DB_User_Name, enumLocalLangToB1Language.fr_FR, "ID utilisateur base de données");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.ru_RU, "ID usuario base de datos");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.ru_RU_rev, "Ид. пользователя базы данных");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.pt_PT, "ID usuario de base datos");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.cs_CZ, "ID uživatele databáze");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.sk_SK, "ID používateľa databázy");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.ko_KR, "데이터베이스 사용자 ID");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.pt_BR, "ID usuário banco de dados");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.ja_JP, "データベースユーザ ID");
            Add(STR_DB_User_Name, enumLocalLangToB1Language.zh_TW, "資料庫使用者 ID");

            
            // Id 38. With pl-PL current, LoadString(38) returns the pl_PL entry. With es-AR
            // current it returns "Database Password".
            Add(STR_DB_Password, enumLocalLangToB1Language.he_IL, "סיסמת מסד נתונים");
            Add(STR_DB_Password, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 38.
            Add(STR_DB_Password, enumLocalLangToB1Language.en_US, "Database Password");
            Add(STR_DB_Password, enumLocalLangToB1Language.en_GB, "Database Password");
            Add(STR_DB_Password, enumLocalLangToB1Language.pl_PL, "Hasło bazy danych");
            Add(STR_DB_Password, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_DB_Password, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_DB_Password, enumLocalLangToB1Language.en_SG, "Database Password");
            Add(STR_DB_Password, enumLocalLangToB1Language.de_DE, "Datenbankpasswort");
            Add(STR_DB_Password, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_DB_Password, enumLocalLangToB1Language.no_NO, "Databasepassword");
            Add(STR_DB_Password, enumLocalLangToB1Language.nb_NO, "Databasepassord");
            Add(STR_DB_Password, enumLocalLangToB1Language.it_IT, "Password DB");
            Add(STR_DB_Password, enumLocalLangToB1Language.hu_HU, "Adatbázisjelszó");
            Add(STR_DB_Password, enumLocalLangToB1Language.zh_CN, "数据库口令");
            Add(STR_DB_Password, enumLocalLangToB1Language.nl_NL, "Password database");
            Add(STR_DB_Password, enumLocalLangToB1Language.fi_FI_rev, "Tietokannan salasana");
            Add(STR_DB_Password, enumLocalLangToB1Language.el_GR, "Κωδικός Πρόσβασης Βάσης Δεδομένων");
            Add(STR_DB_Password, enumLocalLangToB1Language.es_ES, "Palavra-passe base dados");
            Add(STR_DB_Password, enumLocalLangToB1Language.sv_SE, "Databaslösenord");
            Add(STR_DB_Password, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_DB_Password, enumLocalLangToB1Language.fr_FR, "Mot de passe de la base de données");
            Add(STR_DB_Password, enumLocalLangToB1Language.ru_RU, "Clave acceso base de datos");
            Add(STR_DB_Password, enumLocalLangToB1Language.ru_RU_rev, "Пароль БД");
            Add(STR_DB_Password, enumLocalLangToB1Language.pt_PT, "Clave acceso de base datos");
            Add(STR_DB_Password, enumLocalLangToB1Language.cs_CZ, "Databázové heslo");
            Add(STR_DB_Password, enumLocalLangToB1Language.sk_SK, "Heslo databázy");
            Add(STR_DB_Password, enumLocalLangToB1Language.ko_KR, "데이터베이스 비밀번호");
            Add(STR_DB_Password, enumLocalLangToB1Language.pt_BR, "Senha banco de dados");
            Add(STR_DB_Password, enumLocalLangToB1Language.ja_JP, "データベースパスワード");
            Add(STR_DB_Password, enumLocalLangToB1Language.zh_TW, "資料庫密碼");
            
            // Id 39, with the constant name as declared. Many texts here contain single quotes
            // inside the C# literal. Those need no escaping in a double-quoted string, but a
            // double quote added to any of them would need one.
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.he_IL, "המשתמש בשם 'System' אינו מורשה לבצע פעולה זו");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 39.
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.en_US, "User with name 'System' is not allowed to do this operation");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.en_GB, "User with name 'System' is not allowed to do this operation");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.pl_PL, "Użytkownik o nazwie 'System' nie ma uprawnień do wykonania tej operacji");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.en_SG, "User with name 'System' is not allowed to do this operation");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.de_DE, "Benutzer mit Namen 'System' darf diese Operation nicht ausführen");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.no_NO, "Bruger med navn 'system' har ikke autorisation til at udføre denne operation");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.nb_NO, "Bruker med navnet 'System' har ikke autorisasjon til å utføre denne operasjonen");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.it_IT, "L'utente con nome 'System' non è autorizzato a eseguire questa operazione");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.hu_HU, "A 'Rendszer' nevű felhasználó nem hajthatja végre ezt a műveletet");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.zh_CN, "不允许名称为‘System’的用户进行此操作");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.nl_NL, "Gebruiker met naam Systeem mag deze operatie niet uitvoeren");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.fi_FI_rev, "'Järjestelmä'-nimisellä käyttäjällä ei ole oikeutta suorittaa toimintoa");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.el_GR, "Χρήστης με όνομα 'Σύστημα' δεν επιτρέπεται για εκτελ.αυτή τη λειτουργία");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.es_ES, "Utilizar com o nome 'System' não pode realizar esta operação");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.sv_SE, "Användare med namnet 'System' får ej utföra denna operation");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.fr_FR, "L'utilisateur avec le nom 'System' n'est pas autorisé pour effectuer cette opération");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.ru_RU, "No se permite el usuario con el nombre 'System' no se permite para realizar esta operación");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.ru_RU_rev, "У пользователеля с именем 'Система' нет полномочий на эту операцию");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.pt_PT, "No se permite el usuario con el nombre 'System' no se permite para realizar esta operación");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.cs_CZ, "Uživatel se jménem 'Systém' nemá dovoleno provádět tuto operaci.");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.sk_SK, "Používateľ s menom 'Systém' nesmie vykonávať túto operáciu");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.ko_KR, "사용자 '시스템'은 이 작업을 수행할 수 없습니다.");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.pt_BR, "Usuário com nome 'Sistema' sem permissão para executar esta operação");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.ja_JP, "名称 'System' のユーザはこの処理を行うことができません");
            Add(STR_System_Uer_Save_Error, enumLocalLangToB1Language.zh_TW, "名為 'System' 的使用者不可執行此作業");
            
            // Id 40, also read through the PermissionException alias. The five placeholder-only
            // locales resolve it to the en_US entry below.
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.he_IL, "למשתמש הנוכחי אין הרשאה לפעולה זו");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 40.
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.en_US, "Current user has no permission for this operation");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.en_GB, "Current user has no permission for this operation");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.pl_PL, "Bieżący użytkownik nie ma uprawnień do tej operacji");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.en_SG, "Current user has no permission for this operation");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.de_DE, "Der aktuelle Benutzer hat keine Berechtigung für diese Operation");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.no_NO, "Aktuel bruger har ingen autorisation til denne operation");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.nb_NO, "Aktuell bruker har ikke autorisasjon for denne operasjonen");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.it_IT, "L'utente corrente non dispone dell'autorizzazione per questa operazione");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.hu_HU, "Az aktuális felhasználónak nincs engedélye ehhez a művelethez");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.zh_CN, "不允许当前用户进行此操作");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.nl_NL, "Huidige gebruiker is niet bevoegd voor deze operatie");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.fi_FI_rev, "Nykyisellä käyttäjällä ei ole oikeutta toimintoon");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.el_GR, "Ο τρέχων χρήστης δεν έχει άδεια για αυτή τη λειτουργία");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.es_ES, "Utilizador actual não tem permissão para esta operação");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.sv_SE, "Aktuell användare saknar behörighet för denna operation");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.fr_FR, "L'utilisateur actuel n'a aucune autorisation pour cette opération");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.ru_RU, "El usuario actual no tiene permiso para realizar esta operación.");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.ru_RU_rev, "У актуального пользователя нет полномочий на данную операцию");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.pt_PT, "El usuario actual no tiene permiso para realizar esta operación.");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.cs_CZ, "Stávající uživatel nemá povolení pro tuto operaci");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.sk_SK, "Aktuálny používateľ nemá oprávnenie pre túto operáciu");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.ko_KR, "현재 사용자는 이 작업에 대한 권한이 없습니다.");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.pt_BR, "Usuário atual sem autorização para essa operação");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.ja_JP, "現在のユーザにはこの操作に対する権限がありません");
            Add(STR_ERR_NO_AUTHORIZATION, enumLocalLangToB1Language.zh_TW, "目前的使用者不可執行此作業");
            
            // Id 41, also read through the UnkownException alias. With ro-RO current,
            // LoadString(UnkownException) returns "Unknown error occured".
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.he_IL, "חלה שגיאה לא מוכרת");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 41.
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.en_US, "Unknown error occured");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.en_GB, "Unknown error occured");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.pl_PL, "Wystąpił nieznany błąd");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.en_SG, "Unknown error occured");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.de_DE, "Unbekannter Fehler aufgetreten");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.no_NO, "Ukendt fejl opstået");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.nb_NO, "Ukjent feil oppsto");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.it_IT, "Si è verificato un errore sconosciuto");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.hu_HU, "Ismeretlen hiba lépett fel");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.zh_CN, "发生未知错误");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.nl_NL, "Onbekende fout opgetreden");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.fi_FI_rev, "On tapahtunut tuntematon virhe");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.el_GR, "Εμφανίστηκε άγνωστο σφάλμα");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.es_ES, "Ocorreu um erro desconhecido");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.sv_SE, "Okänt fel har uppstått");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.fr_FR, "Erreur inconnue survenue");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.ru_RU, "Se produjo un error desconocido");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.ru_RU_rev, "Обнаружена неизвестная ошибка");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.pt_PT, "Se produjo un error desconocido");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.cs_CZ, "Vyskytla se neznámá chyba");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.sk_SK, "Vyskytla sa neznáma chyba");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.ko_KR, "알 수 없는 오류가 발생했습니다.");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.pt_BR, "Ocorreu erro desconhecido");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.ja_JP, "エラーが発生しました");
            Add(STR_ERR_UNKNOWN_ERROR, enumLocalLangToB1Language.zh_TW, "發生不明錯誤");
            
            // Id 42. Its texts sit beside those of id 6 in meaning but in a separate column of
            // m_strings. Changing one id's texts never affects the other.
            Add(STR_Existing_Reports, enumLocalLangToB1Language.he_IL, "דוחות קיימים");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 42.
            Add(STR_Existing_Reports, enumLocalLangToB1Language.en_US, "Existing Reports");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.en_GB, "Existing Reports");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.pl_PL, "Istniejące raporty");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Existing_Reports, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Existing_Reports, enumLocalLangToB1Language.en_SG, "Existing Reports");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.de_DE, "Vorhandene Berichte");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Existing_Reports, enumLocalLangToB1Language.no_NO, "Eksisterende rapporter");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.nb_NO, "Eksisterende rapporter");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.it_IT, "Report esistenti");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.hu_HU, "Létező beszámolók");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.zh_CN, "现有报表");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.nl_NL, "Bestaande rapporten");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.fi_FI_rev, "Olemassa olevat raportit");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.el_GR, "Υπάρχουσες Αναφορές");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.es_ES, "Relatórios existentes");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.sv_SE, "Befintliga rapporter");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Existing_Reports, enumLocalLangToB1Language.fr_FR, "États existants");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.ru_RU, "Informes existentes");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.ru_RU_rev, "Существующие отчеты");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.pt_PT, "Informes existentes");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.cs_CZ, "Existující výkazy");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.sk_SK, "Existujúce výkazy");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.ko_KR, "기존 리포트");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.pt_BR, "Relatórios existentes");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.ja_JP, "既存のレポート");
            Add(STR_Existing_Reports, enumLocalLangToB1Language.zh_TW, "現有報表");
            
            // Id 43. Entries are returned verbatim, so a caller that needs to insert a name into
            // the message has to build the combined text itself.
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.he_IL, "שם לא חוקי של דוח או פריסה");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 43.
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.en_US, "Invalid name of report or layout");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.en_GB, "Invalid name of report or layout");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.pl_PL, "Niepoprawna nazwa raportu lub układu");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.en_SG, "Invalid name of report or layout");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.de_DE, "Ungültiger Berichts- oder Layoutname");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.no_NO, "Ugyldigt navn på rapport eller layout");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.nb_NO, "Ugyldig navn på rapport eller oppsett");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.it_IT, "Nome del report o del layout non valido");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.hu_HU, "Beszámoló vagy formátum érvénytelen neve");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.zh_CN, "报表或布局名称无效");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.nl_NL, "Ongeldige naam van rapport of lay-out");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.fi_FI_rev, "Virheellinen raportin tai asettelun nimi");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.el_GR, "Aκυρο όνομα αναφοράς ή διάταξης");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.es_ES, "Nome inválido de relatório ou esquema");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.sv_SE, "Ogiltigt namn på rapport eller layout");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.fr_FR, "Nom d'état ou de mise en forme non valide");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.ru_RU, "Nombre de informe o layout no válido");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.ru_RU_rev, "Недейств. имя отчета или формата");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.pt_PT, "Nombre de informe o layout no válido");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.cs_CZ, "Neplatný název výkazu nebo layoutu");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.sk_SK, "Neplatný názov výkazu alebo layoutu");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.ko_KR, "리포트 또는 레이아웃의 이름이 잘못되었습니다");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.pt_BR, "Nome inválido do relatório ou layout");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.ja_JP, "レポートまたはレイアウトの名称が無効です");
            Add(STR_Invalid_Report_Name, enumLocalLangToB1Language.zh_TW, "報表或配置的無效名稱");
            
            // Id 44, alias ModifyTranslation. With bg-BG current, LoadString(ModifyTranslation)
            // returns "Translate..." from the en_US entry.
            Add(STR_Translate, enumLocalLangToB1Language.he_IL, "תרגם...");
            Add(STR_Translate, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // en_US text for id 44.
            Add(STR_Translate, enumLocalLangToB1Language.en_US, "Translate...");
            Add(STR_Translate, enumLocalLangToB1Language.en_GB, "Translate...");
            Add(STR_Translate, enumLocalLangToB1Language.pl_PL, "Przetłumacz...");
            Add(STR_Translate, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Translate, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Translate, enumLocalLangToB1Language.en_SG, "Translate...");
            Add(STR_Translate, enumLocalLangToB1Language.de_DE, "Übersetzen...");
            Add(STR_Translate, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Translate, enumLocalLangToB1Language.no_NO, "Oversæt...");
            Add(STR_Translate, enumLocalLangToB1Language.nb_NO, "Oversett...");
            Add(STR_Translate, enumLocalLangToB1Language.it_IT, "Tradurre...");
            Add(STR_Translate, enumLocalLangToB1Language.hu_HU, "Fordítás...");
            Add(STR_Translate, enumLocalLangToB1Language.zh_CN, "转换...");
            Add(STR_Translate, enumLocalLangToB1Language.nl_NL, "Vertalen...");
            Add(STR_Translate, enumLocalLangToB1Language.fi_FI_rev, "Käännä...");
            Add(STR_Translate, enumLocalLangToB1Language.el_GR, "Μετάφραση...");
            Add(STR_Translate, enumLocalLangToB1Language.es_ES, "Traduzir...");
            Add(STR_Translate, enumLocalLangToB1Language.sv_SE, "Översätt...");
            Add(STR_Translate, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Translate, enumLocalLangToB1Language.fr_FR, "Traduire...");
            Add(STR_Translate, enumLocalLangToB1Language.ru_RU, "Traducir...");
            Add(STR_Translate, enumLocalLangToB1Language.ru_RU_rev, "Перевести...");
            Add(STR_Translate, enumLocalLangToB1Language.pt_PT, "Traducir...");
            Add(STR_Translate, enumLocalLangToB1Language.cs_CZ, "Překlad...");
            Add(STR_Translate, enumLocalLangToB1Language.sk_SK, "Preklad...");
            Add(STR_Translate, enumLocalLangToB1Language.ko_KR, "번역...");
            Add(STR_Translate, enumLocalLangToB1Language.pt_BR, "Traduzir...");
            Add(STR_Translate, enumLocalLangToB1Language.ja_JP, "翻訳...");
            Add(STR_Translate, enumLocalLangToB1Language.zh_TW, "翻譯...");

            // Id 45, alias ModifyTranslationDescription. Most locales carry their own text here,
            // so the fallback is reached only for the five placeholder-only locales.
            Add(STR_Translate_Description, enumLocalLangToB1Language.he_IL, "מתרגם את תוכן הדוח ב-SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // Fallback for id 45.
            Add(STR_Translate_Description, enumLocalLangToB1Language.en_US, "Translating the report content in SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.en_GB, "Translating the report content in SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.pl_PL, "Tłumaczenie zawartości raportu w SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Translate_Description, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Translate_Description, enumLocalLangToB1Language.en_SG, "Translating the report content in SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.de_DE, "Berichtsinhalt in SAP JalbeVio übersetzen");
            Add(STR_Translate_Description, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Translate_Description, enumLocalLangToB1Language.no_NO, "Oversætter rapportindhold i SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.nb_NO, "Oversetter rapportinnhold i SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.it_IT, "Traduzione del contenuto del report in SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.hu_HU, "Beszámolótartalom fordítása SAP JalbeVio rendszerben");
            Add(STR_Translate_Description, enumLocalLangToB1Language.zh_CN, "转换 SAP JalbeVio 中的报表内容");
            Add(STR_Translate_Description, enumLocalLangToB1Language.nl_NL, "Rapportinhoud wordt vertaald in SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.fi_FI_rev, "Käännetään raportin sisältö SAP Business Onessa");
            Add(STR_Translate_Description, enumLocalLangToB1Language.el_GR, "Μετάφραση περιεχομένου αναφοράς στο SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.es_ES, "A traduzir o conteúdo do relatório no SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.sv_SE, "Översätter rapportinnehåll i SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Translate_Description, enumLocalLangToB1Language.fr_FR, "Traduction du contenu de l'état dans SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.ru_RU, "Traduciendo el contenido del informe en SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.ru_RU_rev, "Перевод содержимого отчета в SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.pt_PT, "Traduciendo el contenido del informe en SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.cs_CZ, "Překlad obsahu výkazu v SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.sk_SK, "Preklad obsahu výkazu v SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.ko_KR, "SAP Business One에서 리포트 내용을 번역하고 있습니다");
            Add(STR_Translate_Description, enumLocalLangToB1Language.pt_BR, "Traduzindo o conteúdo do relatório no SAP JalbeVio");
            Add(STR_Translate_Description, enumLocalLangToB1Language.ja_JP, "SAP JalbeVio でレポートのコンテンツを翻訳中です");
            Add(STR_Translate_Description, enumLocalLangToB1Language.zh_TW, "正在翻譯 SAP JalbeVio 中的報表內容");

            // Id 46, the last id and the one LAST_STRING_NUMBER is defined from. Only en_US has
            // real text here, and every other entry is the placeholder. After
            // ChangeLanguage("de-DE"), for example, LoadString(46) returns "Domain User Name".
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.he_IL, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.hr_HR, STR_NOT_TRANSLATED);
            // The only real entry for id 46. Every locale's lookup of this id either reads this
            // slot directly or reaches it through the fallback.
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.en_US, "Domain User Name");
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.en_GB, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.pl_PL, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.es_AR, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.ro_RO, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.en_SG, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.de_DE, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.fi_FI, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.no_NO, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.nb_NO, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.it_IT, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.hu_HU, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.zh_CN, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.nl_NL, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.fi_FI_rev, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.el_GR, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.es_ES, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.sv_SE, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.bg_BG, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.fr_FR, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.ru_RU, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.ru_RU_rev, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.pt_PT, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.cs_CZ, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.sk_SK, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.ko_KR, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.pt_BR, STR_NOT_TRANSLATED);
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.ja_JP, STR_NOT_TRANSLATED);
            // Last registration. After it returns, the constructor finishes and GetInstance stores
            // the fully populated table.
            Add(STR_Domain_User_Name, enumLocalLangToB1Language.zh_TW, STR_NOT_TRANSLATED);

        }

        #endregion
    }
}
