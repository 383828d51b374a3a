/*
 * Applies the UDOFormLayoutManager coordinates to item tags, using one helper per item type found
 * by type code. PerformLayout runs the types in a fixed order: static text, edit text, folders,
 * rectangles, grids, buttons. The static and edit helpers both move the shared column Y down per
 * item, and the static helper resets it at its end, so edit item i lands on the same row as static
 * item i. Folders, rectangles and grids then read the Y left by the edit pass. Button top is read
 * from ButtonPosY, which this file never sets.
 */
using System.Collections.Generic;

namespace DrataZo.Designer.UDOPackage
{
    class UDOFormLayoutHelper
    {
        private static UDOFormLayoutHelper m_Instance;

        /// <summary>
        /// Indexed directly by the ItemType constants, so the array must be longer than the largest
        /// type value stored in InitMap.
        /// </summary>
        private IItemLayoutable[] m_LayoutMap;

        private UDOFormLayoutHelper()
        {
            m_LayoutMap = new IItemLayoutable[130];
            InitMap();
        }

        internal static UDOFormLayoutHelper Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new UDOFormLayoutHelper();
                }
                return m_Instance;
            }
        }

        private void InitMap()
        {
            m_LayoutMap[UDOFormXmlBuilder.ItemType.STATIC] = new StaticTextLayoutHelper();
            m_LayoutMap[UDOFormXmlBuilder.ItemType.EDIT] = new EditTextLayoutHelper();
            m_LayoutMap[UDOFormXmlBuilder.ItemType.FOLDER] = new FolderLayoutHelper();
            m_LayoutMap[UDOFormXmlBuilder.ItemType.RECTANGLE] = new RectangleLayoutHelper();
            m_LayoutMap[UDOFormXmlBuilder.ItemType.GRID] = new GridLayoutHelper();
            m_LayoutMap[UDOFormXmlBuilder.ItemType.BUTTON] = new ButtonLayoutHelper();
        }

        internal void PerformLayout(ItemsTagArr itemTagArrs)
        {
            // Each helper gets the list for its own type and treats a null list as nothing to
            // place.
            m_LayoutMap[UDOFormXmlBuilder.ItemType.STATIC].PerformLayout(itemTagArrs.GetItemListByType(UDOFormXmlBuilder.ItemType.STATIC));
            m_LayoutMap[UDOFormXmlBuilder.ItemType.EDIT].PerformLayout(itemTagArrs.GetItemListByType(UDOFormXmlBuilder.ItemType.EDIT));
            m_LayoutMap[UDOFormXmlBuilder.ItemType.FOLDER].PerformLayout(itemTagArrs.GetItemListByType(UDOFormXmlBuilder.ItemType.FOLDER));
            m_LayoutMap[UDOFormXmlBuilder.ItemType.RECTANGLE].PerformLayout(itemTagArrs.GetItemListByType(UDOFormXmlBuilder.ItemType.RECTANGLE));
            m_LayoutMap[UDOFormXmlBuilder.ItemType.GRID].PerformLayout(itemTagArrs.GetItemListByType(UDOFormXmlBuilder.ItemType.GRID));
            m_LayoutMap[UDOFormXmlBuilder.ItemType.BUTTON].PerformLayout(itemTagArrs.GetItemListByType(UDOFormXmlBuilder.ItemType.BUTTON));
        }
    }

    internal class ButtonLayoutHelper : IItemLayoutable
    {
        //get the new position to place the button. 
        internal ButtonLayoutHelper()
        {
        }

        public virtual void PerformLayout(List<ItemTag> itemTags)
        {
            if (itemTags != null)
            {
                for (int i = 0; i < itemTags.Count; ++i)
                {
                    ItemTag itemTag = itemTags[i];
                    // Index i counts null and skipped entries too, so each button keeps its slot;
                    // the third button (i = 2) gets left 6 + 140 = 146.
                    if (itemTag != null && ! itemTag.IsSkipResize)
                    {
                        itemTag.top = UDOFormLayoutManager.ButtonPosY.ToString();

                        itemTag.left = UDOFormLayoutManager.GetButtonPosX(i).ToString();

                        itemTag.width = UDOFormLayoutManager.DefaultButtonWidth.ToString();
                        itemTag.height = UDOFormLayoutManager.DefaultButtonHeight.ToString();
                    }
                }
            }
        }
    }

    internal class FolderLayoutHelper : IItemLayoutable
    {
        internal FolderLayoutHelper()
        {
        }

        public virtual void PerformLayout(List<ItemTag> itemTags)
        {
            if (itemTags != null)
            {
                for (int i = 0; i < itemTags.Count; ++i)
                {
                    ItemTag itemTag = itemTags[i];
                    if (itemTag != null && !itemTag.IsSkipResize)
                    {
                        // Every folder shares one top and steps right by its index.
                        itemTag.left = UDOFormLayoutManager.GetFolderPosX(i).ToString();
                        itemTag.top = UDOFormLayoutManager.FolderPosY.ToString();
                        itemTag.height = UDOFormLayoutManager.FolderDefaultHeight.ToString();
                        itemTag.width = UDOFormLayoutManager.FolderDefaultWidth.ToString();
                    }
                }               
            }
        }
    }

    internal class EditTextLayoutHelper : IItemLayoutable
    {
        internal EditTextLayoutHelper()
        {
        }

        public virtual void PerformLayout(List<ItemTag> itemTags)
        {
            if (itemTags != null)
            {
                for (int i = 0; i < itemTags.Count; ++i)
                {
                    ItemTag itemTag = itemTags[i];
                    // A null tag uses no row. A tag with IsSkipResize keeps its coordinates but
                    // still moves the column down below.
                    if (itemTag != null)
                    {
                        if (!itemTag.IsSkipResize)
                        {
                            // Height is left as it was; only top, left and width are set.
                            itemTag.top = UDOFormLayoutManager.GetItemPosY(i).ToString();

                            itemTag.left = UDOFormLayoutManager.GetEditTextStartPosX(i).ToString();
                            itemTag.width = UDOFormLayoutManager.EditTextDefaultWidth.ToString();
                        }

                        //update the itemStartY
                        UDOFormLayoutManager.MoveDownStartPosY(i);
                    }
                }
            }
        }
    }

    internal class RectangleLayoutHelper : IItemLayoutable
    {
        internal RectangleLayoutHelper()
        {
        }

        public virtual void PerformLayout(List<ItemTag> itemTags)
        {
            if (itemTags != null)
            {
                for (int i = 0; i < itemTags.Count; ++i)
                {
                    ItemTag itemTag = itemTags[i];
                    if (itemTag != null && !itemTag.IsSkipResize)
                    {
                        // Every rectangle gets the same box, with its width taken from
                        // FolderBorderWidth.
                        itemTag.left = UDOFormLayoutManager.RectanglePosX.ToString();

                        itemTag.top = UDOFormLayoutManager.RectanglePosY.ToString();

                        itemTag.width = UDOFormLayoutManager.FolderBorderWidth.ToString();

                        itemTag.height = UDOFormLayoutManager.RectDefaultHeight.ToString();
                    }
                }
            }
        }
    }

    internal class StaticTextLayoutHelper : IItemLayoutable
    {
        internal StaticTextLayoutHelper()
        {
        }
        public virtual void PerformLayout(List<ItemTag> itemTags)
        {
            if (itemTags != null)
            {
                for (int i = 0; i < itemTags.Count; ++i)
                {
                    ItemTag itemTag = itemTags[i];
                    // Same row rule as the edit helper: null tags use no row, and skipped tags
                    // still do.
                    if (itemTag != null)
                    {
                        if (!itemTag.IsSkipResize)
                        {
                            itemTag.top = UDOFormLayoutManager.GetItemPosY(i).ToString();

                            itemTag.left = UDOFormLayoutManager.GetStaticTextStartPosX(i).ToString();
                            itemTag.width = UDOFormLayoutManager.StaticTextDefaultWidth.ToString();
                        }

                        //update the itemStartY
                        UDOFormLayoutManager.MoveDownStartPosY(i);
                    }
                }
            }
            // Runs even when the list is null. Four statics move both column Y values from 6 to
            // 36; the reset puts them back to 6, so edit 0 lands at (127, 6) and edit 1 at (427,
            // 6).
            UDOFormLayoutManager.Reset();
        }
    }

    internal class GridLayoutHelper : IItemLayoutable
    {
        internal GridLayoutHelper()
        {
        }

        public virtual void PerformLayout(List<ItemTag> itemTags)
        {
            if (itemTags != null)
            {
                for (int i = 0; i < itemTags.Count; ++i)
                {
                    ItemTag itemTag = itemTags[i];
                    if (itemTag != null && !itemTag.IsSkipResize)
                    {
                        // Every grid gets the same box, inside the rectangle and below the folder
                        // tabs.
                        itemTag.left = UDOFormLayoutManager.GridPosX.ToString();

                        itemTag.top = UDOFormLayoutManager.GridPosY.ToString();

                        itemTag.width = UDOFormLayoutManager.GridWidth.ToString();

                        itemTag.height = UDOFormLayoutManager.GridDefaultHeight.ToString();
                    }
                }
            }
        }

    }
}
