/*
 * Selects linkbase documents, schema documents, or either kind.
 */
namespace VALBETRO.XBRL
{
    public enum TaxonomyTypeEnum
    {
        Any,
        Linkbase,
        Schema
    }
}
