/*
 * No-op translator returned for object kinds the replacors don't handle, so callers can call
 * Translate on every object.
 */
namespace B1CrystalReportsLanguageTranslation.Replacor
{
    public class OtherTranslator : ObjectTranslator
    {
        public override void Translate()
        {
        }
    }
}
