/*
 * Prints several strings side by side on one line, each with its own font and horizontal position.
 * The constructors turn format codes into Arial fonts through GetFont, one font per slot.
 * CalculateHeight gives the line height as the tallest font's height. Draw uses that height to
 * align every string to a shared bottom edge. For each string, Draw first lets the engine replace
 * tokens, then derives the string's left x from the matching align code.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;

namespace Belvevik
{
    public class PrintMultipleText : IPrintPrimitive
    {
        private String[] texts;
        private int[] aligns;
        private Font[] mFont;

        /// <summary>
        /// Applies one format to every text, so the font array always has exactly one entry per
        /// text.
        /// </summary>
        public PrintMultipleText(String[] texts, int[] aligns, int format)
        {
            this.texts = texts;
            this.aligns = aligns;
            mFont = new Font[texts.Length];

            for(int i=0; i<mFont.Length; i++)
            {
                mFont[i] = GetFont(format);
            }
        }

        /// <summary>
        /// The font count follows formats.Length, not texts.Length. Draw indexes mFont[i] and
        /// aligns[i] for every text, so both arrays need at least as many entries as texts.
        /// </summary>
        public PrintMultipleText(String[] texts, int[] aligns, int[] formats)
        {
            this.texts = texts;
            this.aligns = aligns;
            mFont = new Font[formats.Length];

            for (int i = 0; i < mFont.Length; i++)
            {
                mFont[i] = GetFont(formats[i]);
            }
        }

        /// <summary>
        /// Builds a new Font on every call, so each slot holds its own instance.
        /// </summary>
        private Font GetFont(Int32 format)
        {
            Font f;
            switch (format)
            {
                // Unknown formats fall back to 12 pt regular, the same as NORMAL and HIGHLIGHT.
                // NORMALTEXT and SMALLTEXT are also identical.
                default:
                case (int)PrintEngine.PRINTFORMAT.NORMAL:
                    f = new Font("Arial", 12, FontStyle.Regular);
                    break;
                case (int)PrintEngine.PRINTFORMAT.NORMALTEXT:
                    f = new Font("Arial", 8, FontStyle.Regular);
                    break;
                case (int)PrintEngine.PRINTFORMAT.HIGHLIGHT:
                    f = new Font("Arial", 12, FontStyle.Regular);
                    break;
                case (int)PrintEngine.PRINTFORMAT.HEADING:
                    f = new Font("Arial", 14, FontStyle.Bold | FontStyle.Underline);
                    break;
                case (int)PrintEngine.PRINTFORMAT.TITLE:
                    f = new Font("Arial", 12, FontStyle.Underline);
                    break;
                case (int)PrintEngine.PRINTFORMAT.SMALLTEXT:
                    f = new Font("Arial", 8, FontStyle.Regular);
                    break;
            }
            return f;
        }


        #region IPrintPrimitive Member

        /// <summary>
        /// Returns 0 when there are no fonts; otherwise it returns the largest GetHeight among all
        /// slots, including slots that no text uses.
        /// </summary>
        public float CalculateHeight(PrintEngine engine, Graphics graphics)
        {
            float h = 0;
            for (int i = 0; i < mFont.Length; i++)
            {
                if (mFont[i].GetHeight(graphics) > h)
                    h = mFont[i].GetHeight(graphics);
            }
            return h;
        }

        public void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle elementBounds)
        {
            // Computed once, so every string is placed against the same line height.
            float calculatedHeight = this.CalculateHeight(engine, graphics);
            float textLeft;


            for (int i = 0; i < texts.Length; i++)
            {
                String text = engine.ReplaceTokens(texts[i]);

                switch (aligns[i])
                {
                    case (int)PrintEngine.PRINTALIGN.PRINTALIGN_LEFT:

                        textLeft = (float)elementBounds.Left;
                        break;
                    case (int)PrintEngine.PRINTALIGN.PRINTALIGN_RIGHT:
                        // Measures the token-replaced text so that its right end meets the right
                        // edge of the bounds.
                        textLeft = (float)elementBounds.Right - graphics.MeasureString(text, mFont[i]).Width;
                        break;
                    case (int)PrintEngine.PRINTALIGN.PRINTALIGN_CENTER:
                        // Centers the measured text: width 200, left 50 and a text 40 wide give
                        // 100 - 20 + 50 = 130.
                        textLeft = (float)((double)elementBounds.Width / 2)
                            - (float)((double)graphics.MeasureString(text, mFont[i]).Width / 2)
                            + (float)elementBounds.Left;
                        break;
                    case (int)PrintEngine.PRINTALIGN.PRINTALIGN_BORDERRIGHT:
                        // Starts the text at the horizontal midpoint without measuring it, so the
                        // text runs rightward from there.
                        textLeft = (float)((double)elementBounds.Width / 2)
                            + (float)(elementBounds.Left);
                        break;
                    // Codes 5 to 9 and 11 start the text at a fixed fraction of the width past the
                    // left edge; with width 400 and left 20, code 5 gives 300 + 20 = 320.
                    case 5:
                        textLeft = (float)((double)elementBounds.Width * 3 / 4)
                        + (float)(elementBounds.Left);
                        break;
                    case 6:
                        textLeft = (float)((double)elementBounds.Width * 2 / 3)
                        + (float)(elementBounds.Left);
                        break;
                    case 7:
                        textLeft = (float)((double)elementBounds.Width / 4)
                        + (float)(elementBounds.Left);
                        break;
                    case 8:
                        textLeft = (float)((double)elementBounds.Width / 3)
                        + (float)(elementBounds.Left);
                        break;
                    case 9:
                        textLeft = (float)((double)elementBounds.Width * 4 / 5)
                        + (float)(elementBounds.Left);
                        break;
                    case 11:
                        textLeft = (float)((double)elementBounds.Width * 3 / 5)
                        + (float)(elementBounds.Left);
                        break;
                    default:
                        // A code that matches no case is taken as an offset from the left edge;
                        // such a code of 80 with left 20 puts the text at 100.
                        textLeft = (float)elementBounds.Left + (float)aligns[i];
                        break;
                }

                // Aligns the bottoms of the strings: with a tallest height of 20 and this font at
                // 14, the text starts 6 below yPos.
                float textTop = yPos + calculatedHeight - mFont[i].GetHeight(graphics);
                graphics.DrawString(text, mFont[i], engine.PrintBrush, textLeft, textTop, new StringFormat());
            }
        }

        #endregion
    }
}
