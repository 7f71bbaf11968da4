/*
 * Collects an object's print lines as primitives and acts itself as one primitive. Its height is
 * the sum of its lines' heights, and Draw places each line directly under the previous one.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Belvevik
{
    /// <summary>
    /// The lines one object prints, drawn top to bottom as one block that the engine keeps on one
    /// page.
    /// </summary>
    public class PrintElement : IPrintPrimitive
    {
        /// <summary>
        /// The lines in the order they were added, which is also the order they are drawn.
        /// </summary>
        private List<IPrintPrimitive> mPrimitives = new List<IPrintPrimitive>();

        public void AddText(string text, int format, int align)
        {
            mPrimitives.Add(new PrintPrimitiveText(text, format, align));
        }

        public void AddText(string[] texts, int[] aligns, int format)
        {
            mPrimitives.Add(new PrintMultipleText(texts, aligns, format));
        }

        public void AddBlankLine()
        {
            AddText("", (int)PrintEngine.PRINTFORMAT.NORMAL, (int)PrintEngine.PRINTALIGN.PRINTALIGN_LEFT);
        }

        public void AddBlankLine(int format)
        {
            AddText("", format, (int)PrintEngine.PRINTALIGN.PRINTALIGN_LEFT);
        }

        /// <summary>
        /// The label at align, its value from the middle of the page.
        /// </summary>
        public void AddData(string label, string value, int format, int align)
        {
            // The second column uses PRINTALIGN_BORDERRIGHT while the label keeps the caller's
            // alignment.
            AddText(new string[] { label, value }, new int[] { align, (int)PrintEngine.PRINTALIGN.PRINTALIGN_BORDERRIGHT }, format);
        }

        #region IPrintPrimitive Members

        public float CalculateHeight(PrintEngine engine, Graphics graphics)
        {
            float height = 0;
            foreach (IPrintPrimitive primitive in mPrimitives)
                height += primitive.CalculateHeight(engine, graphics);
            return height;
        }

        public void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle elementBounds)
        {
            foreach (IPrintPrimitive primitive in mPrimitives)
            {
                primitive.Draw(engine, yPos, graphics, elementBounds);
                yPos += primitive.CalculateHeight(engine, graphics);
            }
        }

        #endregion
    }
}
