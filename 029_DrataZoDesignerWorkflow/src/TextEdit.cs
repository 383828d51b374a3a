/*
 * A wrapping TextBlock that supports in-place editing. A middle press or a double click sets
 * IsEditMode, and the property callback then places a TextEditAdorner in the text's adorner layer,
 * disables the parent canvas and hooks the adorner's key-up and lost-focus events. Pressing Return
 * or losing focus clears IsEditMode. That re-enables the canvas, unhooks those handlers, removes
 * the adorner and refreshes Text from its binding. The parent canvas and control are found only in
 * the Loaded handler, so before Loaded the canvas reference is null and is not disabled.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using GALTEREL.Windows.Controls.Designer;
using DrataZo.Designer.Workflow.Interfaces;

namespace DrataZo.Designer.Workflow
{
    [TemplatePart(Name = "PART_TextBox", Type = typeof(TextBox))]
    public class TextEdit : TextBlock
    {
        #region 变量
        /// <summary>
        /// 编辑装饰器
        /// </summary>
        TextEditAdorner EditAdorner;

        Canvas parentCanvas;
        Control parentControl;
        #endregion

        #region 构造函数
        public TextEdit()
        {
            // With Wrap set, long text breaks onto several lines instead of staying on one.
            this.TextWrapping = System.Windows.TextWrapping.Wrap;

            this.Loaded += TextEdit_Loaded;
        }

        /// <summary>
        /// Fills the two parent fields, which are null until this runs.
        /// </summary>
        void TextEdit_Loaded(object sender, RoutedEventArgs e)
        {
            parentCanvas = Utility.GetParentCanvas(this);
            parentControl = Utility.GetParentControl(this);
        }
        #endregion

        #region 属性
        /// <summary>
        /// 是否编辑模式
        /// </summary>
        public static readonly DependencyProperty IsEditModeProperty =
            DependencyProperty.Register("IsEditMode", typeof(bool), typeof(TextEdit), new PropertyMetadata(false, new PropertyChangedCallback(IsEditModeChanged)));

        /// <summary>
        /// 是否编辑模式
        /// </summary>
        public bool IsEditMode
        {
            get
            {
                return (bool)GetValue(IsEditModeProperty);
            }
            set
            {
                SetValue(IsEditModeProperty, value);
            }
        }

        /// <summary>
        /// 最大长度
        /// </summary>
        public static readonly DependencyProperty MaxLengthProperty =
            DependencyProperty.Register("MaxLength", typeof(int), typeof(TextEdit));

        /// <summary>
        /// 最大长度
        /// </summary>
        public int MaxLength
        {
            get
            {
                // MaxLength defaults to 0, since it is registered without metadata.
                return (int)GetValue(MaxLengthProperty);
            }
            set
            {
                SetValue(MaxLengthProperty, value);
            }
        } 
        #endregion

        #region 方法
        private void TextEditLostFocus(object sender, RoutedEventArgs e)
        {
            this.IsEditMode = false;
        }

        /// <summary>
        /// Only Return ends editing. Any other key, Escape included, leaves edit mode on.
        /// </summary>
        private void TextEditKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.IsEditMode = false;
            }
        }


        /// <summary>
        /// 父亲容器
        /// </summary>
        public Canvas ParentCanvas
        {
            get { return parentCanvas; }
        }

        /// <summary>
        /// 父亲控件
        /// </summary>
        public Control ParentControl
        {
            get { return parentControl; }
        }
        #endregion

        #region 事件
        /// <summary>
        /// A middle press enters edit mode at once. Otherwise a double click (ClickCount 2) with
        /// any button does.
        /// </summary>
        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            if (e.MiddleButton == MouseButtonState.Pressed)
            {
                this.IsEditMode = true;
                return;
            }
            if (e.ClickCount == 2)
            {
                this.IsEditMode = true;
            }
        }
        #endregion

        #region 依赖属性回调函数
        private static void IsEditModeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            TextEdit control = sender as TextEdit;
            if (control != null)
            {
                // Looked up once and used by both branches, which expect the text to have an
                // adorner layer.
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(control);
                if (control.IsEditMode)
                {
                    if (control.ParentCanvas != null)
                    {
                        // IsEnabled false blocks input to the whole canvas and its children until
                        // editing ends.
                        control.ParentCanvas.IsEnabled = false;
                    }
                    // Created on the first edit and reused for every later one.
                    if (control.EditAdorner == null)
                    {
                        control.EditAdorner = new TextEditAdorner(control);
                    }

                    // Attached each time edit mode turns on. The off branch below removes them.
                    control.EditAdorner.TextBoxKeyUp += control.TextEditKeyUp;
                    control.EditAdorner.TextBoxLostFocus += control.TextEditLostFocus;

                    layer.Add(control.EditAdorner);

                }
                else
                {
                    if (control.ParentCanvas != null)
                    {
                        control.ParentCanvas.IsEnabled = true;
                    }

                    // Unhooking and removal happen only when the layer still holds this adorner
                    // for the control.
                    if (layer.GetAdorners(control).Contains(control.EditAdorner))
                    {
                        control.EditAdorner.TextBoxKeyUp -= control.TextEditKeyUp;
                        control.EditAdorner.TextBoxLostFocus -= control.TextEditLostFocus;

                        layer.Remove(control.EditAdorner);
                    }


                    // UpdateTarget reads Text again from the binding's source, so the block shows
                    // what the source now holds. Without a binding, nothing is refreshed.
                    BindingExpression bindingExpression = control.GetBindingExpression(TextBlock.TextProperty);
                    if (bindingExpression != null)
                    {
                        bindingExpression.UpdateTarget();
                    }
                }
            }
        }
        #endregion
    }
}
