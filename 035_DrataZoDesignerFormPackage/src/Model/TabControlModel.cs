/*
 * Models a folder container that holds tab pages keyed by model ID. Unless told otherwise, the
 * constructor builds one default page. That page joins the same view model, mirrors the
 * container's render flag, and in InitializeDefaultProperty is given this container, added as a
 * child and initialized so it can copy the container's panes. Setting FromPane or ToPane pushes
 * the value to every child. CopyToViewModel rebuilds the container without a default page and then
 * copies each child recursively into it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections.Generic;

using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Service;
using DrataZo.Designer.Core.Service.MBBoost;
using DrataZo.Designer.Core.UI;
using DrataZo.Designer.Framework;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.Service;
using DrataZo.Designer.UI;
using DrataZo.Designer.FormPackage.Util;
using DrataZo.Designer.FormPackage.Service;

namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// 文件夹容器模型，支持多文件夹区域划分
    /// </summary>
    public class TabControlModel : ItemModel, ICompositeModel
    {
        #region Attribute

        /// <summary>
        /// Child models keyed by their ID; Dictionary.Add in AddChild throws ArgumentException on a
        /// duplicate ID.
        /// </summary>
        private Dictionary<string, IBaseModel> m_children;

        [DrataZo.Designer.Core.Model.ModelCustomizeAttribute("AutoPaneSelection", IsSpecific = true, TypeCode = DrataZo.Designer.Core.Model.BoTypeCode.dt_SHORT)]
        private bool m_autoPaneSelection;

        [DrataZo.Designer.Core.Model.ModelCustomizeAttribute("TableName", IsSpecific = true)]
        private string m_tableName;

        /// <summary>
        /// Only the page made by the constructor; pages added later or created by copying are
        /// tracked only in m_children.
        /// </summary>
        private TabPageModel m_firstTabPageModel;

        #endregion

        #region Construction

        public TabControlModel()
            : this(true)
        {
        }

        public TabControlModel(bool createDefaultTabPage)
        {
            DefaultSize = new System.Drawing.Size(200, 100);
            m_children = new Dictionary<string, IBaseModel>();
            if (createDefaultTabPage)
            {
                m_firstTabPageModel = new TabPageModel();
            }
            m_type = DrataZo.Designer.FormPackage.Enum.BoFormItemTypes.it_GROUPER;
        }
        #endregion

        #region Public Properties

        [System.ComponentModel.Browsable(false)]
        [ModelCustomizeRenderAttribute("UniqueID", IsNeedRefresh = true)]
        public new string UniqueID
        {
            get
            {
                return base.UniqueID;
            }
            set
            {
                base.UniqueID = value;
            }
        }

        #endregion

        #region IModel Methods

        public override void CopyTo(IBaseModel m)
        {
            base.CopyTo(m);

            TabControlModel target = m as TabControlModel;
            target.FromPane = this.FromPane;
            target.ToPane = this.ToPane;
        }

        public override IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            // false because the children are copied from m_children below, and a default page here
            // would add an extra tab to the copy.
            TabControlModel target = new TabControlModel(false);
            target.AddToViewModel(viewModel);

            this.CopyTo(target);

            // Each child copy is registered in the same view model and re-parented to the new
            // container before it is added.
            foreach (IVisualModel child in m_children.Values)
            {
                IVisualModel childModel = child.CopyToViewModel(viewModel);
                childModel.Container = target;
                if (childModel != null)
                {
                    target.AddChild(childModel);
                }
            }

            return target;
        }

        public override void AddToViewModel(BaseViewModel viewModel)
        {
            base.AddToViewModel(viewModel);

            // Keeps the default page in the same view model as its container; it is null only when
            // the constructor was asked not to create it.
            if (m_firstTabPageModel != null)
            {
                m_firstTabPageModel.AddToViewModel(viewModel);
            }
        }

        public override bool IsRendered
        {
            get
            {
                return base.IsRendered;
            }
            set
            {
                base.IsRendered = value;
                // Keeps the default page's render flag in step with the container's.
                if (m_firstTabPageModel != null)
                {
                    m_firstTabPageModel.IsRendered = value;
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the first entry the dictionary enumerates, cast to TabPageModel, and stops
        /// there. It returns null when there are no children or when that entry is not a page.
        /// </summary>
        public TabPageModel GetFirstTabPageModel()
        {
            TabPageModel tabPageModel = null;

            foreach (IVisualModel child in m_children.Values)
            {
                tabPageModel = child as TabPageModel;
                break;
            }

            return tabPageModel;
        }

        #endregion

        #region ICompositeModel 成员

        public System.Collections.IEnumerator GetEnumerator()
        {
            return m_children.GetEnumerator();
        }

        public void AddChild(IBaseModel model)
        {
            // When this container sits directly in a form, the form assigns the child its unique
            // ID before it is stored; otherwise the ID is left as it is.
            FormModel fm = Container as FormModel;
            if (fm != null)
            {
                fm.GenerateItemUniqueID(model);
            }
            m_children.Add(model.ID, model);
        }

        public void RemoveChild(string modelID)
        {
            // Removing an ID that is not present does nothing, because Dictionary.Remove just
            // returns false.
            m_children.Remove(modelID);
        }

        #endregion

        #region Specific Properties

        /// <summary>
        /// 当tab 页被选这属性
        /// </summary>
        [Category("Specific")]
        [Browsable(false)]
        public bool AutoPaneSelection
        {
            get { return m_autoPaneSelection; }
            set { m_autoPaneSelection = value; }
        }

        /// <summary>
        /// 表单TableName
        /// </summary>
        [Browsable(false)]
        [Category("Specific")]
        public string TableName
        {
            get { return m_tableName; }
            set { m_tableName = value; }
        }

        #endregion

        #region BasicIpem Propertice

        [ModelCustomizeRenderAttribute("FromPane", IsNeedRefresh = true)]
        [Category("Item")]
        public new long FromPane
        {
            get
            {
                return base.FromPane;
            }
            set
            {
                // The new value is written to every child page, so all pages share the container's
                // start pane.
                base.FromPane = value;
                foreach (IVisualModel child in m_children.Values)
                {
                    (child as TabPageModel).FromPane = base.FromPane;
                }
            }
        }

        [ModelCustomizeRenderAttribute("ToPane", IsNeedRefresh = true)]
        [Category("Item")]
        public new long ToPane
        {
            get
            {
                return base.ToPane;
            }
            set
            {
                // Same as FromPane: every child page takes the container's end pane.
                base.ToPane = value;
                foreach (IVisualModel child in m_children.Values)
                {
                    (child as TabPageModel).ToPane = base.ToPane;
                }
            }
        }
        #endregion

        #region ModelBase Methods

        /// <summary>
        /// Order matters here. The page's Container is set before its defaults run, because
        /// TabPageModel.InitializeDefaultProperty reads FromPane and ToPane from its Container as a
        /// TabControlModel. The page is added, and given a form-assigned ID when applicable, before
        /// its own defaults are set.
        /// </summary>
        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            if (m_firstTabPageModel != null)
            {
                m_firstTabPageModel.Container = this;
                this.AddChild(m_firstTabPageModel);
                m_firstTabPageModel.InitializeDefaultProperty();
            }
        }
        #endregion
    }
}
