namespace BELLERIA.Data.Translation.Data
{
    /// <summary>
    /// Encapsulates the translation string entry.
    /// </summary>
    /// <threadsafety static="true" instance="false" />
    public class Languages
    {
        /// <summary>
        /// Language Code as per ISO Standard plus X for Unspecified
        /// </summary>
        public enum Code
        {
            /// <summary> Unspecified </summary>
            xxXX = 0, 
            /// <summary> Hebrew (Israel) </summary>
            heIL = 1, 
            /// <summary> English (United States) </summary>
            enUS = 2, 
            /// <summary> Polish (Poland) </summary>
            plPL = 3, 
            /// <summary> English (United Kingdom) </summary>
            enGB = 4, 
            /// <summary> German </summary>
            deDE = 5, 
            /// <summary> Danish (Denmark) </summary>
            daDK = 6, 
            /// <summary> Norwegian (Norway) </summary>
            noNO = 7, 
            /// <summary> Italian (Italy) </summary>
            itIT = 8,
            /// <summary> Hungarian (Hungary) </summary>
            huHU = 9, 
            /// <summary> Simplified Chinese (P.R.China) </summary>
            zhCN = 10, 
            /// <summary> Dutch (Netherlands) </summary>
            nlNL = 11, 
            /// <summary> Finnish (Finland) </summary>
            fiFI = 12, 
            /// <summary> Greek (Greece) </summary>
            elGR = 13,
            /// <summary> Portuguese </summary>
            ptPT = 14, 
            /// <summary> Swedish (Sweden) </summary>
            svSE = 15,
            /// <summary> French </summary>
            frFR = 16, 
            /// <summary> Spanish (Spain) </summary>
            esES = 17,
            /// <summary> Russian (Russia) </summary>
            ruRU = 18,
            /// <summary> Spanish (Latin America) </summary>
            esCO = 19,
            /// <summary> Czech (Czech) </summary>
            csCZ = 20,
            /// <summary> Slovak (Slovakia) </summary>
            skSK = 21,
            /// <summary> Korean (Korea) </summary>
            koKR = 22,
            /// <summary> Portugues (Brazil) </summary>
            ptBR = 23,
            /// <summary> Japanese (Japan) </summary>
            jaJP = 24,
            /// <summary> Turkish </summary>
            trTR = 25,
            /// <summary> Traditional Chinese </summary>
            zhTW = 26
        }

        /// <summary>
        /// The string array of names for language codes
        /// </summary>
        public static string[] Names = 
        {
            // XX
            "Base Language",
            // IL
            "Hebrew (Israel)",  
            // US
            "English (United States)", 
            // PL
            "Polish (Poland)", 
            // GB
            "English (United Kingdom)", 
            // DE
            "German", 
            // DK
            "Danish (Denmark)", 
            // NO
            "Norwegian (Norway)", 
            // IT
            "Italian (Italy)", 
            // HU
            "Hungarian (Hungary)", 
            // CH
            "Simplified Chinese (P.R.China)", 
            // NL
            "Dutch (Netherlands)", 
            // FI
            "Finnish (Finland)", 
            // GR
            "Greek (Greece)", 
            // PT
            "Portuguese", 
            // SE
            "Swedish (Sweden)", 
            // FR
            "French",
            // ES
            "Spanish (Spain)",
            // RU
            "Russian (Russia)",
            // LT
            "Spanish (Latin America)",
            // CZ
            "Czech (Czech)",
            // SK
            "Slovak (Slovakia)",
            // KR
            "Korean(Korea)",
            // BR
            "Portuguese (Brazil)",
            // JP
            "Japanese(Japan)",
            // TR
            "Turkish",
            // TW
            "Traditional Chinese"
        };

        /// <summary>
        /// Converts a Language Code name to Language Code Enum
        /// </summary>
        /// <param name="p_strLangCode"></param>
        /// <returns></returns>
        public static Code StringToLangCode(string p_strLangCode)
        {
            // Case-sensitive, takes names such as "enUS" or numeric strings, and throws on unknown
            // names.
            return (Code)System.Enum.Parse(typeof(Code), p_strLangCode);
        }


        /// <summary>
        /// Converts a B1 Language code to a C# Language code enum
        /// </summary>
        public static int ConvertFromB1Language(int p_nB1Language)
        {
            int nLanguageID;

            switch (p_nB1Language)
            {
                case 1: nLanguageID = (int)Code.heIL;
                    break;
                case 2: nLanguageID = (int)Code.esES;
                    break;
                case 3: nLanguageID = (int)Code.enUS;
                    break;
                case 4: nLanguageID = (int)Code.xxXX;
                    break;
                case 5: nLanguageID = (int)Code.plPL;
                    break;
                case 7: nLanguageID = (int)Code.esES;
                    break;
                case 8: nLanguageID = (int)Code.enGB;
                    break;
                case 9: nLanguageID = (int)Code.deDE;
                    break;
                case 11: nLanguageID = (int)Code.daDK;
                    break;
                case 12: nLanguageID = (int)Code.noNO;
                    break;
                case 13: nLanguageID = (int)Code.itIT;
                    break;
                case 14: nLanguageID = (int)Code.huHU;
                    break;
                case 15: nLanguageID = (int)Code.zhCN;
                    break;
                case 16: nLanguageID = (int)Code.nlNL;
                    break;
                case 17: nLanguageID = (int)Code.fiFI;
                    break;
                case 18: nLanguageID = (int)Code.elGR;
                    break;
                case 19: nLanguageID = (int)Code.ptPT;
                    break;
                case 20: nLanguageID = (int)Code.svSE;
                    break;
                case 22: nLanguageID = (int)Code.frFR;
                    break;
                case 23: nLanguageID = (int)Code.esES;
                    break;
                case 24: nLanguageID = (int)Code.ruRU;
                    break;
                case 25: nLanguageID = (int)Code.esCO;
                    break;
                case 26: nLanguageID = (int)Code.csCZ;
                    break;
                case 27: nLanguageID = (int)Code.skSK;
                    break;
                case 28: nLanguageID = (int)Code.koKR;
                    break;
                case 29: nLanguageID = (int)Code.ptBR;
                    break;
                case 30: nLanguageID = (int)Code.jaJP;
                    break;
                case 31: nLanguageID = (int)Code.trTR;
                    break;
                case 35: nLanguageID = (int)Code.zhTW;
                    break;
                default: nLanguageID = (int)Code.xxXX;
                    break;
            }

            return nLanguageID;
        }


        /// <summary>
        /// Converts a C#/.NET language code enum to a B1 language code
        /// </summary>
        public static int ConvertToB1Language(Code p_code)
        {
            int nB1Language;

            switch (p_code)
            {
                case Code.xxXX: nB1Language = 4;
                    break;
                case Code.heIL: nB1Language = 1;
                    break;
                case Code.enUS: nB1Language = 3;
                    break;
                case Code.plPL: nB1Language = 5;
                    break;
                case Code.enGB: nB1Language = 8;
                    break;
                case Code.deDE: nB1Language = 9;
                    break;
                case Code.daDK: nB1Language = 11;
                    break;
                case Code.noNO: nB1Language = 12;
                    break;
                case Code.itIT: nB1Language = 13;
                    break;
                case Code.huHU: nB1Language = 14;
                    break;
                case Code.zhCN: nB1Language = 15;
                    break;
                case Code.nlNL: nB1Language = 16;
                    break;
                case Code.fiFI: nB1Language = 17;
                    break;
                case Code.elGR: nB1Language = 18;
                    break;
                case Code.ptPT: nB1Language = 19;
                    break;
                case Code.svSE: nB1Language = 20;
                    break;
                case Code.frFR: nB1Language = 22;
                    break;
                case Code.esES: nB1Language = 23;
                    break;
                case Code.ruRU: nB1Language = 24;
                    break;
                case Code.esCO: nB1Language = 25;
                    break;
                case Code.csCZ: nB1Language = 26;
                    break;
                case Code.skSK: nB1Language = 27;
                    break;
                case Code.koKR: nB1Language = 28;
                    break;
                case Code.ptBR: nB1Language = 29;
                    break;
                case Code.jaJP: nB1Language = 30;
                    break;
                case Code.trTR: nB1Language = 31;
                    break;
                case Code.zhTW: nB1Language = 35;
                    break;
                default: nB1Language = 4;
                    break;
            }

            return nB1Language;
        }


        /// <summary>
        /// Converts a Language name to a code
        /// </summary>
        public static Languages.Code LanguageNameToLangCode(string p_name)
        {
            // Null, empty or blank names map to xxXX instead of throwing.
            if (p_name == null || p_name.Trim() == "")
            {
                return Languages.Code.xxXX;
            }

            // Relies on Names being in the same order as Code values, so index equals enum value;
            // entries must be added to both together.
            System.Collections.Generic.List<string> nameList = new System.Collections.Generic.List<string>(Languages.Names);

            // Matching is exact and case-sensitive after trimming; note "Korean(Korea)" and
            // "Japanese(Japan)" have no space before the bracket.
            int nIndex = nameList.IndexOf(p_name.Trim());

            if (nIndex < 0)
            {
                return Languages.Code.xxXX;
            }

            return (Languages.Code)(nIndex);
        }
    }
}
