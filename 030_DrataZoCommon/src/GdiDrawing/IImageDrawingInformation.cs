/*
 * Declares nine source rectangles within an image and two Draw overloads that paint pieces of that
 * image into a target area on a Graphics.
 */
namespace DrataZo.Common.GdiDrawing
{
    using System.Drawing;

    public interface IImageDrawingInformation
    {
        Rectangle ltRC { get; }
        Rectangle lmRC { get; }
        Rectangle lbRC { get; }

        Rectangle mtRC { get; }
        Rectangle mmRC { get; }
        Rectangle mbRC { get; }

        Rectangle rtRC { get; }
        Rectangle rmRC { get; }
        Rectangle rbRC { get; }


        /// <summary>
        /// Both shown implementations only read displayRc, and their int overload builds the
        /// rectangle and forwards here.
        /// </summary>
        void Draw(Graphics graphic, Image image, ref Rectangle displayRc);
        void Draw(Graphics graphic, Image image, int x, int y, int width, int height);
    }
}
