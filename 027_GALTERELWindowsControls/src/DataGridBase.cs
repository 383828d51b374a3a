/*
 * Declares a DataGrid subclass that adds no members.
 */
using System.Windows.Controls;
using System.Windows;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// ベースとなるWPF版のデータグリッド
    /// </summary>
    public class DataGridBase : DataGrid
    {
        static DataGridBase()
        {
        }
    }
}
