/*
 * A templated control whose dependency properties hold the size, corner, selection brush, shortcut
 * visibility and element type settings for the selection frame drawn around a designer element.
 * The TemplatePart attributes list resize borders and control adorner parts for all four sides and
 * four corners, which its template is expected to supply. AdornerBase.Show reads
 * SelectedBackgroundBrush from this control and copies it onto the element being selected. The
 * minimum size values are computed from the inner size and margin rather than stored.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GALTEREL.Windows.Controls.Designer;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// 插入控件
    /// </summary>
    [StyleTypedPropertyAttribute(Property = "ForceAdornerStyle", StyleTargetType = typeof(DecoratorComponent))]
    [StyleTypedPropertyAttribute(Property = "ControlAdornerStyle", StyleTargetType = typeof(DecoratorComponent))]
    [TemplatePart(Name = "PART_TopLeftResizingBorder", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_TopResizingBorder", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_TopRightResizingBorder", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_RightResizingBorder", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_BottomRightResizingBorder", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_BottomResizingBorder", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_BottomLeftResizingBorder", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_LeftResizingBorder", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_TopLeftControlAdorner", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_TopControlAdorner", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_TopRightControlAdorner", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_RightControlAdorner", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_BottomRightControlAdorner", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_BottomControlAdorner", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_BottomLeftControlAdorner", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_LeftControlAdorner", Type = typeof(FrameworkElement))]
    public class DecoratorComponent : Control
    {
        /// <summary>
        /// 组件边框
        /// </summary>
        public static DependencyProperty ControlThicknessProperty = DependencyProperty.Register("ControlThickness", typeof(Thickness), typeof(DecoratorComponent));
        // Registered without metadata, so InnerWidth, InnerHeight and InnerMargin below all
        // default to 0.0 until a style, binding or caller sets them.
        public static DependencyProperty InnerWidthProperty = DependencyProperty.Register("InnerWidth", typeof(double), typeof(DecoratorComponent));
        public static DependencyProperty InnerHeightProperty = DependencyProperty.Register("InnerHeight", typeof(double), typeof(DecoratorComponent));
        public static DependencyProperty InnerMarginProperty = DependencyProperty.Register("InnerMargin", typeof(double), typeof(DecoratorComponent));
        // Defaults to light blue. This is the brush AdornerBase.Show copies to the adorned element
        // when the selection frame appears.
        public static DependencyProperty SelectedBackgroundBrushProperty = DependencyProperty.Register("SelectedBackgroundBrush", typeof(System.Windows.Media.Brush), typeof(DecoratorComponent),
            new PropertyMetadata(Brushes.LightBlue));

        // AddOwner reuses Border's CornerRadius property, so its type and default come from
        // Border's registration, and templates bind it under the same identity.
        public static DependencyProperty CornerRadiusProperty = System.Windows.Controls.Border.CornerRadiusProperty.AddOwner(typeof(DecoratorComponent));
        // Registered without metadata, so the default is Visibility.Visible, the enum's first
        // value.
        public static DependencyProperty ShortCutVisibilityProperty = DependencyProperty.Register("ShortCutVisibility", typeof(Visibility), typeof(DecoratorComponent));
        // Registered without metadata, so ElementType is null until it is set.
        public static DependencyProperty ElementTypeProperty = DependencyProperty.Register("ElementType", typeof(string), typeof(DecoratorComponent));

        public Thickness ControlThickness
        {
            get { return (Thickness)GetValue(ControlThicknessProperty); }
            set
            {
                SetValue(ControlThicknessProperty, value);
            }
        }

        /// <summary>
        /// 内部宽度
        /// </summary>
        public double InnerWidth
        {
            get { return (double)GetValue(InnerWidthProperty); }
            set { SetValue(InnerWidthProperty, value); }
        }

        /// <summary>
        /// 内部高度
        /// </summary>
        public double InnerHeight
        {
            get { return (double)GetValue(InnerHeightProperty); }
            set { SetValue(InnerHeightProperty, value); }
        }

        /// <summary>
        /// 内部外边框
        /// </summary>
        public double InnerMargin
        {
            get { return (double)GetValue(InnerMarginProperty); }
            set { SetValue(InnerMarginProperty, value); }
        }

        /// <summary>
        /// 选中效果
        /// </summary>
        public Brush SelectedBackgroundBrush
        {
            get { return (Brush)GetValue(SelectedBackgroundBrushProperty); }
            set { SetValue(SelectedBackgroundBrushProperty, value); }
        }

        /// <summary>
        /// 边框圆角
        /// </summary>
        public CornerRadius CornerRadius
        {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        /// <summary>
        /// 快捷菜单显示
        /// </summary>
        public Visibility ShortCutVisibility
        {
            get { return (Visibility)GetValue(ShortCutVisibilityProperty); }
            set { SetValue(ShortCutVisibilityProperty, value); }
        }

        /// <summary>
        /// 组件类型
        /// </summary>
        public string ElementType
        {
            get { return (string)GetValue(ElementTypeProperty); }
            set { this.SetValue(ElementTypeProperty, value); }
        }

        // The inner height plus InnerMargin, with the margin added once and not once per side. For
        // example, InnerHeight 40 and InnerMargin 5 give 45. It is a plain read-only property, so
        // it raises no change notification when its inputs change.
        public double _MinHeight
        {
            get { return InnerHeight + InnerMargin; }
        }

        // The inner width plus InnerMargin, computed the same way: InnerWidth 100 and InnerMargin
        // 5 give 105.
        public double _MinWidth
        {
            get { return InnerWidth + InnerMargin; }
        }

        // Points the default style key at this type, so the style keyed by DecoratorComponent,
        // rather than Control's, supplies the template that holds the PART_ elements.
        static DecoratorComponent()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DecoratorComponent), new FrameworkPropertyMetadata(typeof(DecoratorComponent)));
        }

        private void ResizingBorder_MouseMove(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("hi");
        }
    }
}
