/*
 * Turns a view's toolbox configuration into a WPF palette hosted inside a Windows Forms control.
 * The constructor parses the view tag's extension XML into a ToolboxDataTag and passes it to
 * Build. Build walks the groups and then their items, fills in missing assembly and resource
 * settings from the enclosing level, and creates each item's command through the creation factory.
 * It then binds the group list to a ToolboxPalette, which it sets as Child. Each item's parameter
 * points back at this presenter, and drag-drop notifications go out through ItemDragDroped;
 * Removed disposes the host.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrataZo.Designer.UI.Interface;
using GALTEREL.Windows.Controls.Configs;
using System.IO;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Helper;
using GALTEREL.Windows.Controls.Iconset;
using System.Windows.Controls;
using System.Windows.Media;
using GALTEREL.Windows.Helper;
using DrataZo.Designer.Core.View;
using GALTEREL.Windows.Controls.Utility;
using System.Windows.Forms.Integration;
using DrataZo.Designer.UI.Config;
using DrataZo.Designer.Core.Resource;
using DrataZo.Designer.UI.Resource;

namespace DrataZo.Designer.UI.Toolbox
{
    public class ToolboxPresenter : ElementHost, IToolboxPresenter
    {
        public ToolboxPresenter(DrataZo.Designer.Core.View.AbstractView view)
        {
            this.DoubleBuffered = true;
            m_view = view;

            this.Dock = System.Windows.Forms.DockStyle.Fill;

            // This reads through m_view, so the assignment above must come first; the whole
            // extension element's XML is handed to the loader.
            ToolboxDataTag toolboxTag = ToolboxMetaDataLoader.LoadToolbox(m_view.ViewTag.ExtensionData.OuterXml); 

            this.Build(toolboxTag);

        }

        #region method

        public void Build(ToolboxDataTag config)
        {
            // Layout stays suspended while the tree is built and the child is replaced, and it is
            // paired with the ResumeLayout call at the end.
            this.SuspendLayout();

            // The config's Name becomes the control name, which IToolboxPresenter.Name reports.
            this.Name = config.Name;

            
            
            // Only Groups is filled, and that group list itself becomes the palette's items
            // source.
            PaletteRootNode rootNode = new PaletteRootNode();
            rootNode.Groups = new List<PaletteGroupConfig>();

            PaletteGroupConfig groupNode;
            PaletteNodeConfig node;
            string imageResourceName;

            ToolboxCommand toolCmd;
            DrataZo.Interface.IImageHolder imageHolder;

            foreach (ToolboxItemDataTag groupTag in config.ToolboxItemsTag)
            {
                groupNode = new PaletteGroupConfig();
                groupNode.Name = groupTag.Name;
                // Labels are looked up as localization keys, so a group Text of Shapes is
                // requested as ToolBox_Shapes.
                groupNode.Text = Localization.LocalizationService.Instance.GetLocalizedString("ToolBox_" + groupTag.Text);
                groupNode.Elements = new List<PaletteNodeConfig>();

                // The group's command assembly is filled from the toolbox root before its items
                // are visited, so an item with none inherits the root value through its group. The
                // tag objects are changed in place.
                if (groupTag.CommandAssembly == null || groupTag.CommandAssembly == string.Empty)
                {
                    groupTag.CommandAssembly = config.CommandAssembly;
                }

                foreach (ToolboxItemDataTag itemTag in groupTag.SubToolboxItemTag)
                {
                    node = new PaletteNodeConfig();
                    // An item takes the resource name, resource assembly and command assembly from
                    // its group only when its own value is null or empty; a value of its own
                    // always wins.
                    if (itemTag.ResourceName == null || itemTag.ResourceName == string.Empty)
                    {
                        itemTag.ResourceName = groupTag.ResourceName;
                    }

                    if (itemTag.ResourceAssembly == null || itemTag.ResourceAssembly == string.Empty)
                    {
                        itemTag.ResourceAssembly = groupTag.ResourceAssembly;

                    }

                    if (itemTag.CommandAssembly == null || itemTag.CommandAssembly == string.Empty)
                    {
                        itemTag.CommandAssembly = groupTag.CommandAssembly;
                    }
                    

                    // With ResourceAssembly A and ImageId Box, the path names Image/Box.png among
                    // assembly A's resources. With no ImageId, no path is set.
                    if (!string.IsNullOrEmpty(itemTag.ImageId))
                    {
                        node.ImagePath = string.Format("pack://application:,,,/{0};component/Image/{1}.png", itemTag.ResourceAssembly, itemTag.ImageId);            
                    }

                    imageResourceName = itemTag.ImageId;
                    
                    node.Name = itemTag.Name;
                    node.Text = Localization.LocalizationService.Instance.GetLocalizedString("ToolBox_" + itemTag.Text);

                    // The factory builds the command from an assembly and a type name. The result
                    // must be a ToolboxCommand, because otherwise the as-cast gives null and
                    // setting TargetType throws.
                    toolCmd = DrataZo.Designer.Core.Factory.CreationFactory<DrataZo.Interface.IUICommand>.Create(itemTag.CommandAssembly, itemTag.CommandName) as ToolboxCommand;
                    toolCmd.TargetType = itemTag.ModelType;
                    toolCmd.Category = itemTag.CategoryType;

                    node.Command = toolCmd;

                    // A bitmap is loaded only when both an image id and a resource name are
                    // present. A null holder leaves Image unset, though ImagePath from above may
                    // still be set.
                    if ((imageResourceName != null && imageResourceName != string.Empty) && (itemTag.ResourceName != null && itemTag.ResourceName != string.Empty))
                    {
                        imageHolder = ImageResourceFactory.Instance.GetResource(itemTag.ResourceName, itemTag.ResourceAssembly);
                        if (imageHolder != null)
                        {
                            node.Image = imageHolder.GetImage(imageResourceName) as System.Drawing.Image;
                        }
                    }

                    // Each item gets its own parameter object pointing back at this presenter, so
                    // code reached from the node can find its toolbox.
                    ToolboxItemParameter parameter = new ToolboxItemParameter();
                    parameter.Parent = this;

                    node.Parameter = parameter;
                    
                    groupNode.Elements.Add(node);
                }

                rootNode.Groups.Add(groupNode);
            }


            var row = new ToolboxPalette();
            // The width is copied once, at build time, from the host's current pixel width.
            row.Width = Convert.ToDouble(this.Width);
            row.palette.ItemsSource = rootNode.Groups;
            // Setting Child replaces any palette left by an earlier Build call.
            this.Child = row;

            this.ResumeLayout();
        }

        #endregion

        #region IToolboxPresenter 成员

        public event ItemDragDropEventHandler ItemDragDroped;

        /// <summary>
        /// Raises ItemDragDroped only when a handler is attached; with none attached, the call does
        /// nothing.
        /// </summary>
        public void InvokeItemDragDroped(DrataZo.Interface.IDragableItem eventSource)
        {
            if (ItemDragDroped != null)
            {
                ItemDragDroped(eventSource);
            }
        }



        /// <summary>
        /// Explicit implementation that returns the Control name assigned from the config in Build.
        /// </summary>
        string IToolboxPresenter.Name
        {
            get { return this.Name; }
        }

        #endregion

        protected override void InitLayout()
        {
            base.InitLayout();
        }

        #region IToolboxViewPresenter 成员

        /// <summary>
        /// The lifecycle and notification members in these regions do nothing in this class, except
        /// Removed and TargetView.
        /// </summary>
        public void OnSelected(string modelID)
        {
        }

        public void Activated()
        {
        }

        public void Deactivated()
        {
        }

        public void RefreshUI()
        {
        }

        private DrataZo.Designer.Core.View.AbstractView m_view;
        public DrataZo.Designer.Core.View.AbstractView TargetView
        {
            get { return m_view; }
        }

        public void FreezeUI()
        {
        }

        public void UnfreezeUI()
        {
        }

        public void OnHandlePropertyChange(DrataZo.Designer.Core.Model.StatusChangedEventArgs eventArgs)
        {
        }

        #endregion

        #region IViewPresenter 成员


        public void Opened()
        {
        }

        public void Closed()
        {
        }

        /// <summary>
        /// Disposes the host unless disposal is already under way or finished, so repeated calls do
        /// nothing more.
        /// </summary>
        public void Removed()
        {
            if (!Disposing && !IsDisposed)
            {
                Dispose();
            }
        }

        public void Cleared()
        {
        }
        #endregion
    }

    /// <summary>
    /// Per-item data attached to palette nodes in Build: an instance link to the owning toolbox,
    /// plus a shared top-level control.
    /// </summary>
    internal class ToolboxItemParameter
    {
        /// <summary>
        /// init in ToolboxPresenter.Build()
        /// </summary>
        private IToolboxPresenter m_parent = null;

        public IToolboxPresenter Parent
        {
            get { return m_parent; }
            set { m_parent = value; }
        }

        /// <summary>
        /// This field is static, so every parameter of every toolbox shares one control. It stays
        /// null until SetTopLevelControl is called, and each call replaces it for all of them.
        /// </summary>
        private static System.Windows.Forms.Control m_topLevelControl = null;

        public static void SetTopLevelControl(System.Windows.Forms.Control targetControl)
        {
            m_topLevelControl = targetControl;
        }

        /// <summary>
        /// Returns the shared static control, not one tied to this instance's Parent.
        /// </summary>
        public System.Windows.Forms.Control TopLevelControl
        {
            get
            {
                return m_topLevelControl; 
            }
        }
    }
}
