/*
 * A list control whose code-behind does nothing beyond loading its XAML-defined content in the
 * constructor.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using GALTEREL.Windows.Controls;
using DrataZo.UserPreference.ShortCutKey;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Core;
using DrataZo.Interface;

namespace DrataZo.Designer.UI 
{
    /// <summary>
    /// Interaction logic for ShortCutListControl.xaml
    /// </summary>
    public partial class ShortCutListControl : ItemsControl
    {
        public ShortCutListControl()
        {
            InitializeComponent();
        }
    }
}
