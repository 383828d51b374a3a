/*
 * Builds the columns of a design-time grid from the list carried in a property-change event's
 * NewValue. Each item is read by reflection through its Type, Width and Title properties, and the
 * Type code picks a B1 column class. Items whose code has no column class are skipped. Every
 * column that is added gets the item's width, is read-only, cannot be resized or sorted, and gets
 * a header shortened by Abbreviation to fit that width.
 */
namespace DrataZo.Designer.FormPackage.UI
{
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using System.Collections;
  using System.Drawing;

  using DrataZo.Designer.UI;
  using DrataZo.Designer.UI.Interface;
  using DrataZo.Designer.UI.Resource;
  using DrataZo.Designer.UI.Utility;
  using DrataZo.Designer.Core.Interface;
  using DrataZo.Designer.Core.Model;
  using B1CustomControl;

  internal abstract class GridHandlePropertyChange
  {
    /// <summary>
    /// NewValue must be an IList whose items expose int Type, int Width and string Title. Text
    /// items also need ChooseFromListUID and a Color BackColor. Existing columns are not cleared,
    /// so each call appends.
    /// </summary>
    internal static void OnPropertyChange(DataGridView grid,StatusChangedEventArgs eventArgs)
    {
      foreach (object pitem in eventArgs.NewValue as IList)
      {
        DataGridViewColumn DataColItem = null;
        Type itemInfo = pitem.GetType();
        object[] nullObject = new object[0];

        int pType = (int)itemInfo.GetProperty("Type").GetValue(pitem, nullObject);
        int pWidth= (int)itemInfo.GetProperty("Width").GetValue(pitem, nullObject);
        string ptitle = (string)itemInfo.GetProperty("Title").GetValue(pitem, nullObject);
        switch (pType)
        {
          // Code 16 gives a choose-from column when the item names a list UID, otherwise a text
          // box column; only this case sets a back colour.
          case 16: //Type=="Text"
            {
              string ChooseFromListUID = (string)itemInfo.GetProperty("ChooseFromListUID").GetValue(pitem, nullObject);
              if (!string.IsNullOrEmpty(ChooseFromListUID))
              {
                B1GridChooseFromColumn DataCol = new B1GridChooseFromColumn();
                DataColItem = DataCol;
              }
              else
              {
                B1GridTextBoxColumn DataCol = new B1GridTextBoxColumn();
                DataColItem = DataCol;
              }
              DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
              dataGridViewCellStyle.BackColor = (Color)itemInfo.GetProperty("BackColor").GetValue(pitem, nullObject);
              DataColItem.DefaultCellStyle = dataGridViewCellStyle;
              break;
            }
          case 116: //Type=="LinkButton"
            {
              B1GridLinkButtonColumn DataCol = new B1GridLinkButtonColumn();
              DataColItem = DataCol;

              break;
            }
          case 121: //Type=="CheckBox"
            {
              B1GridCheckBoxColumn DataCol = new B1GridCheckBoxColumn();
              DataColItem = DataCol;
              break;
            }
          case 113: //Type=="ComboBox"
            {
              B1GridComboBoxColumn DataCol = new B1GridComboBoxColumn();
              DataColItem = DataCol;
              
              break;
            }
          case 117: //Type=="Image"
            
            {
              B1GridImageColumn DataCol = new B1GridImageColumn();
              DataColItem = DataCol;
             
              break;
            }
          // Codes 114 and 115, and any unlisted code, leave DataColItem null and are skipped
          // below.
          case 114: //Type=="ItemEvent"
            {
              
              break;
            }
          case 115: //Type=="Note"
            {
              
              break;
            }
        }
        if (DataColItem == null)
        {
          continue;
        }
        #region DataGridView visiable property
        DataColItem.Width = pWidth;
        DataColItem.HeaderText = Abbreviation(ptitle, DataColItem, grid);
        DataColItem.ReadOnly = true;
        DataColItem.Resizable = DataGridViewTriState.False;
        DataColItem.SortMode = DataGridViewColumnSortMode.NotSortable;
        grid.Columns.Add(DataColItem);
        #endregion
      }
    }
    /// <summary>
    /// Estimates how many characters fit as column width times title length over the measured title
    /// width. For example, an 11-character title measuring 66 px in a 40 px column gives 440/66 =
    /// 6, so the result is "Des..." for "Description". An estimate of 3 or less cuts the title with
    /// no ellipsis, and a null or empty title gives a null header.
    /// </summary>
    private static string Abbreviation(string str, DataGridViewColumn col, Control obj)
    {
      if (string.IsNullOrEmpty(str))
      {
        return null;
      }
      // Measures with the grid's font, not the column's header style.
      int fontWidth = FontWidth(obj.Font, obj, str);
      int widthTemp = (col.Width * str.Length) / fontWidth;
      if (widthTemp < str.Length)
      {
        if (widthTemp > 3)
        {
          return str.Substring(0, widthTemp - 3) + "...";
        }
        return str.Substring(0, widthTemp);
      }
      return str;
    }
    /// <summary>
    /// The measured width is truncated to int, and the Graphics object is disposed after measuring.
    /// </summary>
    private static int FontWidth(Font font, Control control, string str)
    {
      using (Graphics gr = control.CreateGraphics())
      {
        SizeF sizeF = gr.MeasureString(str, font);
        return (int)sizeF.Width;
      }
    }
  }
}
