/*
 * Holds one line of text for the print engine. The constructor fixes an Arial font from a format
 * code, and CalculateHeight returns that font's line height. Draw substitutes engine tokens, picks
 * an x position from the align value and paints the text at the given y.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace Belvevik
{
	internal class PrintPrimitiveText : IPrintPrimitive
	{
		public string Text;
		Font mFont;
		/// <summary>
		/// X offset, with align = 1,2,3,4 its ignored.
		/// </summary>
		int mAlign;

		public PrintPrimitiveText(string text,int format, int align)
		{
			Text = text;
			mAlign = align;
			// NORMALTEXT and SMALLTEXT both give 8 pt regular, and any unlisted code falls through
			// to the 12 pt NORMAL font.
			switch (format)
			{
				case ((int) PrintEngine.PRINTFORMAT.NORMALTEXT):
					mFont = new Font("Arial", 8, FontStyle.Regular);
					break;
				case ((int) PrintEngine.PRINTFORMAT.HIGHLIGHT):
					mFont = new Font("Arial", 12, FontStyle.Regular);
					break;
				case ((int) PrintEngine.PRINTFORMAT.HEADING):
					mFont = new Font("Arial", 14, FontStyle.Bold | FontStyle.Underline);
					break;
				case ((int) PrintEngine.PRINTFORMAT.TITLE):
					mFont = new Font("Arial", 12, FontStyle.Underline);
					break;
				case ((int) PrintEngine.PRINTFORMAT.SMALLTEXT):
					mFont = new Font("Arial", 8, FontStyle.Regular);
					break;
				case ((int) PrintEngine.PRINTFORMAT.SMALLTEXT2):
					mFont = new Font("Arial", 4, FontStyle.Regular);
					break;
				default:
				case ((int) PrintEngine.PRINTFORMAT.NORMAL):
					mFont = new Font("Arial", 12, FontStyle.Regular);
					break;
			}
		}

		#region IPrintPrimitive Members

		public float CalculateHeight(PrintEngine engine, Graphics graphics)
		{
			return mFont.GetHeight(graphics);
		}
		/// <summary>
		/// Draw the string according to format and align
		/// </summary>
		public void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle elementBounds)
		{
			float xpos;
			string str;
			// Tokens are replaced first, so right and centre alignment measure the text that is
			// actually printed.
			str = engine.ReplaceTokens(Text);
			if(mAlign == (int) PrintEngine.PRINTALIGN.PRINTALIGN_LEFT)
				xpos = elementBounds.Left;
			else if(mAlign == (int) PrintEngine.PRINTALIGN.PRINTALIGN_RIGHT)
			{
				xpos = elementBounds.Right - graphics.MeasureString(str, mFont).Width;
			}
			else if(mAlign == (int) PrintEngine.PRINTALIGN.PRINTALIGN_BORDERRIGHT)
			{
				// The text starts at the horizontal middle of the bounds, with no measuring.
				xpos = elementBounds.Width / 2.0F + elementBounds.Left;
			}
			else if(mAlign == (int) PrintEngine.PRINTALIGN.PRINTALIGN_CENTER)
			{
				// Example: Left 50, Width 400 and a text width of 100 give 200 - 50 + 50 = 200.
				xpos = elementBounds.Width / 2.0F - graphics.MeasureString(str, mFont).Width / 2.0F + elementBounds.Left;
			}
			else
			{
				// Any other align value is taken as a pixel offset from the left edge.
				xpos = elementBounds.Left + mAlign;
			}
			graphics.DrawString(str, mFont, engine.PrintBrush, xpos, yPos, new StringFormat());
		}

		#endregion
	}
}
