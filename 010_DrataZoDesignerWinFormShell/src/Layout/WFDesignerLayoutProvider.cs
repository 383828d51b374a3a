/*
 * Builds the WF designer's default region tree from the host's client area. The root is a
 * horizontal row with a left column (toolbox above solution explorer), a canvas, and a right
 * column holding only the region named PropertyWindow. Each simple region is named, described from
 * NameDescMap and registered in m_regionsForQuery; the composite columns are not registered. After
 * the regions are linked, the root is stored and the splitter bars on the docking panel are
 * hidden.
 */
using System.Drawing;

namespace DrataZo.Designer.WinFormShell.Layout
{
    internal class WFDesignerLayoutProvider
        : LayoutProvider
    {
        public WFDesignerLayoutProvider()
        {
            m_layoutProviderID = "WFDesigner";
        }

        public override void ResetRegions(LayoutClientUI hostUI)
        {
            Rectangle blankArea = hostUI.ClientRectangle;

            // Earlier regions are cleared first because the whole tree is rebuilt on each call.
            ClearRegion();

            ILayoutCompositeRegion rootRegion = CreateCompositeRegion();
            rootRegion.LayoutCategory = LayoutCategoryEnum.HorizontalLinked;
            rootRegion.Name = DefaultLayoutRegionName.DefaultWFPackageRootRegion;
            rootRegion.Bounds = blankArea;
            ILayoutCompositeRegion leftCompositeRegion = CreateCompositeRegion();
            // Each side column is a quarter of the client width at full height: 300x800 for a
            // 1200x800 client.
            leftCompositeRegion.Bounds = new Rectangle(0, 0, blankArea.Width / 4, blankArea.Height);
            leftCompositeRegion.Name = DefaultLayoutRegionName.DefaultWFPackageLeftRegion;

            ILayoutRegion toolBoxRegion = CreateSimpleRegion();
            toolBoxRegion.Bounds = new Rectangle(0, 0,
                leftCompositeRegion.Width, leftCompositeRegion.Height / 2);
            toolBoxRegion.Name = DefaultLayoutRegionName.Toolbox;
            toolBoxRegion.Description = DefaultLayoutRegionName.NameDescMap[toolBoxRegion.Name];
            m_regionsForQuery.Add(toolBoxRegion.Name, toolBoxRegion);

            ILayoutRegion solutionExplorerRegion = CreateSimpleRegion();
            // The solution explorer gets the rest of the column minus one splitter: 800 - 400 - 8
            // = 392. Any odd pixel left by halving goes to this lower region.
            solutionExplorerRegion.Bounds = new Rectangle(0, 0,
                leftCompositeRegion.Width, leftCompositeRegion.Height - leftCompositeRegion.Height / 2 - LayoutSplitterConstant.Size);
            solutionExplorerRegion.Name = DefaultLayoutRegionName.SolutionExplorer;
            solutionExplorerRegion.Description = DefaultLayoutRegionName.NameDescMap[solutionExplorerRegion.Name];
            m_regionsForQuery.Add(solutionExplorerRegion.Name, solutionExplorerRegion);
            ILayoutCompositeRegion rightCompositeRegion = CreateCompositeRegion();
            rightCompositeRegion.Bounds = new Rectangle(0, 0, blankArea.Width / 4, blankArea.Height);
            rightCompositeRegion.Name = DefaultLayoutRegionName.DefaultWFPackageRightRegion;

            ILayoutRegion objectExplorerRegion = CreateSimpleRegion();
            // The region is registered under PropertyWindow.
            objectExplorerRegion.Name = DefaultLayoutRegionName.PropertyWindow;
            objectExplorerRegion.Description = DefaultLayoutRegionName.NameDescMap[objectExplorerRegion.Name];
            // The right column holds only this region, so it takes the column's full height with
            // no splitter subtracted.
            objectExplorerRegion.Bounds = new Rectangle(0, 0,
                rightCompositeRegion.Width, rightCompositeRegion.Height);
            m_regionsForQuery.Add(objectExplorerRegion.Name, objectExplorerRegion);

            ILayoutRegion canvasRegion = CreateSimpleRegion();
            canvasRegion.Name = DefaultLayoutRegionName.Canvas;
            canvasRegion.Description = DefaultLayoutRegionName.NameDescMap[canvasRegion.Name];
            // The canvas width is what remains after both columns and two splitters: 1200 - 300 -
            // 300 - 16 = 584.
            canvasRegion.Bounds = new Rectangle(0, 0,
                blankArea.Width - leftCompositeRegion.Width - rightCompositeRegion.Width -
                LayoutSplitterConstant.Size * 2, blankArea.Height);
            m_regionsForQuery.Add(canvasRegion.Name, canvasRegion);


            // The links run left column, canvas, then right column. Each LinkAfter anchors on a
            // region that an earlier call has already linked.
            rootRegion.LinkFirst(leftCompositeRegion, LayoutCategoryEnum.HorizontalLinked);
            leftCompositeRegion.LinkFirst(toolBoxRegion, LayoutCategoryEnum.VerticalLinked);
            leftCompositeRegion.LinkAfter(toolBoxRegion, solutionExplorerRegion, LayoutCategoryEnum.VerticalLinked);
            rootRegion.LinkAfter(leftCompositeRegion, canvasRegion, LayoutCategoryEnum.HorizontalLinked);
            rootRegion.LinkAfter(canvasRegion, rightCompositeRegion, LayoutCategoryEnum.HorizontalLinked);
            // Only LinkFirst is called on the right column, since it contains a single region.
            rightCompositeRegion.LinkFirst(objectExplorerRegion, LayoutCategoryEnum.VerticalLinked);
            // The as cast leaves m_rootRegion null if the root is not a LayoutCompositeRegion, and
            // the next line would then throw.
            m_rootRegion = rootRegion as LayoutCompositeRegion;
            m_rootRegion.LayoutCategory = LayoutCategoryEnum.HorizontalLinked;
            HideSplitterBar(hostUI.DockingPanel);
        }
    }
}
