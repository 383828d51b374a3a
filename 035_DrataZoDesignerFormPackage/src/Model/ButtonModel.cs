/*
 * Models a push button on a designed form, keeping a caption or an image path, a button type that
 * chooses between them, and an optional link to a choose-from-list entry. Changing the button type
 * saves the value being hidden and restores the value saved earlier, so switching back and forth
 * keeps both. GetProperties makes Caption or Image read-only in the property grid, depending on
 * that type. ChooseFromListUID changes go through DataSourceBind, as do deletion and undo/redo
 * restore, and OnDataSourceNotify receives UID changes from the data side.
 */
using System;
using System.Security.Permissions;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Reflection;

using B1CustomControl.Design;

using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core;
using DrataZo.Designer.FormPackage.Enum;

namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// 表单中的按钮
    /// </summary>
    public class ButtonModel : ItemModel, IBind
    {
        /// <summary>
        /// 按钮的名称
        /// </summary>
        [ModelCustomize("Caption", IsSpecific = true)]
        private string m_caption;

        /// <summary>
        /// 按钮中图片的路径
        /// </summary>
        [ModelCustomize("Image", IsSpecific = true)]
        private string m_Image;

        /// <summary>
        /// 按钮的类型
        /// </summary>
        private BoButtonTypes m_buttonType;

        /// <summary>
        /// 与按钮关联的"从列表选择"的UID
        /// </summary>
        [ModelCustomize("ChooseFromListUID", IsSpecific = true)]
        private string m_chooseFromListUID;

        /// <summary>
        /// 按钮的编号
        /// </summary>
        private static int m_counter;

        /// <summary>
        /// 最后的按钮的名称，用于图片按钮与名称按钮之间快速切换
        /// </summary>
        private string m_lastCaption;

        /// <summary>
        /// 最后的按钮图片的路径，用于图片按钮与名称按钮之间快速切换
        /// </summary>
        private string m_lastImage;

        /// <summary>
        /// 按钮模型类的构造函数
        /// </summary>
        public ButtonModel()
        {
            // Caption stays unset here; InitializeDefaultProperty gives it the numbered default
            // name.
            DefaultSize = new Size(65, 20);
            m_type = BoFormItemTypes.it_BUTTON;
            m_chooseFromListUID = string.Empty;
            m_buttonType = BoButtonTypes.bt_Caption;
        }

        /// <summary>
        /// 复制自己的属性到目标窗体模型中
        /// </summary>
        /// <param name="model"></param>
        public override void CopyTo(IBaseModel model)
        {
            // The target must be a ButtonModel, because the cast result is used directly.
            base.CopyTo(model);
            ButtonModel m_model = model as ButtonModel;

            // ButtonType is copied first because its setter swaps Caption and Image; the next two
            // lines then overwrite whatever that swap left with this button's actual values.
            m_model.ButtonType = this.ButtonType;
            m_model.Caption = this.Caption;
            m_model.Image = this.Image;
            m_model.LinkTo = this.LinkTo;
        }

        /// <summary>
        /// Clone this button model into the given view model
        /// </summary>
        /// <param name="viewModel">BaseViewModel</param>
        public override IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            // The copy is attached to the target view model before its properties are filled in,
            // so the setters in CopyTo raise their change notifications on a model already placed
            // in that view.
            var model = new ButtonModel();

            model.AddToViewModel(viewModel);
            CopyTo(model);

            return model;
        }

        /// <summary>
        /// 获取按钮的Caption属性
        /// </summary>
        [ReadOnly(false)]
        [Category("Specific")]
        [ModelCustomizeRender("Caption", IsNeedRefresh = true, RenderServiceName = "ButtonType")]
        public string Caption
        {
            get
            {
                return m_caption;
            }
            set
            {
                // Capturing the previous value first lets the notification carry both the old and
                // new caption.
                string oldCaption = m_caption;
                m_caption = value;
                // The old value reported here is the value being replaced.
                NotifyStatusChanged("Caption", oldCaption, value);
            }
        }

        /// <summary>
        /// 按钮的图片文件路径
        /// </summary>
        [ReadOnly(true)]
        [Category("Specific")]
        [Editor(typeof(B1FileNameEditor), typeof(UITypeEditor))]
        [ModelCustomizeRender("Image", IsNeedRefresh = true, RenderServiceName = "ButtonType")]
        public string Image
        {
            get
            {
                return m_Image;
            }
            set
            {
                string oldImage = m_Image;
                m_Image = value;
                // As with Caption, the previous value reported is the one being overwritten.
                NotifyStatusChanged("Image", oldImage, m_Image);
            }
        }

        /// <summary>
        /// 按钮的类型
        /// </summary>
        [DefaultValue(BoButtonTypes.bt_Caption)]
        [Category("Specific")]
        public BoButtonTypes ButtonType
        {
            get
            {
                return m_buttonType;
            }

            set
            {
                // 切换按钮的类型
                if ((int)value == 0)
                {
                    // A zero value keeps the current image in m_lastImage, clears Image and brings
                    // back the last saved caption; any other value does the reverse with the
                    // caption. Both saved fields start null, so the first switch restores null.
                    m_lastImage = m_Image;
                    Image = "";
                    Caption = m_lastCaption;
                }
                else
                {
                    m_lastCaption = m_caption;
                    Caption = "";
                    Image = m_lastImage;
                }

                // The new type is stored only after the swap, so the Caption and Image change
                // notifications above fire while the previous type is still in m_buttonType.
                m_buttonType = value;
            }
        }

        /// <summary>
        /// 与按钮关联的"从列表选择"的UID
        /// </summary>
        [Category("Specific")]
        [Editor(typeof(ChooseFromListDropdownUIEditor), typeof(UITypeEditor))]
        [ModelCustomizeRender("ChooseFromListUID", IsNeedRefresh = true, RenderServiceName = "ChooseFromListUID")]
        public string ChooseFromListUID
        {
            get
            {
                return m_chooseFromListUID;
            }
            set
            {
                string preUID = m_chooseFromListUID;
                m_chooseFromListUID = value;

                // Going from "A" to "B" unbinds "A" and then binds "B"; setting an empty or null
                // value only unbinds the old one, and setting a value when none was held only
                // binds.
                if (!string.IsNullOrEmpty(preUID))
                {
                    // Unbind只是更改属性，不会操作绑定关系
                    DataSourceBind.UnbindChooseFromList(preUID, this);
                }
                if (!string.IsNullOrEmpty(value))
                {
                    // Bind只是更改属性，不会操作绑定关系
                    DataSourceBind.BindChooseFromList(value, this);
                }
            }
        }

        /// <summary>
        /// 设置图片按钮与名称按钮的缺省属性。按钮有只读属性之分。
        /// </summary>
        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            // m_counter is static and pre-incremented, so the count is shared by every ButtonModel
            // in the process: the first initialized button gets "Button1", the next "Button2",
            // even across different forms.
            Caption = "Button" + ++m_counter;
            Size = DefaultSize;
        }

        /// <summary>
        /// 设置图片按钮与名称按钮的相应属性操作
        /// </summary>
        public override PropertyDescriptorCollection GetProperties()
        {
            Type modelType = GetType();
            // The descriptors and their ReadOnlyAttribute objects come from the type, not from
            // this instance, so the private isReadOnly flags are set again on every call to match
            // this button before the base collection is built.
            PropertyDescriptor captionDescriptor = TypeDescriptor.GetProperties(modelType)["Caption"];
            PropertyDescriptor imageDescriptor = TypeDescriptor.GetProperties(modelType)["Image"];
            ReadOnlyAttribute captionAttribute = (ReadOnlyAttribute)captionDescriptor.Attributes[typeof(ReadOnlyAttribute)];
            ReadOnlyAttribute imageAttribute = (ReadOnlyAttribute)imageDescriptor.Attributes[typeof(ReadOnlyAttribute)];
            FieldInfo captionReadOnlyField = captionAttribute.GetType().GetField("isReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);
            FieldInfo imageReadOnlyField = imageAttribute.GetType().GetField("isReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);

            // An image button locks Caption and unlocks Image; any other type does the opposite.
            // This overrides the ReadOnly values declared on the two properties.
            if (m_buttonType == BoButtonTypes.bt_Image)
            {
                captionReadOnlyField.SetValue(captionAttribute, true);
                imageReadOnlyField.SetValue(imageAttribute, false);
            }
            else
            {
                captionReadOnlyField.SetValue(captionAttribute, false);
                imageReadOnlyField.SetValue(imageAttribute, true);
            }

            return base.GetProperties();
        }

        /// <summary>
        /// 当该Item被删除时
        /// </summary>
        public override void OnDelete()
        {
            base.OnDelete();

            // The UID is handed over after the base deletion so DataSourceBind can update the
            // choose-from-list side for this removed button.
            DataSourceBind.OnDeleteIBind_ChooseFromListUID(m_chooseFromListUID, this);
        }

        /// <summary>
        /// 当该Item被Redo到界面上的时候调用这个函数来重新绑定
        /// 因为新Item不会出发 OnReset事件
        /// </summary>
        public override void OnRestore()
        {
            base.OnRestore();

            // A restored item does not receive a reset, so the binding is re-established here from
            // the UID the field still holds.
            DataSourceBind.OnRestoreIBind_ChooseFromListUID(m_chooseFromListUID, this);
        }

        /// <summary>
        /// 数据源发送事件的处理方法
        /// </summary>
        /// <param name="sender">发送方，可以是DataSourceModel或者ChooseFromListModel</param>
        /// <param name="e">事件参数封装类</param>
        public void OnDataSourceNotify(object sender, DataSourceEventArgs e)
        {
            switch (e.Property)
            {
                case "ChooseFromListUID":
                    // These cases write the field directly instead of using the ChooseFromListUID
                    // setter, so no unbind or bind call goes back to DataSourceBind. A UID change
                    // takes the new value from the sender, which must be a ChooseFromListModel;
                    // delete and restore take it from the event value, and other property names
                    // are ignored.
                    m_chooseFromListUID = (sender as ChooseFromListModel).UniqueID;
                    break;
                case "ChooseFromListDelete":
                case "ChooseFromListRestore":
                    m_chooseFromListUID = e.Value as string;
                    break;
            }
        }

        /// <summary>
        /// Hidden from the property grid so it is not shown as an editable button property.
        /// </summary>
        [Browsable(false)]
        public BaseDataSourceModel DataSourceModel { get; set; }
    }
}
