/*
 * Prints an image as a fixed 150-unit square: CalculateHeight reserves 150 units of page height,
 * and Draw stretches the image into that square at the element's left edge.
 */
using System.Drawing;

namespace Belvevik
{
    class PrintImage : IPrintPrimitive
    {
        private Image mImage;

        public PrintImage(Image img)
        {
            mImage = img;
        }

        public float CalculateHeight(PrintEngine engine, Graphics graphics)
        {
            return 150;
        }

        public void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle elementBounds)
        {
            float xPos = elementBounds.Left;
            // The image is scaled to this square whatever its own size or aspect ratio, so the
            // height matches what CalculateHeight reports.
            graphics.DrawImage(mImage, new RectangleF(xPos, yPos, 150, 150));
        }
    }
}
