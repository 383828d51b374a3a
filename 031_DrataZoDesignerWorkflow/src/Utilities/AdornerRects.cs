/*
 * Plain value bundle of WPF Rects: one named resize, plus two groups of four, b1 to b4 and r1 to
 * r4.
 */
using System.Windows;

namespace DrataZo.Designer.Workflow.Utilities
{
    public struct AdornerRects
    {
        public Rect resize;


        public Rect b1;
        public Rect b2;
        public Rect b3;
        public Rect b4;

        public Rect r1;
        public Rect r2;
        public Rect r3;
        public Rect r4;
    }
}
