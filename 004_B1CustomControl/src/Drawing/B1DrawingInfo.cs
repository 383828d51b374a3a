/*
 * Supplies the source rectangles for nine-slice skins. Each internal class fills the protected
 * slice fields inherited from ImageDrawingInformation9Part in its constructor: three columns
 * (left, middle, right) by three rows (top, middle, bottom), plus m_offsetVar.
 * ImageDrawingInfoManager hands out one shared instance of each class through static properties.
 * In every layout, neighbouring non-empty slices are one pixel apart in the source image. The
 * middle column is one pixel wide in each layout.
 */
using System.Drawing;

using DrataZo.Common.GdiDrawing;

namespace B1CustomControl.Drawing
{
    /// <summary>
    /// Each property builds its object on the first read and stores it in the matching static
    /// field. Every later read returns that same object, so all callers share one set of rectangles
    /// per skin.
    /// </summary>
    public class ImageDrawingInfoManager
    {
        /// <summary>
        /// Each backing field stays null until its property is first read. Nothing in this class
        /// resets a field once it is set.
        /// </summary>
        static IImageDrawingInformation m_B1StdButtonDrawingInfo;

        public static IImageDrawingInformation B1StandardButtonInfo
        {
            get
            {
                // The null check is the only test here, so a null field simply means the instance
                // has not been built yet.
                if (m_B1StdButtonDrawingInfo == null)
                {
                    m_B1StdButtonDrawingInfo = new B1StandardButtonDrawingInfo();
                }
                return  m_B1StdButtonDrawingInfo;
            }
        }

        static IImageDrawingInformation m_B1VScrollBarThumbDrawingInfo ;
        public static IImageDrawingInformation B1VScrollBarThumbInfo 
        {
            get
            {
                if (m_B1VScrollBarThumbDrawingInfo == null)
                {
                    m_B1VScrollBarThumbDrawingInfo = new B1VScrollBarThumbDrawingInfo();
                }
                return m_B1VScrollBarThumbDrawingInfo;
            }
        }

        static IImageDrawingInformation m_B1HScrollBarThumbDrawingInfo ;
        public static IImageDrawingInformation B1HScrollBarThumbInfo
        {
            get
            {
                if (m_B1HScrollBarThumbDrawingInfo == null)
                {
                    m_B1HScrollBarThumbDrawingInfo = new B1HScrollBarThumbDrawingInfo();
                }
                return m_B1HScrollBarThumbDrawingInfo;
            }
        }


        static IImageDrawingInformation m_B1MDIChildFormDrawingInfo;
        public static IImageDrawingInformation B1MDIChildFormInfo
        {
            get
            {
                if (m_B1MDIChildFormDrawingInfo == null)
                {
                    m_B1MDIChildFormDrawingInfo = new B1MDIChildFormDrawingInfo();
                }
                return m_B1MDIChildFormDrawingInfo;
            }
        }

        static IImageDrawingInformation m_B1MDIChildFormBottomPartDrawingInfo;
        /// <summary>
        /// This property has the same name as the class it creates. Inside the getter, the new
        /// expression resolves to the class, because it sits in a type context.
        /// </summary>
        public static IImageDrawingInformation B1MDIChildFormBottomPartDrawingInfo
        {
            get
            {
                if (m_B1MDIChildFormBottomPartDrawingInfo == null)
                {
                    // Built on first access like the others; this layout has no top row.
                    m_B1MDIChildFormBottomPartDrawingInfo = new B1MDIChildFormBottomPartDrawingInfo();
                }
                return m_B1MDIChildFormBottomPartDrawingInfo;
            }
        }

        static IImageDrawingInformation m_B1ChildWindowTitleBarDrawingInfo;
        public static IImageDrawingInformation B1ChildWindowTitleBarInfo
        {
            get
            {
                if (m_B1ChildWindowTitleBarDrawingInfo == null)
                {
                    m_B1ChildWindowTitleBarDrawingInfo = new B1ChildWindowTitleBarDrawingInfo();
                }
                return m_B1ChildWindowTitleBarDrawingInfo;
            }
        }

        static IImageDrawingInformation m_B1ComboButtonDividerDrawingInfo;
        public static IImageDrawingInformation B1ComboButtonDividerInfo
        {
            get
            {
                if (m_B1ComboButtonDividerDrawingInfo == null)
                {
                    m_B1ComboButtonDividerDrawingInfo = new B1ComboButtonDividerDrawingInfo();
                }
                return m_B1ComboButtonDividerDrawingInfo;
            }
        }

        static IImageDrawingInformation m_B1CombButtonBtPartDrawingInfo;
        public static IImageDrawingInformation B1CombButtonBtPartInfo
        {
            get
            {
                if (m_B1CombButtonBtPartDrawingInfo == null)
                {
                    m_B1CombButtonBtPartDrawingInfo = new B1CombButtonBtPartDrawingInfo();
                }
                return m_B1CombButtonBtPartDrawingInfo;
            }
        }

        static IImageDrawingInformation m_B1CombButtonDropDownPartDrawingInfo;
        public static IImageDrawingInformation B1CombButtonDropDownPartInfo
        {
            get
            {
                if (m_B1CombButtonDropDownPartDrawingInfo == null)
                {
                    m_B1CombButtonDropDownPartDrawingInfo = new B1CombButtonDropDownPartDrawingInfo();
                }
                return m_B1CombButtonDropDownPartDrawingInfo;
            }
        }

        static IImageDrawingInformation m_B1GridColumnHeaderDrawingInfo;
        public static IImageDrawingInformation B1GridColumnHeaderDrawingInfo
        {
            get
            {
                if (m_B1GridColumnHeaderDrawingInfo == null)
                {
                    m_B1GridColumnHeaderDrawingInfo = new B1GridColumnHeaderDrawingInfo();
                }
                return m_B1GridColumnHeaderDrawingInfo;
            }
        }

        static IImageDrawingInformation m_B1GridColumnHeaderPressedDrawingInfo;
        public static IImageDrawingInformation B1GridColumnHeaderPressedDrawingInfo
        {
            get
            {
                if (m_B1GridColumnHeaderPressedDrawingInfo == null)
                {
                    m_B1GridColumnHeaderPressedDrawingInfo = new B1GridColumnHeaderPressedDrawingInfo();
                }
                return m_B1GridColumnHeaderPressedDrawingInfo;
            }
        }

        static IImageDrawingInformation m_B1GridRowHeaderDrawingInfo;
        public static IImageDrawingInformation B1GridRowHeaderDrawingInfo
        {
            get
            {
                if (m_B1GridRowHeaderDrawingInfo == null)
                {
                    m_B1GridRowHeaderDrawingInfo = new B1GridRowHeaderDrawingInfo();
                }
                return m_B1GridRowHeaderDrawingInfo;
            }
        }

        static IImageDrawingInformation m_B1GridRowHeaderPressedDrawingInfo;
        public static IImageDrawingInformation B1GridRowHeaderPressedDrawingInfo
        {
            get
            {
                if (m_B1GridRowHeaderPressedDrawingInfo == null)
                {
                    m_B1GridRowHeaderPressedDrawingInfo = new B1GridRowHeaderPressedDrawingInfo();
                }
                return m_B1GridRowHeaderPressedDrawingInfo;
            }
        }
    }

    /// <summary>
    /// 标准按钮图片绘制信息
    /// </summary>
    internal  class B1StandardButtonDrawingInfo : ImageDrawingInformation9Part
    {
        /// <summary>
        /// Traced from the rectangles: the columns cover x 0–3, 5 and 7–10, and the rows cover y
        /// 0–8, 10 and 12–15. The skin image must therefore be at least 11 by 16 pixels, and the
        /// columns x 4 and 6 and the rows y 9 and 11 lie between slices.
        /// </summary>
        internal B1StandardButtonDrawingInfo()
        {
            this.m_offsetVar = 2;

            // 1. 左侧九宫格绘制信息
            this.m_ltRC = new Rectangle(0, 0, 4, 9);
            this.m_lmRC = new Rectangle(0, 10, 4, 1);
            this.m_lbRC = new Rectangle(0, 12, 4, 4);

            //2.  中间九宫格绘制信息
            this.m_mtRC = new Rectangle(5, 0, 1, 9);
            this.m_mmRC = new Rectangle(5, 10, 1, 1);
            this.m_mbRC = new Rectangle(5, 12, 1, 4);

            //3. 右侧九宫格绘制信息
            this.m_rtRC = new Rectangle(7, 0, 4, 9);
            this.m_rmRC = new Rectangle(7, 10, 4, 1);
            this.m_rbRC = new Rectangle(7, 12, 4, 4);

        }
    }

    /// <summary>
    /// Combo控件的button part， 绘制信息
    /// </summary>
    internal  class B1CombButtonBtPartDrawingInfo : ImageDrawingInformation9Part
    {
        /// <summary>
        /// The left and middle slices are identical to the standard button's. The right column has
        /// zero width and height at x 7, so this layout carries no right edge.
        /// B1CombButtonDropDownPartDrawingInfo mirrors it, emptying the left column instead.
        /// </summary>
        internal B1CombButtonBtPartDrawingInfo()
        {
            this.m_offsetVar = 10;

            // 1. 左侧九宫格绘制信息
            this.m_ltRC = new Rectangle(0, 0, 4, 9);
            this.m_lmRC = new Rectangle(0, 10,4, 1);
            this.m_lbRC = new Rectangle(0, 12, 4, 4);

            //2. 中间九宫格绘制信息
            this.m_mtRC = new Rectangle(5, 0, 1, 9);
            this.m_mmRC = new Rectangle(5, 10, 1, 1);
            this.m_mbRC = new Rectangle(5, 12, 1, 4);


            //3. 右侧九宫格绘制信息
            this.m_rtRC = new Rectangle(7, 0, 0, 0);
            this.m_rmRC = new Rectangle(7, 10, 0, 0);
            this.m_rbRC = new Rectangle(7, 12, 0, 0);
        }
    }


    /// <summary>
    /// Combo控件分割线， 绘制信息
    /// </summary>
    internal  class B1ComboButtonDividerDrawingInfo : ImageDrawingInformation9Part
    {
        /// <summary>
        /// m_offsetVar is not assigned, so it keeps whatever value the base class gives it. The
        /// columns are 2, 1 and 2 pixels wide at x 0, 3 and 5, and the rows are 8, 1 and 7 pixels
        /// high at y 0, 9 and 11, so the source is at least 7 by 18 pixels.
        /// </summary>
        internal B1ComboButtonDividerDrawingInfo()
        {
            // 1. 左侧九宫格绘制信息
            this.m_ltRC = new Rectangle(0, 0, 2, 8);
            this.m_lmRC = new Rectangle(0, 9, 2, 1);
            this.m_lbRC = new Rectangle(0, 11, 2, 7);

            //2. 中间九宫格绘制信息
            this.m_mtRC = new Rectangle(3, 0, 1, 8);
            this.m_mmRC = new Rectangle(3, 9, 1, 1);
            this.m_mbRC = new Rectangle(3, 11, 1, 7);

            //3. 右侧九宫格绘制信息
            this.m_rtRC = new Rectangle(5, 0, 2, 8);
            this.m_rmRC = new Rectangle(5, 9, 2, 1);
            this.m_rbRC = new Rectangle(5, 11, 2, 7);
        }

        /// <summary>
        /// 绘制九宫格中的中间部分
        /// </summary>
        protected override void DrawMiddlePart(Image image, Graphics graphic, int middlePartW, int middlePartH, int leftPos, int topPos, int bottomPos)
        {

            // Replaces the base drawing of the middle column. All three slices use leftPos and
            // middlePartW, stretching the one-pixel-wide source across the whole middle width. The
            // top slice is drawn one pixel below topPos at its own height. The stretched slice
            // starts at topPos plus the top-slice height. The bottom slice ends one pixel above
            // bottomPos.
            graphic.DrawImage(image, new Rectangle(leftPos, topPos + 1, middlePartW, this.mtRC.Height)
                , this.mtRC, GraphicsUnit.Pixel);
            // Example with topPos 0: the top slice covers y 1–8, and this slice starts at y 8.
            // Because it is drawn after the top slice, it paints over the top slice's last row.
            graphic.DrawImage(image, new Rectangle(leftPos, topPos + this.mtRC.Height, middlePartW, middlePartH)
                , this.mmRC, GraphicsUnit.Pixel);
            // Example with bottomPos 40: 40 − 7 − 1 = 32, so the bottom slice covers y 32–38.
            graphic.DrawImage(image, new Rectangle(leftPos, bottomPos - this.mbRC.Height - 1, middlePartW, this.mbRC.Height)
                , this.mbRC, GraphicsUnit.Pixel);
        }
    }

    /// <summary>
    /// Combo控件的dropdow part， 绘制信息
    /// </summary>
    internal  class B1CombButtonDropDownPartDrawingInfo : ImageDrawingInformation9Part
    {
        /// <summary>
        /// This is the mirror of the button part. The left column is Rectangle.Empty or zero-sized
        /// at y 10 and 12, while the middle and right columns match the standard button. The source
        /// therefore needs pixels only from x 5 to x 10.
        /// </summary>
        internal B1CombButtonDropDownPartDrawingInfo()
        {
            this.m_offsetVar = 10;

            // 1. 左侧九宫格绘制信息
            this.m_ltRC =  Rectangle.Empty;
            this.m_lmRC = new Rectangle(0, 10, 0, 0);
            this.m_lbRC = new Rectangle(0, 12, 0, 0);

            //2. 中间九宫格绘制信息
            this.m_mtRC = new Rectangle(5, 0, 1, 9);
            this.m_mmRC = new Rectangle(5, 10, 1, 1);
            this.m_mbRC = new Rectangle(5, 12, 1, 4);


            //3. 右侧九宫格绘制信息
            this.m_rtRC = new Rectangle(7, 0, 4, 9);
            this.m_rmRC = new Rectangle(7, 10, 4, 1);
            this.m_rbRC = new Rectangle(7, 12, 4, 4);
        }
    }

    /// <summary>
    /// 垂直滚动条bar的绘制信息
    /// </summary>
    internal  class B1VScrollBarThumbDrawingInfo : ImageDrawingInformation9Part
    {
        /// <summary>
        /// The columns are 7, 1 and 7 pixels wide at x 0, 8 and 10. The rows are 3, 1 and 5 pixels
        /// high at y 0, 4 and 6. The thumb image is therefore at least 17 by 11 pixels.
        /// </summary>
        internal B1VScrollBarThumbDrawingInfo()
        {
            this.m_offsetVar = 2;

            // 1. 左侧九宫格绘制信息
            this.m_ltRC = new Rectangle(0, 0, 7, 3);
            this.m_lmRC = new Rectangle(0, 4, 7, 1);
            this.m_lbRC = new Rectangle(0, 6,7, 5);


            //2. 中间九宫格绘制信息
            this.m_mtRC = new Rectangle(8, 0, 1, 3);
            this.m_mmRC = new Rectangle(8, 4, 1, 1);
            this.m_mbRC = new Rectangle(8, 6, 1, 5);


            //3. 右侧九宫格绘制信息
            this.m_rtRC = new Rectangle(10, 0, 7, 3);
            this.m_rmRC = new Rectangle(10, 4, 7, 1);
            this.m_rbRC = new Rectangle(10, 6, 7, 5);

        }
    }

    /// <summary>
    /// 水平滚动条Bar的绘制信息
    /// </summary>
    internal  class B1HScrollBarThumbDrawingInfo : ImageDrawingInformation9Part
    {
        /// <summary>
        /// The columns are 3, 1 and 3 pixels wide at x 0, 4 and 6. The rows are 6, 1 and 8 pixels
        /// high at y 0, 7 and 9. The thumb image is therefore at least 9 by 17 pixels.
        /// </summary>
        internal B1HScrollBarThumbDrawingInfo()
        {
            this.m_offsetVar = 2;

            // 1. 左侧九宫格绘制信息
            this.m_ltRC = new Rectangle(0, 0, 3, 6);
            this.m_lmRC = new Rectangle(0, 7, 3, 1);
            this.m_lbRC = new Rectangle(0, 9, 3, 8);


            //2. 中间九宫格绘制信息
            this.m_mtRC = new Rectangle(4, 0, 1, 6);
            this.m_mmRC = new Rectangle(4, 7, 1, 1);
            this.m_mbRC = new Rectangle(4, 9, 1, 8);


            //3. 右侧九宫格绘制信息
            this.m_rtRC = new Rectangle(6, 0, 3, 6);
            this.m_rmRC = new Rectangle(6, 7, 3, 1);
            this.m_rbRC = new Rectangle(6, 9, 3, 8);

        }
    }

    /// <summary>
    /// MDI窗体的绘制信息（可以调整大小）
    /// </summary>
    internal  class B1MDIChildFormDrawingInfo : ImageDrawingInformation9Part
    {
        /// <summary>
        /// The columns are 6, 1 and 6 pixels wide at x 0, 7 and 9. The rows are 4, 1 and 4 pixels
        /// high at y 0, 5 and 7. The frame image is therefore at least 15 by 11 pixels.
        /// </summary>
        internal B1MDIChildFormDrawingInfo()
        {
            this.m_offsetVar = 2;

            // 1. 左侧九宫格绘制信息
            this.m_ltRC = new Rectangle(0, 0, 6, 4);
            this.m_lmRC = new Rectangle(0, 5, 6, 1);
            this.m_lbRC = new Rectangle(0, 7, 6, 4);


            //2. 中间九宫格绘制信息
            this.m_mtRC = new Rectangle(7, 0, 1, 4);
            this.m_mmRC = new Rectangle(7, 5, 1, 1);
            this.m_mbRC = new Rectangle(7, 7, 1, 4);


            //3. 右侧九宫格绘制信息
            this.m_rtRC = new Rectangle(9, 0, 6, 4);
            this.m_rmRC = new Rectangle(9, 5, 6, 1);
            this.m_rbRC = new Rectangle(9, 7, 6, 4);
        }
    }

    /// <summary>
    /// MDI窗体的绘制信息（只有下方部分，可以调整大小）
    /// </summary>
    internal  class B1MDIChildFormBottomPartDrawingInfo : ImageDrawingInformation9Part
    {
        /// <summary>
        /// The columns match B1MDIChildFormDrawingInfo, but the top row has zero height and the
        /// middle slice's top is Rectangle.Empty. The middle row therefore starts at y 0 and the
        /// bottom row at y 2, with 4 rows, for a source of 15 by 6 pixels.
        /// </summary>
        internal B1MDIChildFormBottomPartDrawingInfo()
        {
            this.m_offsetVar = 2;

            // 1. 左侧九宫格绘制信息
            this.m_ltRC = new Rectangle(0, 0, 6, 0);
            this.m_lmRC = new Rectangle(0, 0, 6, 1);
            this.m_lbRC = new Rectangle(0, 2, 6, 4);


            //2. 中间九宫格绘制信息
            this.m_mtRC = System.Drawing.Rectangle.Empty;
            this.m_mmRC = new Rectangle(7, 0, 1, 1);
            this.m_mbRC = new Rectangle(7, 2, 1, 4);


            //3. 右侧九宫格绘制信息
            this.m_rtRC = new Rectangle(9, 0, 6, 0);
            this.m_rmRC = new Rectangle(9, 0, 6, 1);
            this.m_rbRC = new Rectangle(9, 2, 6, 4);
        }
    }


    /// <summary>
    /// MDI子窗口标题栏绘制信息
    /// </summary>
    internal class B1ChildWindowTitleBarDrawingInfo : ImageDrawingInformation9Part
    {
        /// <summary>
        /// The columns match the MDI child frame (6, 1 and 6 pixels wide). The rows are 6, 19 and 1
        /// pixels high at y 0, 7 and 27, so the image is at least 15 by 28 pixels. This is the only
        /// layout whose middle row is taller than one pixel.
        /// </summary>
        internal B1ChildWindowTitleBarDrawingInfo()
        {
            //图像之间的间距信息
            this.m_offsetVar = 10;

            // 1. 左侧九宫格绘制信息
            this.m_ltRC = new Rectangle(0, 0, 6, 6);
            this.m_lmRC = new Rectangle(0, 7, 6, 19);
            this.m_lbRC = new Rectangle(0, 27, 6, 1);


            //2. 中间九宫格绘制信息
            this.m_mtRC = new Rectangle(7, 0, 1, 6);
            this.m_mmRC = new Rectangle(7, 7, 1, 19);
            this.m_mbRC = new Rectangle(7, 27, 1, 1);


            //3. 右侧九宫格绘制信息
            this.m_rtRC = new Rectangle(9, 0, 6, 6);
            this.m_rmRC = new Rectangle(9, 7, 6, 19);
            this.m_rbRC = new Rectangle(9, 27, 6, 1);
        }
    }

    /// <summary>
    /// Grid的规格头绘制信息
    /// </summary>
    internal  class B1GridColumnHeaderDrawingInfo : ImageDrawingInformation9Part
    {
        /// <summary>
        /// The columns are 2, 1 and 2 pixels wide at x 0, 3 and 5. The rows are 7, 1 and 4 pixels
        /// high at y 0, 8 and 10, so the image is 7 by 14 pixels.
        /// </summary>
        internal B1GridColumnHeaderDrawingInfo()
        {
            this.m_offsetVar = 2;

            // 1. 左侧九宫格绘制信息
            this.m_ltRC = new Rectangle(0, 0, 2, 7);
            this.m_lmRC = new Rectangle(0, 8, 2, 1);
            this.m_lbRC = new Rectangle(0, 10, 2, 4);


            //2. 中间九宫格绘制信息
            this.m_mtRC = new Rectangle(3, 0, 1, 7);
            this.m_mmRC = new Rectangle(3, 8, 1, 1);
            this.m_mbRC = new Rectangle(3, 10, 1, 4);


            //3. 右侧九宫格绘制信息
            this.m_rtRC = new Rectangle(5, 0, 2, 7);
            this.m_rmRC = new Rectangle(5, 8, 2, 1);
            this.m_rbRC = new Rectangle(5, 10, 2, 4);
        }
    }

    /// <summary>
    /// Pressed counterpart of B1GridColumnHeaderDrawingInfo. The columns are the same, but the top
    /// row is 12 pixels instead of 7, so the rows start at y 0, 13 and 15 and the image grows to 7
    /// by 19 pixels.
    /// </summary>
    internal class B1GridColumnHeaderPressedDrawingInfo : ImageDrawingInformation9Part
    {
        internal B1GridColumnHeaderPressedDrawingInfo()
        {
            this.m_offsetVar = 2;

            // 1. 左侧九宫格绘制信息
            this.m_ltRC = new Rectangle(0, 0, 2, 12);
            this.m_lmRC = new Rectangle(0, 13, 2, 1);
            this.m_lbRC = new Rectangle(0, 15, 2, 4);


            //2. 中间九宫格绘制信息
            this.m_mtRC = new Rectangle(3, 0, 1, 12);
            this.m_mmRC = new Rectangle(3, 13, 1, 1);
            this.m_mbRC = new Rectangle(3, 15, 1, 4);


            //3. 右侧九宫格绘制信息
            this.m_rtRC = new Rectangle(5, 0, 2, 12);
            this.m_rmRC = new Rectangle(5, 13, 2, 1);
            this.m_rbRC = new Rectangle(5, 15, 2, 4);
        }
    }

    /// <summary>
    /// Grid的规格头绘制信息
    /// </summary>
    internal  class B1GridRowHeaderDrawingInfo : ImageDrawingInformation9Part
    {
        /// <summary>
        /// The columns are 2, 1 and 2 pixels wide, as in the column header. The rows are 8, 1 and 4
        /// pixels high at y 0, 9 and 11, so the image is 7 by 15 pixels. m_offsetVar is 10 here,
        /// whereas both column-header layouts use 2.
        /// </summary>
        internal B1GridRowHeaderDrawingInfo()
        {
            this.m_offsetVar = 10;

            // 1. 左侧九宫格绘制信息
            this.m_ltRC = new Rectangle(0, 0, 2, 8);
            this.m_lmRC = new Rectangle(0, 9, 2, 1);
            this.m_lbRC = new Rectangle(0, 11, 2, 4);


            //2. 中间九宫格绘制信息
            this.m_mtRC = new Rectangle(3, 0, 1, 8);
            this.m_mmRC = new Rectangle(3, 9, 1, 1);
            this.m_mbRC = new Rectangle(3, 11, 1, 4);


            //3. 右侧九宫格绘制信息
            this.m_rtRC = new Rectangle(5, 0, 2, 8);
            this.m_rmRC = new Rectangle(5, 9, 2, 1);
            this.m_rbRC = new Rectangle(5, 11, 2, 4);
        }
    }

    /// <summary>
    /// Pressed counterpart of B1GridRowHeaderDrawingInfo. The top row grows to 11 pixels and the
    /// bottom row shrinks to 3, so the rows start at y 0, 12 and 14 and the image is 7 by 17
    /// pixels.
    /// </summary>
    internal class B1GridRowHeaderPressedDrawingInfo : ImageDrawingInformation9Part
    {
        internal B1GridRowHeaderPressedDrawingInfo()
        {
            this.m_offsetVar = 10;

            // 1. 左侧九宫格绘制信息
            this.m_ltRC = new Rectangle(0, 0, 2, 11);
            this.m_lmRC = new Rectangle(0, 12, 2, 1);
            this.m_lbRC = new Rectangle(0, 14, 2, 3);


            //2. 中间九宫格绘制信息
            this.m_mtRC = new Rectangle(3, 0, 1, 11);
            this.m_mmRC = new Rectangle(3, 12, 1, 1);
            this.m_mbRC = new Rectangle(3, 14, 1, 3);


            //3. 右侧九宫格绘制信息
            this.m_rtRC = new Rectangle(5, 0, 2, 11);
            this.m_rmRC = new Rectangle(5, 12, 2, 1);
            this.m_rbRC = new Rectangle(5, 14, 2, 3);
        }
    }
}
