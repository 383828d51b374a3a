namespace GALTEREL.Windows.Controls.Exporters
{
    /// <summary>
    /// File formats ImageExporter writes.
    /// </summary>
    public enum ImageType
    {
        jpg,
        png,
        bmp,
        gif,
        tiff
    }
}
