/*
 * Abstract base for per-object translators; subclasses fill Key, Lang and TransStrs in their
 * constructors and implement Translate.
 */
namespace B1CrystalReportsLanguageTranslation.Replacor
{
    using System.Collections.Generic;

    public abstract class ObjectTranslator
    {
        protected string Key = string.Empty;
        /// <summary>
        /// Defaults to 4, the same value as LangConst.xxXX, when a subclass leaves it unset.
        /// </summary>
        protected long Lang = 4L;
        protected Dictionary<string, string> TransStrs;

        protected ObjectTranslator()
        {
        }

        public abstract void Translate();
    }
}
