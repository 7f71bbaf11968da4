using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using ELTANEX;
namespace Belvevik
{
    public interface IPrintable { void Print(PrintElement element, Tables tabel, int key, bool Extended); }
    public interface IPrintPrimitive
    {
        float CalculateHeight(PrintEngine engine, Graphics graphics);
        void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle elementBounds);
    }
    /// <summary>
    /// The report: every added object prints itself into an element, and the elements are laid
    /// out top to bottom between a header with the project name and a footer with page number
    /// and date. An element that does not fit below the previous one starts the next page.
    /// </summary>
    public class PrintEngine : PrintDocument
    {
        public enum MENUPAGE { MENU, UP, DOWN, ZONE_ON_OFF, SYSTEM_MODE, SPEED_MODE, PRESET_DAY, PRESET_NIGHT, PRESET_STANDBY }
        public enum PRINTFORMAT { NORMAL = 0, NORMALTEXT = 1, HEADING = 2, HIGHLIGHT = 3, TITLE = 4, SMALLTEXT = 5, SMALLTEXT2 = 6 }
        public enum PRINTALIGN { PRINTALIGN_LEFT = 1, PRINTALIGN_CENTER = 2, PRINTALIGN_RIGHT = 3, PRINTALIGN_BORDERRIGHT = 4 }

        private FormMain FrmMain;
        private List<PrintElement> mElements = new List<PrintElement>();
        private PrintElement mHeader;
        private PrintElement mFooter;
        /// <summary>
        /// The next element to print and the number of the page being printed, reset at the start
        /// of every print or preview run.
        /// </summary>
        private int mElement;
        private int mPage;

        public PrintEngine(FormMain parent)
        {
            FrmMain = parent;
            ResourceManager RsmText = new ResourceManager("BELVEVIK.NET.Resources.PrintForm", typeof(FormMain).Assembly);
            DocumentName = Path.GetFileNameWithoutExtension(FrmMain.mFilename);
            mHeader = new PrintElement();
            mHeader.AddText(string.Format(RsmText.GetString("HEADER"), DocumentName), (int)PRINTFORMAT.HEADING, (int)PRINTALIGN.PRINTALIGN_LEFT);
            mHeader.AddBlankLine();
            mFooter = new PrintElement();
            mFooter.AddText(new string[] { RsmText.GetString("PAGE"), "[DATE]" },
                new int[] { (int)PRINTALIGN.PRINTALIGN_LEFT, (int)PRINTALIGN.PRINTALIGN_RIGHT }, (int)PRINTFORMAT.NORMALTEXT);
        }

        public Brush PrintBrush { get { return Brushes.Black; } }

        /// <summary>
        /// Expands [PAGE] to the number of the page being printed and [DATE] to today's date. A
        /// null text (a short name or resource text that is missing) stays null, which DrawString
        /// prints as nothing.
        /// </summary>
        public virtual string ReplaceTokens(string text)
        {
            return text?.Replace("[PAGE]", mPage.ToString()).Replace("[DATE]", DateTime.Now.ToShortDateString());
        }

        public void AddPrintObject(IPrintable obj, int key, int type)
        {
            AddPrintObject(obj, key, type, false);
        }

        /// <summary>
        /// The object prints itself now; type is the list it comes from (FormPrint's list codes).
        /// </summary>
        public void AddPrintObject(IPrintable obj, int key, int type, bool extended)
        {
            PrintElement element = new PrintElement();
            obj.Print(element, FrmMain.tabel, key, extended);
            mElements.Add(element);
        }

        /// <summary>
        /// Prints on the printer chosen in the print dialog.
        /// </summary>
        public new void Print()
        {
            PrintDialog dlg = new PrintDialog();
            dlg.Document = this;
            dlg.UseEXDialog = true;
            if (dlg.ShowDialog() == DialogResult.OK)
                base.Print();
        }

        public void ShowPreview()
        {
            PrintPreviewDialog dlg = new PrintPreviewDialog();
            dlg.Document = this;
            dlg.ShowDialog();
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            mElement = 0;
            mPage = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            mPage++;
            Rectangle bounds = e.MarginBounds;
            float yPos = bounds.Top;
            float bottom = bounds.Bottom - mFooter.CalculateHeight(this, e.Graphics);
            mHeader.Draw(this, yPos, e.Graphics, bounds);
            yPos += mHeader.CalculateHeight(this, e.Graphics);
            mFooter.Draw(this, bottom, e.Graphics, bounds);
            int first = mElement;
            while (mElement < mElements.Count)
            {
                float height = mElements[mElement].CalculateHeight(this, e.Graphics);
                // An element higher than a whole page is printed alone on its page.
                if (yPos + height > bottom && mElement > first)
                    break;
                mElements[mElement].Draw(this, yPos, e.Graphics, bounds);
                yPos += height;
                mElement++;
            }
            e.HasMorePages = mElement < mElements.Count;
        }
    }
}
