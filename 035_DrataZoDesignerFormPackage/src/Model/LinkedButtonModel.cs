/*
 * Designer model for a small linked-button item that carries a LinkedObject string, is visible by
 * default and has a 12x9 default size. Width and Height are read-only views of Size. Both
 * InitializeDefaultProperty and Refresh reset Size to DefaultSize, so after either call the button
 * is back to 12x9 whatever size it had.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.FormPackage.Enum;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// 由链接按钮链接的窗体
    /// </summary>
    /// <remarks>
    /// 1、带三个特殊属性，宽、高、对接对象；
    /// 2、宽、高属性只读，自动取得；
    /// </remarks>
    public class LinkedButtonModel : ItemModel
    {
        public LinkedButtonModel()
        {
            base.DefaultSize = new System.Drawing.Size(12, 9);
            this.m_type = BoFormItemTypes.it_LINKED_BUTTON;
            this.m_bVisible = true;
            this.m_LinkedObject = string.Empty;
        }


        /// <summary>
        /// Attaches the new model to the view model first, then copies the base properties and the
        /// LinkedObject.
        /// </summary>
        public override IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            LinkedButtonModel model = new LinkedButtonModel();
            model.AddToViewModel(viewModel);
            base.CopyTo(model);
            model.LinkedObject = this.LinkedObject;

            return model;
        }

        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            Size = DefaultSize;
        }
        #region Properties

        /// <summary>
        /// Shown read-only in the property grid and taken from Size on every read, so it cannot
        /// drift from the real size.
        /// </summary>
        [Category("Size"), Description("Height"), ReadOnly(true)]
        public int Height
        {
            get { return Size.Height; }
        }

        [Category("Size"), Description("Width"), ReadOnly(true)]
        public int Width
        {
            get { return Size.Width; }
        }

        [Category("Specific")]
        public string LinkedObject
        {
            get
            {
                return m_LinkedObject;
            }
            set
            {
                m_LinkedObject = value;
            }
        }

        public override void Refresh()
        {
            base.Refresh();
            Size = DefaultSize;
        }
        #endregion Properties

        #region Fields

        /// <summary>
        /// Marked as a specific customizable property under the name "LinkedObject".
        /// </summary>
        [ModelCustomize("LinkedObject", IsSpecific = true)]
        private string m_LinkedObject;
        #endregion Fields
    }
}
