/*
 * Builds the workflow toolbox from the view's XML extension data and shows it as a WPF palette
 * inside a WinForms ElementHost. Each top-level toolbox tag becomes a palette group and each of
 * its sub-tags an item. Every item carries a ToolboxCommand set up with that entry's model type,
 * category and parameter, which WFToolboxItem fills with location and parent before invoking.
 */
using System.Collections.Generic;
using System.Windows.Forms.Integration;
using System.Windows;
using DrataZo.Designer.UI.Interface;
using DrataZo.Designer.Core.View;
using DrataZo.Interface;
using DrataZo.Designer.UI.Config;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.UI.Toolbox;
using DrataZo.Designer.Workflow.Controls;
using GALTEREL.Windows.Controls.Configs;

namespace DrataZo.Designer.Workflow
{
    public class ToolboxPresenter : ElementHost, IToolboxPresenter, IToolboxViewPresenter
    {
        #region member
        WFPalette m_palette;
        AbstractView m_view;

        #endregion

        #region constructure
        /// <summary>
        /// Constructor
        /// </summary>
        public ToolboxPresenter(AbstractView view)
        {
            this.BackColor = System.Drawing.Color.White;
            m_view = view;
            // The palette layout comes from the ExtensionData XML of the view tag; it is parsed
            // once and built here.
            ToolboxDataTag config = ToolboxMetaDataLoader.LoadToolbox(this.m_view.ViewTag.ExtensionData.OuterXml);

            this.Build(config);


        }

        /// <summary>
        /// 构建
        /// </summary>
        public void Build(ToolboxDataTag config)
        {
            this.Name = config.Name;

            PaletteRootNode list = new PaletteRootNode();
            list.Groups = new List<PaletteGroupConfig>();

            foreach (ToolboxItemDataTag itemTag in config.ToolboxItemsTag)
            {
                PaletteGroupConfig group = new PaletteGroupConfig();
                group.Name = itemTag.Name;
                group.Text = itemTag.Text;

                group.Elements = new List<PaletteNodeConfig>();

                foreach (ToolboxItemDataTag subItemTag in itemTag.SubToolboxItemTag)
                {
                    PaletteNodeConfig node = new PaletteNodeConfig();
                    // Items without an ImageId keep no image path. Otherwise the path is a WPF
                    // pack URI naming ImageId as a component resource of ResourceAssembly.
                    if (!string.IsNullOrEmpty(subItemTag.ImageId))
                    {
                        node.ImagePath = string.Format("pack://application:,,,/{0};component/{1}", subItemTag.ResourceAssembly, subItemTag.ImageId);
                    }
                    node.Name = subItemTag.Name;
                    node.Text = subItemTag.Text;
                    node.ModelType = subItemTag.ModelType;
                    node.CategoryType = subItemTag.CategoryType;
                    // A separate command per item; Location keeps its (10,10) default and ParentID
                    // is set later by the double-click handler.
                    var c = new ToolboxCommand();
                    c.TargetType = node.ModelType;
                    c.Category = node.CategoryType;
                    c.Parameter = subItemTag.Parameter;
                    node.Command = c;
                    group.Elements.Add(node);
                }
                list.Groups.Add(group);
            }

            m_palette = new WFPalette();
            m_palette.palette.ItemsSource = list.Groups;
            this.Child = m_palette;
            // Docking waits until the palette's Loaded event and then fills the parent.
            m_palette.Loaded += new RoutedEventHandler(palette_Loaded);
        }

        void palette_Loaded(object sender, RoutedEventArgs e)
        {
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        #endregion

        #region
        /// <summary>
        /// on item select
        /// </summary>
        public void OnSelected(string modelID)
        {
        }
        #region UI since each view have a View Presenter
        public void Activated()
        {

        }

        public void Deactivated()
        {
        }

        public void RefreshUI()
        {
        }
        #endregion
        public AbstractView TargetView
        {
            get { return m_view; }
        }
        #endregion

        #region IToolboxViewPresenter Members


        public void FreezeUI()
        {
        }

        public void UnfreezeUI()
        {
        }

        #endregion
        #region IToolboxPresenter Members

        /// <summary>
        /// Explicit interface member that reports the control's Name, set from config.Name in
        /// Build.
        /// </summary>
        string IToolboxPresenter.Name { get { return this.Name; } }

        public  event ItemDragDropEventHandler ItemDragDroped;

        public void InvokeItemDragDroped(IDragableItem eventSource)
        {
        }

        #endregion

        public void OnHandlePropertyChange(DrataZo.Designer.Core.Model.StatusChangedEventArgs eventArgs)
        {
        }

        #region IViewPresenter Members
        public void Closed()
        {
        }

        public void Removed()
        {

        }

        public void Opened()
        {
        }

        #endregion


        #region IViewPresenter Members


        public void Cleared()
        {

        }

        #endregion
    }
}
