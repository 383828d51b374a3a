/*
 * Builds the form designer's default region tree from the host's client area. The root is a
 * horizontal row with a left column (toolbox above the region named UIOutline), a canvas, and a
 * right column (solution explorer above the region named PropertyWindow). Each simple region gets
 * its name, a description looked up in NameDescMap, and an entry in m_regionsForQuery under that
 * name; the composite columns get no entry. Sizes are derived from the client rectangle with
 * splitter thickness subtracted. The regions are then linked into the tree, m_rootRegion is set,
 * and the splitter bars on the docking panel are hidden.
 */
using System.Drawing;

namespace DrataZo.Designer.WinFormShell.Layout
{
    internal class FormDesignerLayoutProvider
        : LayoutProvider
    {
        public FormDesignerLayoutProvider()
        {
            m_layoutProviderID = "FormDesigner";
        }

        public override void ResetRegions(LayoutClientUI hostUI)
        {
            Rectangle blankArea = hostUI.ClientRectangle;

            // The tree is rebuilt from scratch on every call, so earlier regions are cleared
            // before new ones are created and registered.
            ClearRegion();

            ILayoutCompositeRegion rootRegion = CreateCompositeRegion();
            rootRegion.LayoutCategory = LayoutCategoryEnum.HorizontalLinked;
            rootRegion.Name = DefaultLayoutRegionName.DefaultFormPackageRootRegion;
            rootRegion.Bounds = blankArea;
            ILayoutCompositeRegion leftCompositeRegion = CreateCompositeRegion();
            // Each side column takes a quarter of the client width at full height; a 1200x800
            // client gives a 300x800 column.
            leftCompositeRegion.Bounds = new Rectangle(0, 0, blankArea.Width / 4, blankArea.Height);
            leftCompositeRegion.Name = DefaultLayoutRegionName.DefaultFormPackageLeftRegion;

            ILayoutRegion toolBoxRegion = CreateSimpleRegion();
            // The toolbox takes the upper half of the left column: 300x400 in the 1200x800
            // example.
            toolBoxRegion.Bounds = new Rectangle(0, 0, 
                leftCompositeRegion.Width, leftCompositeRegion.Height / 2);
            toolBoxRegion.Name = DefaultLayoutRegionName.Toolbox;
            toolBoxRegion.Description = DefaultLayoutRegionName.NameDescMap[toolBoxRegion.Name];
            m_regionsForQuery.Add(toolBoxRegion.Name, toolBoxRegion);

            ILayoutRegion propertyWindowRegion = CreateSimpleRegion();
            // The lower region gets whatever height is left after the upper half and one splitter:
            // 800 - 400 - 8 = 392. With an odd height of 801, the integer halving gives the extra
            // pixel to this region (801 - 400 - 8 = 393).
            propertyWindowRegion.Bounds = new Rectangle(0, 0, 
                leftCompositeRegion.Width, leftCompositeRegion.Height - leftCompositeRegion.Height / 2 - LayoutSplitterConstant.Size);
            propertyWindowRegion.Name = DefaultLayoutRegionName.UIOutline;
            propertyWindowRegion.Description = DefaultLayoutRegionName.NameDescMap[propertyWindowRegion.Name];
            m_regionsForQuery.Add(propertyWindowRegion.Name, propertyWindowRegion);
            ILayoutCompositeRegion rightCompositeRegion = CreateCompositeRegion();
            rightCompositeRegion.Bounds = new Rectangle(0, 0, blankArea.Width / 4, blankArea.Height);
            rightCompositeRegion.Name = DefaultLayoutRegionName.DefaultFormPackageRightRegion;

            ILayoutRegion solutionExplorerRegion = CreateSimpleRegion();
            solutionExplorerRegion.Name = DefaultLayoutRegionName.SolutionExplorer;
            solutionExplorerRegion.Description = DefaultLayoutRegionName.NameDescMap[solutionExplorerRegion.Name];
            // This uses the left column's height, which equals the right column's because both
            // columns span the full client height.
            solutionExplorerRegion.Bounds = new Rectangle(0, 0,
                rightCompositeRegion.Width, leftCompositeRegion.Height / 2);
            m_regionsForQuery.Add(solutionExplorerRegion.Name, solutionExplorerRegion);

            ILayoutRegion objectExplorerRegion = CreateSimpleRegion();
            // Despite the variable name, this region is registered under PropertyWindow.
            objectExplorerRegion.Name = DefaultLayoutRegionName.PropertyWindow;
            objectExplorerRegion.Description = DefaultLayoutRegionName.NameDescMap[objectExplorerRegion.Name];
            objectExplorerRegion.Bounds = new Rectangle(0, 0, 
                rightCompositeRegion.Width, rightCompositeRegion.Height - rightCompositeRegion.Height / 2 - LayoutSplitterConstant.Size);
            m_regionsForQuery.Add(objectExplorerRegion.Name, objectExplorerRegion);

            ILayoutRegion canvasRegion = CreateSimpleRegion();
            canvasRegion.Name = DefaultLayoutRegionName.Canvas;
            canvasRegion.Description = DefaultLayoutRegionName.NameDescMap[canvasRegion.Name];
            // The canvas takes the width left between the two columns and their two splitters:
            // 1200 - 300 - 300 - 16 = 584, at full height.
            canvasRegion.Bounds = new Rectangle(0, 0,
                blankArea.Width - leftCompositeRegion.Width - rightCompositeRegion.Width -
                LayoutSplitterConstant.Size * 2, blankArea.Height);
            m_regionsForQuery.Add(canvasRegion.Name, canvasRegion);


            // Each LinkAfter names a region already linked by an earlier call as its anchor, so
            // the calls run left to right and then top to bottom within each column.
            rootRegion.LinkFirst(leftCompositeRegion, LayoutCategoryEnum.HorizontalLinked);
            leftCompositeRegion.LinkFirst(toolBoxRegion, LayoutCategoryEnum.VerticalLinked);
            leftCompositeRegion.LinkAfter(toolBoxRegion, propertyWindowRegion, LayoutCategoryEnum.VerticalLinked);
            rootRegion.LinkAfter(leftCompositeRegion, canvasRegion, LayoutCategoryEnum.HorizontalLinked);
            rootRegion.LinkAfter(canvasRegion, rightCompositeRegion, LayoutCategoryEnum.HorizontalLinked);
            rightCompositeRegion.LinkFirst(solutionExplorerRegion, LayoutCategoryEnum.VerticalLinked);
            rightCompositeRegion.LinkAfter(solutionExplorerRegion, objectExplorerRegion, LayoutCategoryEnum.VerticalLinked);
            // The as cast yields null if the created root is not a LayoutCompositeRegion, and the
            // next line would then throw a NullReferenceException.
            m_rootRegion = rootRegion as LayoutCompositeRegion;
            m_rootRegion.LayoutCategory = LayoutCategoryEnum.HorizontalLinked;
            HideSplitterBar(hostUI.DockingPanel);
        }
    }
}
