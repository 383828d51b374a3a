/*
 * Merges automatically generated items with the items of an existing form. DoMerge turns the
 * existing UI API XML back into schema form, deserializes it as an ApplicationTag and walks it
 * into a second ItemsTagArr. It then combines grid column lists per grid UID and interleaves the
 * static, edit, folder and button items of both sides by overlap. The existing form's item groups
 * and datasources replace those on the generated set. Without an existing form, only the generated
 * grid columns are written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace UDOFormXmlGen
{
    abstract class UIApiXmlMergeUtil
    {
        internal static void DoMerge(ref ItemsTagArr itemsAutoTagArr, string destStr)
        {
            if (destStr != null && destStr != "")
            {
                XmlDocument destDoc = new XmlDocument();
                destDoc.LoadXml(destStr);
                // The reverse converter edits destDoc in place and returns its text, which the
                // loader then deserializes.
                String destStrXml = UIApiXmlReverseConverter.Convert(destDoc);
                
                ApplicationTag app
                    = DataExchangeManager.GetInstance().LoadFormString(typeof(ApplicationTag), destStrXml)
                    as ApplicationTag;
                ItemsTagArr itemsNonAutoTagArr = new ItemsTagArr();
                app.AddToMergeMap(itemsNonAutoTagArr);
                DoMergeGrid(itemsAutoTagArr.AutoGridColumnMap, itemsNonAutoTagArr.NonAutoGridColumnMap);
                DoMergeImp(ref itemsAutoTagArr, itemsNonAutoTagArr);
            }
            else
            {
                DoMergeGrid(itemsAutoTagArr.AutoGridColumnMap, null);
            }
        }

        /// <summary>
        /// For each generated grid, appends the columns that the existing form holds under the same
        /// grid uid after the generated ones, then writes the combined list as the grid's new
        /// column array. For example, generated A and B plus existing C give A, B, C. Each key item
        /// needs a specific element.
        /// </summary>
        private static void DoMergeGrid(Dictionary<ItemTag, List<GridColumnTag>> autoColumnMap, Dictionary<string, List<GridColumnTag>> nonAutoColumnMap)
        {
            foreach (KeyValuePair<ItemTag, List<GridColumnTag>> mapEntry in autoColumnMap)
            {
                ItemTag itemTag = mapEntry.Key;
                if (itemTag != null)
                {
                    List<GridColumnTag> columns = mapEntry.Value;
                    if (nonAutoColumnMap != null)
                    {
                        List<GridColumnTag> nonAutoColumns = null;
                        if (nonAutoColumnMap.TryGetValue(itemTag.uid, out nonAutoColumns))
                        {
                            if (nonAutoColumns != null)
                            {
                                columns.AddRange(nonAutoColumns);
                            }
                        }
                    }
                    itemTag.specific.columns = new GridColumnsTag();
                    itemTag.specific.columns.action = columns.ToArray();
                }
            }
        }

        private static void DoMergeImp(ref ItemsTagArr itemsAutoTagArr, ItemsTagArr itemsNonAutoTagArr)
        {
            if (itemsAutoTagArr != null && itemsNonAutoTagArr != null)
            {
                DoMergeImp(ref itemsAutoTagArr, itemsNonAutoTagArr, (int)SAPbouiCOM.BoFormItemTypes.it_STATIC);
                DoMergeImp(ref itemsAutoTagArr, itemsNonAutoTagArr, (int)SAPbouiCOM.BoFormItemTypes.it_EDIT);
                DoMergeImp(ref itemsAutoTagArr, itemsNonAutoTagArr, (int)SAPbouiCOM.BoFormItemTypes.it_FOLDER);
                DoMergeImp(ref itemsAutoTagArr, itemsNonAutoTagArr, (int)SAPbouiCOM.BoFormItemTypes.it_BUTTON);

                // Groups and datasources come wholly from the existing form, so a missing one
                // there clears the generated value.
                itemsAutoTagArr.ItemGroupsTag = itemsNonAutoTagArr.ItemGroupsTag;
                itemsAutoTagArr.TargetDataSrc = itemsNonAutoTagArr.TargetDataSrc;
            }
        }

        private static void DoMergeImp(
            ref ItemsTagArr itemsAutoTagArr,
            ItemsTagArr itemsNonAutoTagArr,
            int itemType)
        {
            List<ItemTag> autoTagList = itemsAutoTagArr.GetItemListByType(itemType);
            List<ItemTag> nonAutoTagList = itemsNonAutoTagArr.GetItemListByType(itemType);
            // When either list is null, the generated list for that type is kept as it is.
            if (autoTagList != null && nonAutoTagList != null)
            {
                List<ItemTag> mergedItemsTagList = DoMergeImp(autoTagList, nonAutoTagList);
                itemsAutoTagArr.SetItemListByType(itemType, mergedItemsTagList);
                
            }
        }

        /// <summary>
        /// Builds the merged order. For each generated item, the existing items whose bounds
        /// intersect it go just before it and leave the pool; leftover existing items go at the
        /// end. For example, generated G1 at (0,0,50,10), existing E1 at (40,5,20,10) and E2 at
        /// (200,0,10,10) give E1, G1, E2. An existing item that overlaps several generated items is
        /// placed only before the first of them. Rectangles that merely touch at an edge do not
        /// intersect. Matched entries are also removed from the caller's list.
        /// </summary>
        private static List<ItemTag> DoMergeImp(List<ItemTag> itemsAutoTagList, List<ItemTag> itemsNonAutoTagList)
        {
            List<ItemTag> mergedItemsTagList = new List<ItemTag>();
            foreach (ItemTag autoTag in itemsAutoTagList)
            {
                // Matches are collected first and removed after the inner loop, because removing
                // from a list while enumerating it throws.
                ArrayList removeList = new ArrayList();
                foreach (ItemTag defaultTag in itemsNonAutoTagList)
                {
                    //If the areas collide, use the default items
                    if (defaultTag.Bounds.IntersectsWith(autoTag.Bounds))
                    {
                        mergedItemsTagList.Add(defaultTag);
                        removeList.Add(defaultTag);
                    }
                }
                foreach (ItemTag defaultTag in removeList)
                {
                    itemsNonAutoTagList.Remove(defaultTag);
                }
                mergedItemsTagList.Add(autoTag);
            }
            mergedItemsTagList.AddRange(itemsNonAutoTagList);
            return mergedItemsTagList;
        }
    }
}
