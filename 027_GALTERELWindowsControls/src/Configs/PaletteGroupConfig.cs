using System.Collections.Generic;

namespace GALTEREL.Windows.Controls.Configs
{
    /// <summary>
    /// A titled group of palette entries.
    /// </summary>
    public class PaletteGroupConfig
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<PaletteNodeConfig> Elements { get; set; }
    }
}
