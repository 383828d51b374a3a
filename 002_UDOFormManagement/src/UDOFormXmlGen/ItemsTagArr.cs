/*
 * Gathers the item tags of a generated form by numeric item type, with combo boxes kept in the
 * edit bucket. ToArray flattens them: static and edit tags come first, interleaved one static then
 * one edit, and the other buckets follow in ascending type order. It also keeps the grid column
 * tags, keyed by grid uid for the non-auto ones and by the grid's own tag for the auto ones. It
 * carries the data sources and item groups that go with the items as well.
 */
using System;
using System.Collections.Generic;

namespace UDOFormXmlGen
{
    public class ItemsTagArr
    {
        /// <summary>
        /// Slot n holds the tags whose converted type is n; a slot stays null until its first tag
        /// arrives.
        /// </summary>
        private List<ItemTag>[] m_ItemList;
        private DatasourcesTag m_TargetDataSrc;
        private ItemsGroupTag[] m_ItemGroupsTag;

        private Dictionary<String, List<GridColumnTag>> m_NonAutoGridColumnMap;
        private Dictionary<ItemTag, List<GridColumnTag>> m_AutoGridColumnMap;

        internal ItemsTagArr()
        {
            // 130 slots accept types 1 to 129; the checks below drop type 0 and anything larger
            // without error.
            m_ItemList = new List<ItemTag>[130];
            m_NonAutoGridColumnMap = new Dictionary<string, List<GridColumnTag>>();
            m_AutoGridColumnMap = new Dictionary<ItemTag, List<GridColumnTag>>();
        }

        internal void Append(ItemTag itemTag)
        {
            // Int32.Parse throws on a type string that is null or not a number, so such a tag is
            // never stored.
            int arrIndex = TypeConvert(itemTag.type);
            if (arrIndex > 0 && arrIndex < m_ItemList.Length)
            {
                if (m_ItemList[arrIndex] == null)
                {
                    m_ItemList[arrIndex] = new List<ItemTag>();
                }

                m_ItemList[arrIndex].Add(itemTag);
            }
        }        

        /// <summary>
        /// Replaces the bucket wholesale and keeps the given list itself; the combo box type
        /// addresses the edit bucket.
        /// </summary>
        internal void SetItemListByType(int itemType, List<ItemTag> newList)
        {
            int arrIndex = TypeConvert(itemType);
            if (arrIndex > 0 && arrIndex < m_ItemList.Length)
            {
                m_ItemList[arrIndex] = newList;
            }
        }

        /// <summary>
        /// Returns the stored list, so changes made by the caller show in ToArray; null means
        /// either no tag of that type or a type out of range.
        /// </summary>
        internal List<ItemTag> GetItemListByType(int itemType)
        {
            int itemIndex = TypeConvert(itemType);
            if (itemIndex > 0 && itemIndex < m_ItemList.Length)
            {
                return m_ItemList[itemIndex];
            }
            return null;
        }

        //convert cb (113) to edit (16) to save spaces. 
        private int TypeConvert(String itemType)
        {
            int t = Int32.Parse(itemType);

            return TypeConvert(t);
        }

        private int TypeConvert(int itemType)
        {
            int t = itemType;
            if (t == B1UIItemTypes.it_COMBO_BOX)
            {
                t = B1UIItemTypes.it_EDIT;
            }

            return t;
        }

        internal ItemTag[] ToArray()
        {
            List<ItemTag> itemList = new List<ItemTag>();

            List<ItemTag> staticList = m_ItemList[B1UIItemTypes.it_STATIC];
            List<ItemTag> editList = m_ItemList[B1UIItemTypes.it_EDIT];
            // Both buckets must be non-null, so at least one static and one edit tag must have
            // been appended before this call.
            List<ItemTag> bulkEditList = new List<ItemTag>(staticList.Count + editList.Count);

            int staticIter = 0;
            int editIter = 0;
            // Three statics S1 S2 S3 and two edits E1 E2 give S1 E1 S2 E2, and the branch below
            // appends the leftover S3.
            while (staticIter < staticList.Count && editIter < editList.Count)
            {
                bulkEditList.Add(staticList[staticIter++]);
                bulkEditList.Add(editList[editIter++]);
            }
            
            //Loop in remaining items
            if (staticIter == staticList.Count)
            {
                for (int i = editIter; i < editList.Count; ++i)
                {
                    bulkEditList.Add(editList[i]);
                }
            }
            else if (editIter == editList.Count)
            {
                for (int i = staticIter; i < staticList.Count; ++i)
                {
                    bulkEditList.Add(staticList[i]);
                }
            }

            // Clearing these slots keeps the loop below from adding them a second time; it also
            // means ToArray can run only once per collection.
            m_ItemList[B1UIItemTypes.it_STATIC] = null;
            m_ItemList[B1UIItemTypes.it_EDIT] = null;

            itemList.AddRange(bulkEditList);

            foreach (List<ItemTag> tagList in m_ItemList)
            {
                if (tagList != null)
                {
                    itemList.AddRange(tagList);
                }
            }

            return itemList.ToArray();
        }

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
        /// The first list registered for a grid uid wins; later calls with the same uid are
        /// ignored.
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
