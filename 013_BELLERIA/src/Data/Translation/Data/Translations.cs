#region

using System.Collections.Generic;

#endregion

namespace BELLERIA.Data.Translation.Data
{
    /// <summary>
    /// Store the all translations either in base or base and other languages.
    /// </summary>
    public class Translations
    {
        public SortedList<string, TranslationItem> Items
        {
            get { return m_items; }
        }

        private SortedList<string, TranslationItem> m_items = new SortedList<string, TranslationItem>();
    }
}
