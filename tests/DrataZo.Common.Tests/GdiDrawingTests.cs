using System.Drawing;
using DrataZo.Common.GdiDrawing;
using Xunit;

namespace DrataZo.Common.Tests
{
    public class GdiDrawingTests
    {
        // Slices as a caller lays them out: a 4 pixel cap, a 1 pixel stretch, a 4 pixel cap, with gaps between.
        class Strip : ImageDrawingInformationHor3Part
        {
            public Strip()
            {
                m_ltRC = new Rectangle(0, 0, 4, 3);
                m_mtRC = new Rectangle(5, 0, 1, 3);
                m_rtRC = new Rectangle(7, 0, 4, 3);
            }
        }

        class Column : ImageDrawingInformationVer3Part
        {
            public Column()
            {
                m_ltRC = new Rectangle(0, 0, 3, 4);
                m_lmRC = new Rectangle(0, 5, 3, 1);
                m_lbRC = new Rectangle(0, 7, 3, 4);
            }
        }

        static Bitmap Source(bool horizontal)
        {
            Bitmap source = new Bitmap(horizontal ? 11 : 3, horizontal ? 3 : 11);
            for (int i = 0; i < 11; i++)
            {
                Color c = i < 4 ? Color.Red : i < 7 ? Color.Blue : Color.Lime;
                for (int j = 0; j < 3; j++)
                    source.SetPixel(horizontal ? i : j, horizontal ? j : i, c);
            }
            return source;
        }

        static Bitmap Render(IImageDrawingInformation info, bool horizontal)
        {
            Bitmap target = new Bitmap(horizontal ? 40 : 3, horizontal ? 3 : 40);
            using (Bitmap source = Source(horizontal))
            using (Graphics g = Graphics.FromImage(target))
                info.Draw(g, source, 0, 0, target.Width, target.Height);
            return target;
        }

        // The caps sit at both ends of the display and the middle slice starts right after the left cap.
        // (libgdiplus does not stretch an image along one axis only, so the far middle is not checked.)
        [Fact]
        public void Draw_PutsCapsAtTheEndsAndTheMiddleBetween()
        {
            using (Bitmap strip = Render(new Strip(), true))
            {
                Assert.Equal(Color.Red.ToArgb(), strip.GetPixel(1, 1).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), strip.GetPixel(4, 1).ToArgb());
                Assert.Equal(Color.Lime.ToArgb(), strip.GetPixel(38, 1).ToArgb());
            }
            using (Bitmap column = Render(new Column(), false))
            {
                Assert.Equal(Color.Red.ToArgb(), column.GetPixel(1, 1).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), column.GetPixel(1, 4).ToArgb());
                Assert.Equal(Color.Lime.ToArgb(), column.GetPixel(1, 38).ToArgb());
            }
        }
    }
}
