namespace VALBETRO.XBRL
{
    /// <summary>
    /// Please use resource in formal coding, it is not allow to put a dump string there.
    /// But for Demo, They may not need to be complicated.
    /// </summary>
    public static class  UIMessage
    {
        /// <summary>
        /// The xml XBRL instance is null
        /// </summary>
        public const string ERR_XML_NULL = "Input xml is null";

        /// <summary>
        /// Used when the input parses as XML but is not an XBRL instance, as distinct from
        /// ERR_XML_NULL.
        /// </summary>
        public const string ERR_Invalid_Xbrl_Instance = "Input xml is not valid XBRL instance!";

        /// <summary>
        /// Linkbase counterpart of ERR_Invalid_Xbrl_Instance.
        /// </summary>
        public const string ERR_Invalid_Xbrl_LinkBase = "Input xml is not valid XBRL linkbase!";

        /// <summary>
        /// "The XLink is not simple type"
        /// </summary>
        public const string ERR_NOT_SIMPLE_TYPE = "The XLink is not simple type";

        /// <summary>
        /// "The XLink is not extended type"
        /// </summary>
        public const string ERR_NOT_EXTENDED_TYPE = "The XLink is not extended type";

        /// <summary>
        /// "Invalid linkbaseRef element"
        /// </summary>
        public const string ERR_NOT_LinkbaseRef = "Invalid linkbaseRef element";

        /// <summary>
        /// "Invalid schemaRef element"
        /// </summary>
        public const string ERR_NOT_SchemaRef = "Invalid schemaRef element";

    }
}
