using System;
using System.Collections.Generic;

namespace UDOFormXmlGen
{
    /// <summary>
    /// Groups item tags by type number, with combo boxes stored in the edit list so they pair with
    /// labels like edit boxes. Also carries what a merge with an existing form brings: its grid
    /// columns, data sources and item groups.
    /// </summary>
    public class ItemsTagArr
    {
        private List<ItemTag>[] m_ItemList;
        private DatasourcesTag m_TargetDataSrc;
        private ItemsGroupTag[] m_ItemGroupsTag;

        private Dictionary<String, List<GridColumnTag>> m_NonAutoGridColumnMap;
        private Dictionary<ItemTag, List<GridColumnTag>> m_AutoGridColumnMap;

        internal ItemsTagArr()
        {
            m_ItemList = new List<ItemTag>[B1UIItemTypes.UICount];
            m_NonAutoGridColumnMap = new Dictionary<string, List<GridColumnTag>>();
            m_AutoGridColumnMap = new Dictionary<ItemTag, List<GridColumnTag>>();
        }

        internal void Append(ItemTag itemTag)
        {
            // Types outside the list range are dropped.
            int arrIndex = TypeConvert(Int32.Parse(itemTag.type));
            if (arrIndex > 0 && arrIndex < m_ItemList.Length)
            {
                if (m_ItemList[arrIndex] == null)
                {
                    m_ItemList[arrIndex] = new List<ItemTag>();
                }
                m_ItemList[arrIndex].Add(itemTag);
            }
        }

        internal void SetItemListByType(int itemType, List<ItemTag> newList)
        {
            int arrIndex = TypeConvert(itemType);
            if (arrIndex > 0 && arrIndex < m_ItemList.Length)
            {
                m_ItemList[arrIndex] = newList;
            }
        }

        /// <summary>
        /// Null for an unknown type and for a type with no items; the layout helpers accept null.
        /// </summary>
        internal List<ItemTag> GetItemListByType(int itemType)
        {
            int arrIndex = TypeConvert(itemType);
            if (arrIndex > 0 && arrIndex < m_ItemList.Length)
            {
                return m_ItemList[arrIndex];
            }
            return null;
        }

        private int TypeConvert(int itemType)
        {
            return itemType == B1UIItemTypes.it_COMBO_BOX ? B1UIItemTypes.it_EDIT : itemType;
        }

        /// <summary>
        /// Labels and edit boxes come first, interleaved label, edit, label, edit, then the other
        /// types in type order. The label and edit lists are emptied, so this runs once per build.
        /// </summary>
        internal ItemTag[] ToArray()
        {
            List<ItemTag> itemList = new List<ItemTag>();
            List<ItemTag> staticList = m_ItemList[B1UIItemTypes.it_STATIC] ?? new List<ItemTag>();
            List<ItemTag> editList = m_ItemList[B1UIItemTypes.it_EDIT] ?? new List<ItemTag>();

            int staticIter = 0;
            int editIter = 0;
            while (staticIter < staticList.Count && editIter < editList.Count)
            {
                itemList.Add(staticList[staticIter++]);
                itemList.Add(editList[editIter++]);
            }
            itemList.AddRange(staticList.GetRange(staticIter, staticList.Count - staticIter));
            itemList.AddRange(editList.GetRange(editIter, editList.Count - editIter));

            m_ItemList[B1UIItemTypes.it_STATIC] = null;
            m_ItemList[B1UIItemTypes.it_EDIT] = null;

            foreach (List<ItemTag> tagList in m_ItemList)
            {
                if (tagList != null)
                {
                    itemList.AddRange(tagList);
                }
            }
            return itemList.ToArray();
        }

        /// <summary>
        /// Keyed by the grid's ItemTag reference.
        /// </summary>
        internal void AddAutoColumnTag(ItemTag itemTag, GridColumnTag columnTag)
        {
            if (itemTag != null)
            {
                List<GridColumnTag> gridColumnTagList = null;
                if (!m_AutoGridColumnMap.TryGetValue(itemTag, out gridColumnTagList))
                {
                    gridColumnTagList = new List<GridColumnTag>();
                    m_AutoGridColumnMap.Add(itemTag, gridColumnTagList);
                }
                gridColumnTagList.Add(columnTag);
            }
        }

        /// <summary>
        /// The first list for a grid UID wins.
        /// </summary>
        internal void AddNonAutoColumnTag(String gridUID, List<GridColumnTag> nonAutoCols)
        {
            if (!m_NonAutoGridColumnMap.ContainsKey(gridUID))
            {
                m_NonAutoGridColumnMap.Add(gridUID, nonAutoCols);
            }
        }

        internal DatasourcesTag TargetDataSrc
        {
            get { return m_TargetDataSrc; }
            set { m_TargetDataSrc = value; }
        }

        internal ItemsGroupTag[] ItemGroupsTag
        {
            get { return m_ItemGroupsTag; }
            set { m_ItemGroupsTag = value; }
        }

        internal Dictionary<String, List<GridColumnTag>> NonAutoGridColumnMap
        {
            get { return m_NonAutoGridColumnMap; }
        }

        internal Dictionary<ItemTag, List<GridColumnTag>> AutoGridColumnMap
        {
            get { return m_AutoGridColumnMap; }
        }
    }
}
