/*
 * Tree node header laid out as a horizontal row: an icon, a text block showing the node's name,
 * and a text box for editing it. Mode switches between them. True hides the text block and focuses
 * the box; false copies the box back into the text block. Enter and loss of focus both end
 * editing, and double-clicking the box selects its text.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System;

namespace DrataZo.Designer.UI
{
    /// <summary>
    /// 树视图子节点，封装了文本和图片
    /// </summary>
    public class TreeViewItemHeader : StackPanel
    {
        /// <summary>
        /// Public fields, so owners such as ProjectItemViewPresenter can reach the controls
        /// directly.
        /// </summary>
        public TextBlock TxtBlock;
        public TextBox TxtBox;
        /// <summary>
        /// True while editing; subclasses read it to tell whether an edit is in progress.
        /// </summary>
        protected bool m_mode;
        private Image m_image;

        #region 构造函数
        public TreeViewItemHeader()
        {
            Initialize();
        }

        public TreeViewItemHeader(string text)
        {
            Initialize();
            TxtBlock.Text = text;
        }

        public TreeViewItemHeader(string text, bool mode, string imagePath)
        {
            Initialize();
            TxtBlock.Text = text;
            // new Uri needs an absolute string such as a pack URI; a relative path throws.
            m_image.Source = new BitmapImage(new Uri(imagePath));
            // Stored directly; the visibility set by Initialize is not changed here.
            m_mode = mode;
        }
        #endregion

        #region 初始化为一个StackPanel
        private void Initialize()
        {
            Binding bindTxtBlock = new Binding();
            TxtBlock = new TextBlock();
            TxtBlock.VerticalAlignment = VerticalAlignment.Center;

            TxtBox = new TextBox();
            m_image = new Image();
            m_image.Margin = new Thickness(0, 0, 5, 0);
            m_mode = false;
            // Hidden rather than Collapsed, so the box keeps its layout space beside the text.
            TxtBox.Visibility = Visibility.Hidden;
            // 绑定文本钩子
            bindTxtBlock.Source = TxtBlock;
            // The one-way binding makes the box show the text block's current text, so editing
            // starts from the displayed name.
            bindTxtBlock.Mode = BindingMode.OneWay;
            bindTxtBlock.Path = new PropertyPath("Text");
            TxtBox.SetBinding(TextBox.TextProperty, bindTxtBlock);

            Children.Add(m_image);
            Children.Add(TxtBlock);
            Children.Add(TxtBox);
            Orientation = Orientation.Horizontal;

            // Loss of focus and Enter both end editing through Mode, so a subclass override
            // decides what committing means.
            TxtBox.LostFocus += new RoutedEventHandler(NodeContext_LostFocus);
            TxtBox.KeyDown += new KeyEventHandler(txtBox_KeyDown);
            TxtBox.PreviewMouseDoubleClick += new MouseButtonEventHandler(txtBox_MouseDoubleClick);
        }
        #endregion

        #region 事件处理
        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            // 当输入完毕后回车触发修改过的事件处理器
            if (e.Key == Key.Return)
            {
                Mode = false;
            }
        }

        /// <summary>
        /// 使文本框里自动选定整个文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            TxtBox.SelectAll();
            e.Handled = true;
        }


        /// <summary>
        /// 处理退出文本框时触发文本改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NodeContext_LostFocus(object sender, RoutedEventArgs e)
        {
            Mode = false;
            e.Handled = true;
        }
        #endregion

        #region 属性成员
        /// <summary>
        /// 节点的文本显示模式
        /// </summary>
        public virtual bool Mode
        {
            get
            {
                return m_mode;
            }
            set
            {
                if (!value)
                {
                    // Committing happens only when leaving edit mode; setting false outside
                    // editing changes nothing visible.
                    if (m_mode)
                    {
                        TxtBlock.Text = TxtBox.Text;
                        TxtBlock.Visibility = Visibility.Visible;
                        TxtBox.Visibility = Visibility.Hidden;
                    }
                }
                else
                {
                    TxtBlock.Visibility = Visibility.Hidden;
                    TxtBox.Visibility = Visibility.Visible;
                    TxtBox.Focus();
                }
                m_mode = value;
            }
        }
        /// <summary>
        /// 节点显示文本
        /// </summary>
        public string Text
        {
            get
            {
                return TxtBlock.Text;
            }
            set
            {
                TxtBlock.Text = value;
            }
        }
        /// <summary>
        /// 节点图片
        /// </summary>
        public Image Image
        {
            get
            {
                return m_image;
            }
            set
            {
                m_image = value;
            }
        }
        #endregion
    }
}
