/*
 * Computes pixel positions and sizes for generated form items from shared static state.
 * PerformLayout resets the cursors and hands the item lists to per-type helpers in a fixed order:
 * static texts, edit texts, folders, rectangles, matrices, then buttons. Static and edit texts
 * alternate between a left and a right column by index, and each column advances its own Y cursor.
 * Folders, rectangles and grids are placed below the lower of the two columns, and buttons read
 * ButtonPosY, which only SetButtonPosY or its setter change. State that Reset does not restore
 * carries over from one layout to the next.
 */
using System.Collections.Generic;
using System.Linq;
using UDOFormManagement.Win32Util;

namespace UDOFormXmlGen
{
    /// <summary>
    /// Provide static method to process the gridy layout style for the UDO Form
    /// </summary>
    internal class UDOFormLayoutManager
    {
        #region Layout Constant

        /// <summary>
        /// Base item sizes in form pixels; the positions below are built by adding these to the
        /// column cursors.
        /// </summary>
        internal const int ItemDefaultWidth = 80;
        internal const int ItemDefaultHeight = 14;
        internal const int FolderDefaultWidth = 116;
        internal const int FolderDefaultHeight = 19;
        internal const int GridDefaultWidth = 400;
        internal const int GridDefaultHeight = 163;
        internal const int RectDefaultWidth = 402;
        internal const int RectDefaultHeight = 207;
        internal const int DefaultButtonWidth = 65;
        internal const int DefaultButtonHeight = 19;

        internal const int ItemVSpace = 15;
        internal const int ItemHSpace = 50;

        internal const int EditTextDefaultWidth = 148;
        internal const int StaticTextDefaultWidth = 121;

        /// <summary>
        /// Kept as strings, the same type as the positions the helpers write into ItemTag.
        /// </summary>
        internal const string DefaultFormLeft = "370";
        internal const string DefaultFormTop = "127";
        internal const string DefaultFormWidth = "508";
        internal const string DefaultFormHeight = "337";

        internal const string DefaultFormClientW = "1024";
        internal const string DefaultFormClientH = "768";

        internal const string DefaultColumnW = "100";
        internal const string DefaultColumHeaderW = "20";
        /// <summary>
        /// Integer counterpart of DefaultColumnW for arithmetic.
        /// </summary>
        internal const int DefaultColumnWInt = 100;


        internal const int DefaultRightSideItemTopX = 306;
        #endregion

        #region fields

        /// <summary>
        /// Counts across every layout; Reset does not restart it.
        /// </summary>
        static int m_TabOrder = 0;
        static int m_CurrentPosY = 0;
        static int m_btnPosY = 0;
        /// <summary>
        /// Left column X, 5 + 1 = 6, restored by Reset.
        /// </summary>
        static int m_LeftSideItemTopX = 5 + 1;
        /// <summary>
        /// Right column X starts at 306, which is 300 to the right of the left column's 6; Reset
        /// leaves it as last set.
        /// </summary>
        static int m_RightSideItemTopX = DefaultRightSideItemTopX;
        static int m_LeftSideItemTopY = 5 + 1;
        static int m_RightSideItemTopY = 5 + 1;
        /// <summary>
        /// Width of the folder area border. The rectangle width, grid width and form width derive
        /// from it, and it stays 0 until its setter is called.
        /// </summary>
        static int m_FolderBorderWidth = 0;
        #endregion

        #region tools

        internal static int LeftSideItemTopX
        {
            get { return UDOFormLayoutManager.m_LeftSideItemTopX; }
            set { UDOFormLayoutManager.m_LeftSideItemTopX = value; }
        }
        
        internal static int RightSideItemTopX
        {
            get { return UDOFormLayoutManager.m_RightSideItemTopX; }
            set { UDOFormLayoutManager.m_RightSideItemTopX = value; }
        }
        
        internal static int LeftSideItemTopY
        {
            get { return UDOFormLayoutManager.m_LeftSideItemTopY; }
            set { UDOFormLayoutManager.m_LeftSideItemTopY = value; }
        }
        internal static int RightSideItemTopY
        {
            get { return UDOFormLayoutManager.m_RightSideItemTopY; }
            set { UDOFormLayoutManager.m_RightSideItemTopY = value; }
        }
        
        internal static int CurrentPosY
        {
            get { return UDOFormLayoutManager.m_CurrentPosY; }
            set { UDOFormLayoutManager.m_CurrentPosY = value; }
        }
        internal static int TabOrder
        {
            // Reading has a side effect: the first read returns 0, the next 1, and so on.
            get { int t = m_TabOrder; m_TabOrder++; return t; }
        }

        /// <summary>
        /// Folders start 37 (20 + 17) below whichever column went further down. With five edit
        /// texts, indices 0, 2 and 4 move the left column to 6 + 3 * 15 = 51 and indices 1 and 3
        /// move the right column to 36, so folders sit at 51 + 37 = 88; on a tie the right value is
        /// used, which is equal.
        /// </summary>
        internal static int FolderPosY
        {
            get
            {
                if (m_LeftSideItemTopY <= m_RightSideItemTopY)
                {
                    return m_RightSideItemTopY + 20 + 17;
                }
                else
                {
                    return m_LeftSideItemTopY + 20 + 17;
                }
            }
        }

        internal static int GridPosX
        {
            get
            {
                // 9 to the right of the left column: 6 + 9 = 15 after Reset.
                return LeftSideItemTopX + 9;
            }
        }
        
        internal static int GridPosY
        {
            get
            {
                // 45 below the folders' top (folder height 19 + 26); with folders at 88 the grid
                // top is 133.
                return FolderPosY + FolderDefaultHeight + 26;
            }
        }

        internal static int ButtonPosY
        {
            get { return UDOFormLayoutManager.m_btnPosY; }
            set { UDOFormLayoutManager.m_btnPosY = value; }
        }

        internal static int RectanglePosX
        {
            get
            {
                // One pixel left of the left column, 5 after Reset.
                return LeftSideItemTopX - 1;
            }
        }

        internal static int RectanglePosY
        {
            get
            {
                // One pixel above the folders' bottom edge: 88 + 19 - 1 = 106.
                return FolderPosY + FolderDefaultHeight - 1;
            }

        }

        internal static int FolderBorderWidth
        {
            get { return UDOFormLayoutManager.m_FolderBorderWidth; }
            set { UDOFormLayoutManager.m_FolderBorderWidth = value; }
        }

        internal static int GridWidth
        {
            // FolderBorderWidth minus 15 (7 + 9 - 1); a border width of 402 gives a grid 387 wide.
            get { return FolderBorderWidth - 7 - 9 + 1; }
        }

        internal static int FormWidth
        {
            get
            {
                // FolderBorderWidth plus 30 (22 + 10 + 6 - 8); 402 gives 432.
                return FolderBorderWidth + 22 + 10 + 6 - 8;
            }
        }

        internal static int FormHeight
        {
            get 
            {
                // The caption height is read from the system at call time, so the form height
                // follows the system caption metric (SM_CYCAPTION), here and under Mono.
                int titleBarHeight = System.Windows.Forms.SystemInformation.CaptionHeight;
                // Bottom edge of the buttons plus the caption plus an 18 margin: with ButtonPosY
                // 332 and a 20-pixel caption, 332 + 19 + 20 + 18 = 389.
                return ButtonPosY + DefaultButtonHeight + titleBarHeight + 18; 
            }
        }

        internal static int GetFolderPosX(int folderIdx)
        {
            // Folders sit side by side at their default width: index 2 starts at 6 + 2 * 116 =
            // 238.
            return LeftSideItemTopX + folderIdx * FolderDefaultWidth;
        }
        
        internal static int GetStaticTextStartPosX(int itemIdx)
        {
            // Even indices go to the left column and odd ones to the right, so items fill rows of
            // two: 0 left, 1 right, 2 left on the next row. A negative odd index gives -1 and
            // lands in the right column.
            if (itemIdx % 2 == 0)
            {
                return LeftSideItemTopX;
            }
            return RightSideItemTopX;
            
        }
        internal static int GetEditTextStartPosX(int itemIdx)
        {
            if (itemIdx % 2 == 0)
            {
                // The edit box starts right after its label's default width of 121: at 127 in the
                // left column and 427 in the right.
                return LeftSideItemTopX + StaticTextDefaultWidth;
            }
            return RightSideItemTopX + StaticTextDefaultWidth;
        }

        /// <summary>
        /// Advances only the column that the index belongs to, by one 15-pixel row. Both text
        /// helpers call this for every non-null item, including those with IsSkipResize, so skipped
        /// items still take up a row.
        /// </summary>
        internal static void MoveDownStartPosY(int itemIdx)
        {
            if (itemIdx % 2 == 0)
            {
                m_LeftSideItemTopY += ItemVSpace;
            }
            else
            {
                m_RightSideItemTopY += ItemVSpace;
            }
        }

        internal static int GetItemPosY(int itemIdx)
        {
            // Returns the column's current Y, so it must be read before MoveDownStartPosY is
            // called for the same index.
            if (itemIdx % 2 == 0)
            {
                return LeftSideItemTopY;
            }
            return RightSideItemTopY;
        }

        internal static int GetButtonPosX(int buttonIdx)
        {
            // Buttons are spaced 70 apart, 5 more than their 65 width: index 1 starts at 76.
            return LeftSideItemTopX + buttonIdx * 70;
        }

        internal static void SetButtonPosY(bool hasGrid)
        {
            // With a grid, buttons go 20 below the rectangle's bottom edge, less one: 106 + 207 +
            // 20 - 1 = 332. Without a grid they go one pixel above the rectangle's top, at 105.
            if (hasGrid)
            {
                m_btnPosY = RectanglePosY + RectDefaultHeight + 20 - 1;
            }
            else
            {
                m_btnPosY = RectanglePosY - 1;
            }
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        internal static void Reset()
        {
            // Only the left X and both Y cursors are restored; right X, button Y, border width,
            // tab order and CurrentPosY keep their values.
            UDOFormLayoutManager.m_LeftSideItemTopX = 5 + 1;
            
            UDOFormLayoutManager.m_LeftSideItemTopY = 5 + 1;

            UDOFormLayoutManager.m_RightSideItemTopY = 5 + 1;
        }

        /// <summary>
        /// Makes the layout.
        /// </summary>
        /// <param name="itemTag">The item tag.</param>
        internal static void PerformLayout(ItemsTagArr itemTagArr)
        {
            // Resetting first keeps cursors left over from a previous form from shifting this one.
            UDOFormLayoutManager.Reset();
            UDOFormLayoutHelper.Instance.PerformLayout(itemTagArr);
        }
        #endregion
    }

    #region public strategy
    /// <summary>
    /// Delegator for the Performlayout of IUDOItemLayout
    /// </summary>
    internal class UDOFormLayoutHelper
    {

        
        static UDOFormLayoutHelper m_Instance;
        
        /// <summary>
        /// internal layout helpers
        /// </summary>
        IItemLayoutable[] m_LayoutMap;

        /// <summary>
        /// Prevents a default instance of the <see cref="UDOFormLayoutHelper"/> class from being created.
        /// </summary>
        private UDOFormLayoutHelper()
        {
            // Indexed directly by item type code, so a code outside 0 to 129 would throw here.
            m_LayoutMap = new IItemLayoutable[130];
            InitMap();
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        internal static UDOFormLayoutHelper Instance
        {
            // Built on first use; its map is created once and shared by every later layout.
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new UDOFormLayoutHelper();
                }
                return m_Instance;
            }
        }

        /// <summary>
        /// Inits the map.
        /// </summary>
        private void InitMap()
        {
            // Only these six types get helpers; every other slot stays null.
            m_LayoutMap[B1UIItemTypes.it_BUTTON] = new ButtonLayoutHelper();
            m_LayoutMap[B1UIItemTypes.it_STATIC] = new StaticTextLayoutHelper();
            m_LayoutMap[B1UIItemTypes.it_EDIT] = new EditTextLayoutHelper();
            m_LayoutMap[B1UIItemTypes.it_FOLDER] = new FolderLayoutHelper();
            m_LayoutMap[B1UIItemTypes.it_RECTANGLE] = new RectangleLayoutHelper();
            m_LayoutMap[B1UIItemTypes.it_MATRIX] = new GridLayoutHelper();
            
        }

        /// <summary>
        /// Performs the layout.
        /// </summary>
        /// <param name="itemTagArrs">The itempos set.</param>
        internal void PerformLayout(ItemsTagArr itemTagArrs)
        {
            // The order matters. Statics run first and reset the Y cursors, and edits then reuse
            // the same rows and leave the cursors that FolderPosY reads. Folders, rectangles and
            // grids are derived from those cursors, and buttons are placed last.
            m_LayoutMap[B1UIItemTypes.it_STATIC].PerformLayout(itemTagArrs.GetItemListByType(B1UIItemTypes.it_STATIC));
            m_LayoutMap[B1UIItemTypes.it_EDIT].PerformLayout(itemTagArrs.GetItemListByType(B1UIItemTypes.it_EDIT));
            m_LayoutMap[B1UIItemTypes.it_FOLDER].PerformLayout(itemTagArrs.GetItemListByType(B1UIItemTypes.it_FOLDER));
            m_LayoutMap[B1UIItemTypes.it_RECTANGLE].PerformLayout(itemTagArrs.GetItemListByType(B1UIItemTypes.it_RECTANGLE));
            m_LayoutMap[B1UIItemTypes.it_MATRIX].PerformLayout(itemTagArrs.GetItemListByType(B1UIItemTypes.it_MATRIX));
            m_LayoutMap[B1UIItemTypes.it_BUTTON].PerformLayout(itemTagArrs.GetItemListByType(B1UIItemTypes.it_BUTTON));

        }
    }

    #region inherated layouter
    /// <summary>
    /// Button layout helper implementation
    /// </summary>
    class ButtonLayoutHelper : IItemLayoutable
    {
        internal ButtonLayoutHelper()
        {

        }
        /// <summary>
        /// Performs the layout for instance.
        /// </summary>
        /// <param name="itemTags">The item tags.</param>
        public virtual void PerformLayout(List<ItemTag> itemTags)
        {
            // A null list is ignored. Null entries are skipped but still use up an index, so they
            // leave an empty button slot in the row.
            if (itemTags != null)
            {
                
                for (int i = 0; i < itemTags.Count; i++)
                {
                    ItemTag currentTag = itemTags[i];
                    if (currentTag != null)
                    {
                        // Items marked IsSkipResize keep their own geometry.
                        if (!currentTag.IsSkipResize)
                        {
                            currentTag.top = UDOFormLayoutManager.ButtonPosY.ToString();
                            currentTag.left = UDOFormLayoutManager.GetButtonPosX(i).ToString();
                            currentTag.width = UDOFormLayoutManager.DefaultButtonWidth.ToString();
                            currentTag.height = UDOFormLayoutManager.DefaultButtonHeight.ToString();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Folder layout helper implementation
    /// </summary>
    class FolderLayoutHelper : IItemLayoutable
    {
        internal FolderLayoutHelper()
        { 
        }
        /// <summary>
        /// Performs the layout for instance.
        /// </summary>
        /// <param name="itemTags">The item tags.</param>
        public virtual void PerformLayout(List<ItemTag> itemTags)
        {
            if (itemTags != null)
            {

                for (int i = 0; i < itemTags.Count; i++)
                {
                    ItemTag currentTag = itemTags[i];
                    if (currentTag != null)
                    {
                        if (!currentTag.IsSkipResize)
                        {
                            // All folders share one top and are laid out left to right by index.
                            currentTag.left = UDOFormLayoutManager.GetFolderPosX(i).ToString();
                            currentTag.top = UDOFormLayoutManager.FolderPosY.ToString();

                            currentTag.height = UDOFormLayoutManager.FolderDefaultHeight.ToString();
                            currentTag.width = UDOFormLayoutManager.FolderDefaultWidth.ToString();
                            
                        }
                       
                    }
                }
            }
        }
    }

    /// <summary>
    /// Edit text layout helper impl
    /// </summary>
    class EditTextLayoutHelper : IItemLayoutable
    {
        internal EditTextLayoutHelper()
        {
        }
        /// <summary>
        /// Performs the layout for instance.
        /// </summary>
        /// <param name="itemTags">The item tags.</param>
        public virtual void PerformLayout(List<ItemTag> itemTags)
        {
            if (itemTags != null)
            {
                
                for (int i = 0; i < itemTags.Count; i++)
                {
                    ItemTag currentTag = itemTags[i];
                    if (currentTag != null)
                    {
                        if (!currentTag.IsSkipResize)
                        {
                            // Using the same index as the label puts the edit box on the same row
                            // and in the same column.
                            currentTag.top = UDOFormLayoutManager.GetItemPosY(i).ToString();
                            currentTag.left = UDOFormLayoutManager.GetEditTextStartPosX(i).ToString();
                            currentTag.width = UDOFormLayoutManager.EditTextDefaultWidth.ToString();
                        }
                        UDOFormLayoutManager.MoveDownStartPosY(i);
                    }
                }
            }
        }
    }
    /// <summary>
    /// rectangle hepler impl
    /// </summary>
    class RectangleLayoutHelper : IItemLayoutable
    {
        internal RectangleLayoutHelper()
        {

        }
        /// <summary>
        /// Performs the layout for instance.
        /// </summary>
        /// <param name="itemTags">The item tags.</param>
        public virtual void PerformLayout(List<ItemTag> itemTags)
        {
            if (itemTags != null)
            {
                
                for (int i = 0; i < itemTags.Count; i++)
                {
                    ItemTag currentTag = itemTags[i];
                    if (currentTag != null)
                    {
                        if (!currentTag.IsSkipResize)
                        {
                            currentTag.left = UDOFormLayoutManager.RectanglePosX.ToString();
                            currentTag.top = UDOFormLayoutManager.RectanglePosY.ToString();
                            // Width comes from FolderBorderWidth, which is 0 unless it was set
                            // before the layout.
                            currentTag.width = UDOFormLayoutManager.FolderBorderWidth.ToString();
                            currentTag.height = UDOFormLayoutManager.RectDefaultHeight.ToString();
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Static text layout helper impl
    /// </summary>
    class StaticTextLayoutHelper : IItemLayoutable
    {
        internal StaticTextLayoutHelper()
        {
        }
        /// <summary>
        /// Performs the layout for instance.
        /// </summary>
        /// <param name="itemTags">The item tags.</param>
        public virtual void PerformLayout(List<ItemTag> itemTags)
        {
            if (itemTags != null)
            {

                for (int i = 0; i < itemTags.Count; i++)
                {
                    ItemTag currentTag = itemTags[i];
                    if (currentTag != null)
                    {
                        if (!currentTag.IsSkipResize)
                        {
                            currentTag.top = UDOFormLayoutManager.GetItemPosY(i).ToString();
                            currentTag.left = UDOFormLayoutManager.GetStaticTextStartPosX(i).ToString();
                            currentTag.width = UDOFormLayoutManager.StaticTextDefaultWidth.ToString();
                        }
                        UDOFormLayoutManager.MoveDownStartPosY(i);
                    }
                }
            }
            // Runs even for a null list. It rewinds the Y cursors so each edit text lands on the
            // row of the label with the same index; without it, edits would start below the last
            // labels.
            UDOFormLayoutManager.Reset();
        }
    }

    /// <summary>
    /// Grid layout helper impl
    /// </summary>
    class GridLayoutHelper : IItemLayoutable
    {
        internal GridLayoutHelper()
        {
        }
        /// <summary>
        /// Performs the layout for instance.
        /// </summary>
        /// <param name="itemTags">The item tags.</param>
        public virtual void PerformLayout(List<ItemTag> itemTags)
        {
            if (itemTags != null)
            {

                for (int i = 0; i < itemTags.Count; i++)
                {
                    ItemTag currentTag = itemTags[i];
                    if (currentTag != null)
                    {
                        if (!currentTag.IsSkipResize)
                        {
                            // Every grid in the list gets the same position and size.
                            currentTag.left = UDOFormLayoutManager.GridPosX.ToString();
                            currentTag.top = UDOFormLayoutManager.GridPosY.ToString();

                            currentTag.width = UDOFormLayoutManager.GridWidth.ToString();
                            currentTag.height = UDOFormLayoutManager.GridDefaultHeight.ToString();
                        }
                    }
                }
            }
        }
    }

    #endregion
    #endregion
}
