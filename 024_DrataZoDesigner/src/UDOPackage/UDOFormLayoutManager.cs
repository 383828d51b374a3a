/*
 * Static layout state that places form items in pixels. Items alternate by index parity between a
 * left column (x 6) and a right column (x 306), and each column keeps its own running Y that moves
 * down ItemVSpace per item. Folder, rectangle, grid and button positions derive from the larger of
 * the two column Y values, so they must be read after the text items are placed. Bottom buttons
 * need SetButtonPosY before ButtonPosY or FormHeight is read. The state persists across forms:
 * Reset restores only left X and both column Y values.
 */
namespace DrataZo.Designer.UDOPackage
{
    /// <summary>
    /// The units in the application file are pixels.
    /// </summary>
    class UDOFormLayoutManager
    {
        /// <summary>
        /// Incremented on every read of TabOrder and never reset in this class.
        /// </summary>
        private static int m_TabOrder = 0;

        private static int m_CurrentPosY = 0;
        private static int m_btnPosY = 0;

        private static int m_LeftSideItemTopX = 6;
        private static int m_RightSideItemTopX = 306;

        private static int m_LeftSideItemTopY = 6;
        private static int m_RightSideItemTopY = 6;

        /// <summary>
        /// Stays 0 until the FolderBorderWidth setter is called. FormWidth and GridWidth derive
        /// from it.
        /// </summary>
        private static int m_FolderBorderWidth;
        #region Standard layout sizes
        internal const int ItemDefaultWidth = 80;
        internal const int ItemDefaultHeight = 14;
        internal const int FolderDefaultWidth = 116;
        internal const int FolderDefaultHeight = 14;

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

        internal const string DefaultFormLeft = "370";
        internal const string DefaultFormTop = "127";
        internal const string DefaultFormWidth = "508";
        internal const string DefaultFormHeight = "337";

        internal const string DefaultFormClientW = "1024";
        internal const string DefaultFormClientH = "768";

        internal const string DefaultColumnW = "100";
        internal const string DefaultColumHeaderW = "20";
        internal const int DefaultColumnWInt = 100;

        internal const int DefaultRightSideItemTopX = 306;
        #endregion

        internal static int LeftSideItemTopX
        {
            get { return m_LeftSideItemTopX; }
            set { m_LeftSideItemTopX = value; }
        }

        internal static int RightSideItemTopX
        {
            get { return m_RightSideItemTopX; }
            set { m_RightSideItemTopX = value; }
        }

        internal static int LeftSideItemTopY
        {
            get { return m_LeftSideItemTopY; }
            set { m_LeftSideItemTopY = value; }
        }

        internal static int RightSideItemTopY
        {
            get { return m_RightSideItemTopY; }
            set { m_RightSideItemTopY = value; }
        }
        
        internal static int CurrentPosY
        {
            get { return UDOFormLayoutManager.m_CurrentPosY; }
            set { UDOFormLayoutManager.m_CurrentPosY = value; }
        }

        internal static int TabOrder
        {
            // Post-increment: the first read returns 0 and the second returns 1, so each read
            // hands out a new value.
            get { return m_TabOrder++; }
        }

        #region properties used to decide the position of the folder
        internal static int FolderPosY
        {
            get
            {
                // Uses the larger Y. With left 36 and right 21 this gives 36 + 37 = 73; equal
                // values give the same result either way.
                if (m_LeftSideItemTopY <= m_RightSideItemTopY)
                {
                    return m_RightSideItemTopY + 20 + 17;
                }
                return m_LeftSideItemTopY + 20 + 17;
            }
        }
        #endregion

        #region properties used to decide the position of the grid
        internal static int GridPosX
        {
            get { return LeftSideItemTopX + 9; }
        }

        internal static int GridPosY
        {
            get
            {
                // Places the grid 40 pixels below the folder top; FolderPosY 73 gives 73 + 14 + 26
                // = 113.
                return FolderPosY + FolderDefaultHeight + 26;
            }
        }

        #endregion

        #region properties used to decide the position of the buttons at the bottom
        internal static int ButtonPosY
        {
            get { return m_btnPosY; }
            set { m_btnPosY = value; }
        }
        #endregion

        internal static int RectanglePosX
        {
             get { return LeftSideItemTopX - 1; }
        }

        internal static int RectanglePosY
        {
             // Starts one pixel above the folder bottom; FolderPosY 73 gives 73 + 14 - 1 = 86.
             get { return FolderPosY + FolderDefaultHeight - 1; }
        }

        internal static int FormWidth
        {
            get {
                // Adds a net 30 pixels to the folder border width; 402 gives 432.
                return FolderBorderWidth + 22 + 10 + 6 - 8;
            }
        }

        internal static int FormHeight
        {
            get {
                int captionHeightUsed = MS.WinAPI.WinSysAPI.GetSystemMetrics(4);
                // Adds the height of the bottom buttons, the system metric and an 18-pixel margin.
                // ButtonPosY 312 with a metric of 23 gives 312 + 19 + 23 + 18 = 372.
                return ButtonPosY + DefaultButtonHeight + captionHeightUsed + 18;
            }
        }

        internal static int FolderBorderWidth
        {
            get { return m_FolderBorderWidth; }
            set { m_FolderBorderWidth = value; }
        }

        internal static int GridWidth 
        {
            get {
                // 15 pixels narrower than the folder border; 402 gives 387.
                return (FolderBorderWidth - 7 - 9 + 1);
            }
        }
        internal static int GetFolderPosX(int folderIdx)
        {
            // Folders sit side by side at 116-pixel steps; index 2 gives 6 + 232 = 238.
            return LeftSideItemTopX + folderIdx * FolderDefaultWidth;
        }

        internal static int GetStaticTextStartPosX(int itemIdx)
        {
            // Even indexes go to the left column and odd indexes to the right, so items 0 and 1
            // share a row.
            if (itemIdx % 2 == 0)
            {
                return LeftSideItemTopX;
            }
            else
            {
                return RightSideItemTopX;
            }
        }

        internal static int GetEditTextStartPosX(int itemIdx)
        {
            if (itemIdx % 2 == 0)
            {
                // The edit box starts where its static text ends; 6 + 121 = 127 on the left or 306
                // + 121 = 427 on the right.
                return LeftSideItemTopX + StaticTextDefaultWidth;
            }
            else
            {
                return RightSideItemTopX + StaticTextDefaultWidth;
            }
        }

        /// <summary>
        /// Advances only the column the item belongs to, so the two columns fill in parallel.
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
            if (itemIdx % 2 == 0)
            {
                return m_LeftSideItemTopY;
            }
            else
            {
                return m_RightSideItemTopY;
            }
        }

        internal static int GetButtonPosX(int buttonIdx)
        {
            // Buttons step 70 pixels apart and are 65 wide, which leaves a 5-pixel gap; index 1
            // gives 76.
            return LeftSideItemTopX + buttonIdx * 70;
        }

        internal static void SetButtonPosY(bool hasGrid)
        {
            if (hasGrid)
            {
                // With a grid, the buttons go 19 pixels below the rectangle; RectanglePosY 86
                // gives 86 + 207 + 19 = 312.
                m_btnPosY = RectanglePosY + RectDefaultHeight + 20 - 1;
            }
            else
            {
                m_btnPosY = RectanglePosY - 1;
            }
        }

        internal static void Reset()
        {
            m_LeftSideItemTopX = 6;
            m_LeftSideItemTopY = 6;

            m_RightSideItemTopY = 6;
        }

        /// <summary>
        /// Resets first, so every layout pass starts both columns at Y 6, and then hands the items
        /// to the helper.
        /// </summary>
        internal static void PerformLayout(ItemsTagArr itemTagArr)
        {
            Reset();
            UDOFormLayoutHelper.Instance.PerformLayout(itemTagArr);
        }
    }
}
