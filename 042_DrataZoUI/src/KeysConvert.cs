/*
 * Rewrites a shortcut string by replacing each "Ctrl" with the name KeysConverter gives
 * Keys.Control; only that modifier is handled.
 */
using System;
using System.Windows.Forms;

namespace DrataZo.UI
{
    class KeysConvert
    {
        public static string Convert(string shortCut)
        {
            string singleShortCut = "";
            singleShortCut = SpecificConvert(Keys.Control, "Ctrl", shortCut);

            return singleShortCut;
        }
        private static string SpecificConvert(Keys keyType, string configKeyString, string shortCut)
        {
            string singleShortCut;
            
            KeysConverter k = new KeysConverter();
            string keyTypeString = k.ConvertToString(keyType);
            // The converter's name is cut at its first "+", so only the part before it replaces
            // "Ctrl".
            int index = keyTypeString.IndexOf("+");
            if (index != -1)
            {
                keyTypeString=keyTypeString.Substring(0, index);
            }
            singleShortCut = shortCut.Replace(configKeyString, keyTypeString);
            return singleShortCut;
        }
    }
}
