/*
 * Models a static text label on the designed form, with an 80 by 14 default size and the static
 * item type. It keeps a caption that reports each change through the status service, and default
 * captions are numbered from a counter shared by all instances. A copy for a view model is made by
 * creating a new model, registering it with the view model, and then copying base data and caption
 * onto it.
 */
using System.ComponentModel;
using System.Drawing.Design;

using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Service;
using DrataZo.Designer.Core.Service.MBBoost;
using DrataZo.Designer.Core.UI;
using DrataZo.Designer.Framework;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.Service;
using DrataZo.Designer.UI;

namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// 静态文本数据模型
    /// </summary>
    public class StaticTextModel : ItemModel
    {
        #region Attribute

        [ModelCustomizeAttribute("Caption", IsSpecific = true)]
        private string m_caption;

        /// <summary>
        /// Shared by every StaticTextModel in the process and never reset here, so default captions
        /// keep counting across forms.
        /// </summary>
        private static int m_counter = 0;

        #endregion

        #region Construction

        public StaticTextModel()
        {
            DefaultSize = new System.Drawing.Size(80, 14);
            m_type = DrataZo.Designer.FormPackage.Enum.BoFormItemTypes.it_STATIC;
        }

        #endregion

        #region IModel Methods

        /// <summary>
        /// The target must be a StaticTextModel; the caption goes through its property, so the
        /// target's status service reports the change.
        /// </summary>
        public override void CopyTo(DrataZo.Designer.Core.Interface.IBaseModel m)
        {
            base.CopyTo(m);

            (m as StaticTextModel).Caption = this.Caption;
        }

        public override DrataZo.Designer.Core.Interface.IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            StaticTextModel target = new StaticTextModel();
            // Registered before CopyTo runs, so the copy's property setters fire while it is
            // already attached to the view model.
            target.AddToViewModel (viewModel);

            this.CopyTo(target);

            return target;
        }

        #endregion

        #region Public Properties

        [ReadOnly(true)]
        [Description("Height")]
        [ModelCustomizeRenderAttribute("Height", IsNeedRefresh = true)]
        [Category("Size")]
        public int Height { get { return this.Size.Height; } }

        [Category("Specific")]
        [ModelCustomizeRenderAttribute("Caption", IsNeedRefresh = true)]
        public string Caption
        {
            get
            {
                return m_caption;
            }
            set
            {
                object oldValue = m_caption;
                m_caption = value;
                this.NotifyStatusChangedService.NotifyStatusChanged("Caption", oldValue, value);
            }
        }

        #endregion

        #region Public Methods

        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            // Pre-increment makes the first label "Label1", the second "Label2", and so on.
            this.Caption = "Label" + (++m_counter);
        }

        #endregion
    }
}
