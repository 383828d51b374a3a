/*
 * Contracts for items that can be dragged: they draw their own overlay and are told when a drag
 * starts, moves and drops.
 */
using S = System;
using SC = System.Collections;
using SCG = System.Collections.Generic;
using SW = System.Windows;
using SD = System.Drawing;

namespace DrataZo.Interface
{
    public interface IDragDropData
    {
        SD.Point DragDropOrgin { get; }
    }

    public interface IDragableItem
    {
        //Item创建一个Overlay
        void OnDragOverDraw(SD.Graphics graphics, SD.Point drawingPos);
        void OnBeginDrag(IDragDropData dragDropData);
        /// <summary>
        /// Passed by ref, so the item may adjust the drop position.
        /// </summary>
        void OnDraging(ref SD.Point dropPos);
        void OnDroped(SD.Point dropPos);
    }
}
