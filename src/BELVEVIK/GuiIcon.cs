using System;
using System.Drawing;
namespace Belvevik
{
    [Serializable]
    public class GuiIcon
    {
        public string mPath, mName;
        public Image mImage;
        public int mIcon;
        public bool mCyladex, mMotor, mLFLib;
        public GuiIcon(string path, string name, Image image, int icon, bool cyladex, bool motor) { throw new NotImplementedException(); }
        public void SetImage(string path) { throw new NotImplementedException(); }
    }
}
