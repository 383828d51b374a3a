/*
 * Base for visual flow elements. It adds a Name that raises a change notification, and it
 * delegates bounds, sizes, location and view-model plumbing to a BaseVisualModelImp created in
 * OnInit. It also keeps a reference to the owning ProcessModel, which receives generated IDs and
 * WFID renames.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.Workflow.Serializer;
using System.ComponentModel;
using System.Drawing.Design;
using System.Design;
using System.Drawing;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Common;
using DrataZo.Designer.UI.Util;
namespace DrataZo.Designer.Workflow.Models
{
    public abstract class FlowElementModel : BaseElementModel, IVisualModel
    {
        [ModelCustomizeRender("Bounds", IsNeedRefresh = true)]
        [WFXmlAttribute("name")]
        [Browsable(true)]
        [Category("General")]
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                // Notifies on every assignment, even when the name is unchanged, passing both the
                // old and the new value.
                string oldValue = m_Name;
                m_Name = value;
                NotifyStatusChangedService.NotifyStatusChanged("Name", oldValue, m_Name);
            }
        }

        string m_Name = string.Empty;
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public FlowElementModel()
        {
            // OnInit is virtual and runs from the constructor, so overrides execute before the
            // derived constructors' bodies have run.
            OnInit();
        }
        public FlowElementModel(ProcessModel processModel)
            : this()
        {
            // The process model must be set before WFID is assigned, because the WFID setter calls
            // OnWFIDChange, which calls RenameWFID on m_processModel.
            m_processModel = processModel;
            this.WFID = m_processModel.GenerateID(this.GetType());
            OnInit();
        }
        /// <summary>
        /// Chains to base(id) instead of this(), so OnInit runs only once on this path; an empty id
        /// is still replaced by a type-based generated ID in BaseElementModel.
        /// </summary>
        public FlowElementModel(ProcessModel processModel, string id)
            : base(id)
        {
            m_processModel = processModel;
            OnInit();
        }
        public virtual void OnInit()
        {
            // Every geometry and view-model member below goes through this helper, so it must
            // exist before any of them is used.
            m_visualModelImp = new BaseVisualModelImp(this);
        }

        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            // A new element's displayed name starts as its WFID.
            this.Name = this.WFID;
        }
        protected virtual void NotifyLocationChanged()
        {
        }


        public override void CopyTo(BaseModel model)
        {

            // Copies geometry, the process-model reference and the name; assigning the name raises
            // a Name notification on the target. MinSize and DefaultSize are rebuilt from their
            // width and height.
            base.CopyTo(model);
            (model as IVisualModel).Bounds = this.Bounds;
            (model as FlowElementModel).m_processModel = m_processModel;
            (model as FlowElementModel).Name = this.Name;
            (model as FlowElementModel).MinSize = new System.Drawing.Size(this.MinSize.Width, this.MinSize.Height);
            (model as IVisualModel).DefaultSize = new Size(this.DefaultSize.Width, this.DefaultSize.Height);
        }

        public override void Refresh()
        {
            // Assigning Bounds to itself pushes the value back through the helper's setter, and
            // the Name notification with identical old and new values triggers a redraw without
            // changing anything.
            this.Bounds = Bounds;
            NotifyStatusChangedService.NotifyStatusChanged("Name", m_Name, m_Name);

        }
        #region IVisualModel Members
        private BaseVisualModelImp m_visualModelImp;

        [ModelCustomizeRender("Bounds", IsNeedRefresh = true)]
        [Browsable(false)]
        public virtual Rectangle Bounds
        {
            get
            {
                return m_visualModelImp.Bounds;
            }
            set
            {
                m_visualModelImp.Bounds = value;
            }
        }
        [Browsable(false)]
        public Size DefaultSize
        {
            get
            {
                return m_visualModelImp.DefaultSize;
            }
            set
            {
                m_visualModelImp.DefaultSize = value;
            }
        }

        [Browsable(false)]
        public virtual Point Location
        {
            get
            {
                return m_visualModelImp.Location;
            }
            set
            {
                // NotifyLocationChanged follows every move, so subclasses can repaint the lines
                // attached to this element.
                m_visualModelImp.Location = value;
                NotifyLocationChanged();

            }
        }
        [Browsable(false)]
        public Size Size
        {
            get
            {
                return m_visualModelImp.Size;
            }
            set
            {
                m_visualModelImp.Size = value;
            }
        }
        [Browsable(false)]
        public Size MinSize
        {
            get
            {
                return m_visualModelImp.MinSize;
            }
            set
            {
                m_visualModelImp.MinSize = value;
            }
        }
        public override void NotifyStatusChanged(string propertyName, object oldValue, object newValue)
        {
            // Routes status notifications to the visual helper, which handles them for this
            // element.
            m_visualModelImp.NotifyStatusChanged(propertyName, oldValue, newValue);
        }

        public virtual void AddToViewModel(BaseViewModel viewModel)
        {
            m_visualModelImp.AddToViewModel(viewModel);
        }

        public virtual void RemoveFromViewModel(BaseViewModel viewModel)
        {
            m_visualModelImp.RemoveFromViewModel(viewModel);
        }

        public virtual IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            return m_visualModelImp.CopyToViewModel(viewModel);
        }

        [Browsable(false)]
        public bool IsRendered { get; set; }
        #endregion

        /// <summary>
        /// Not serialized; the reference to the owning process is rebuilt when elements are
        /// constructed.
        /// </summary>
        [WFXmlOutputable(false)]
        protected ProcessModel m_processModel;

        public override void OnWFIDChange(string oldValue, string newValue)
        {
            base.OnWFIDChange(oldValue, newValue);
            // Both old and new values must be non-null, because ToString is called on each of
            // them.
            m_processModel.RenameWFID(this.ID, oldValue.ToString(), newValue.ToString());
        }
    }
}
