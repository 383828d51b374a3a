namespace VALBETRO.XBRL
{
    /// <summary>
    /// Namespaces of the XBRL instance documents.
    /// </summary>
    public static class XbrlConstants
    {
        public const string XBRLI = ConstValue.NM_XBRL_Instance_Name;
    }
}
