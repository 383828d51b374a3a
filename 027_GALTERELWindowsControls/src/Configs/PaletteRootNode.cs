using System.Collections.Generic;

namespace GALTEREL.Windows.Controls.Configs
{
    /// <summary>
    /// The groups of a palette, in display order.
    /// </summary>
    public class PaletteRootNode
    {
        public List<PaletteGroupConfig> Groups { get; set; }
    }
}
