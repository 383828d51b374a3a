namespace VALBETRO.XBRL
{
    /// <summary>
    /// One item of a package's info.xml: data type, key, uri, target file name, temporary file
    /// name in the zip, the uri that first referenced it, and its direct references.
    /// </summary>
    internal class PackageInfoItem<TDataType, TKey, TUri, TFileName, TTempFileName, TReferencedBy, TDirectReferences>
    {
        public PackageInfoItem(TDataType p_dataType, TKey p_key, TUri p_uri, TFileName p_fileName, TTempFileName p_tempFileName, TReferencedBy p_referencedBy, TDirectReferences p_directReferences)
        {
            Uri = p_uri;
            FileName = p_fileName;
            TempFileName = p_tempFileName;
            ReferencedBy = p_referencedBy;
        }

        public TUri Uri { get; private set; }

        public TFileName FileName { get; private set; }

        public TTempFileName TempFileName { get; private set; }

        public TReferencedBy ReferencedBy { get; private set; }
    }
}
