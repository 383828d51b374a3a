namespace GALTEREL.Windows.Controls.Configs
{
    /// <summary>
    /// One palette entry. Command, Parameter and Image are whatever the hosting designer puts
    /// there; the palette shows ImagePath and Text, and drags the whole entry.
    /// </summary>
    public class PaletteNodeConfig
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string ImagePath { get; set; }
        public object Image { get; set; }
        public object Command { get; set; }
        public object Parameter { get; set; }
        public string ModelType { get; set; }
        public string CategoryType { get; set; }
    }
}
