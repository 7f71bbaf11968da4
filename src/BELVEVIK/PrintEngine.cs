using System;
using System.Drawing;
using ELTANEX;
namespace Belvevik
{
    public interface IPrintable { void Print(PrintElement element, Tables tabel, int key, bool Extended); }
    public interface IPrintPrimitive
    {
        float CalculateHeight(PrintEngine engine, Graphics graphics);
        void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle elementBounds);
    }
    public class PrintElement
    {
        public void AddText(string text, int format, int align) { throw new NotImplementedException(); }
        public void AddText(string[] texts, int[] aligns, int format) { throw new NotImplementedException(); }
        public void AddBlankLine() { throw new NotImplementedException(); }
        public void AddBlankLine(int format) { throw new NotImplementedException(); }
        public void AddData(string label, string value, int format, int align) { throw new NotImplementedException(); }
    }
    public class PrintEngine
    {
        public enum MENUPAGE { MENU, UP, DOWN, ZONE_ON_OFF, SYSTEM_MODE, SPEED_MODE, PRESET_DAY, PRESET_NIGHT, PRESET_STANDBY }
        public enum PRINTFORMAT { NORMAL = 0, NORMALTEXT = 1, HEADING = 2, HIGHLIGHT = 3, TITLE = 4, SMALLTEXT = 5, SMALLTEXT2 = 6 }
        public enum PRINTALIGN { PRINTALIGN_LEFT = 1, PRINTALIGN_CENTER = 2, PRINTALIGN_RIGHT = 3, PRINTALIGN_BORDERRIGHT = 4 }
        public PrintEngine(FormMain parent) { throw new NotImplementedException(); }
        public Brush PrintBrush { get { throw new NotImplementedException(); } }
        public string ReplaceTokens(string text) { throw new NotImplementedException(); }
        public void AddPrintObject(IPrintable obj, int key, int type) { throw new NotImplementedException(); }
        public void AddPrintObject(IPrintable obj, int key, int type, bool extended) { throw new NotImplementedException(); }
        public void Print() { throw new NotImplementedException(); }
        public void ShowPreview() { throw new NotImplementedException(); }
    }
}
