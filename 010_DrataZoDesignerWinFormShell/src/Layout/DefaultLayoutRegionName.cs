/*
 * Defines the fixed region names shared by the two layout schemes: five names for the simple tool
 * regions and the canvas, plus a root, left and right composite name for each of the two package
 * layouts. NameDescMap maps only the five simple names to their display captions, and the canvas
 * caption is a plain literal. LayoutProvider.CreateRegionFromConfig reads this map with the
 * indexer for every SimpleRegionTag it loads. A saved simple region whose name is not one of these
 * five keys therefore throws KeyNotFoundException on load.
 */
using System.Collections.Generic;

namespace DrataZo.Designer.WinFormShell.Layout
{
    /// <summary>
    /// 两个布局方案中用到的所有Region名称
    /// </summary>
    internal static class DefaultLayoutRegionName
    {
        /// <summary>
        /// ToolBox
        /// </summary>
        internal static readonly string Toolbox = "ToolboxType";

        /// <summary>
        /// UI大纲
        /// </summary>
        internal static readonly string UIOutline = "OutlineType";

        /// <summary>
        /// 解决方案管理器
        /// </summary>
        internal static readonly string SolutionExplorer = "SolutionType";

        /// <summary>
        /// 属性窗口
        /// </summary>
        internal static readonly string PropertyWindow = "PropertyType";

        /// <summary>
        /// 画布
        /// </summary>
        internal static readonly string Canvas = "CanvasType";

        /// <summary>
        /// 窗体包类型
        /// </summary>
        internal static readonly string DefaultFormPackageRootRegion = "{B6753CE2-F89F-450A-BFDE-E407797A9A80}";
        /// <summary>
        /// Left and right composite names that pair with the form-package root name above. None of
        /// the six composite names is a key in NameDescMap.
        /// </summary>
        internal static readonly string DefaultFormPackageLeftRegion = "{1376C539-1C25-4E81-9D00-573E1AED7653}";
        internal static readonly string DefaultFormPackageRightRegion = "{D33E5F7C-BA98-43A9-8B4E-24C064031C81}";

        /// <summary>
        /// WinForm包类型
        /// </summary>
        internal static readonly string DefaultWFPackageRootRegion = "{54B0D4A4-649F-4109-B228-C42FC65A4553}";
        /// <summary>
        /// Left and right composite names that pair with the WinForm-package root name above.
        /// </summary>
        internal static readonly string DefaultWFPackageLeftRegion = "{F87C9562-2A5D-4696-8D65-79E28C36BD2A}";
        internal static readonly string DefaultWFPackageRightRegion = "{0DF377F8-365D-479F-84D1-61F8AB337393}";

        /// <summary>
        /// name描述字典查找表.
        /// </summary>
        internal static readonly Dictionary<string, string> NameDescMap = new Dictionary<string, string>()
        {
            {Toolbox,DrataZo.Localization.LocalizationResource.RegionTitle_ToolBox},
            {UIOutline,DrataZo.Localization.LocalizationResource.RegionTitle_UIOutLine},
            {SolutionExplorer,DrataZo.Localization.LocalizationResource.RegionTitle_SolutionExplorer},
            {PropertyWindow,DrataZo.Localization.LocalizationResource.RegionTitle_Properties},
            {Canvas,"Canvas"}
        };
    }
}
