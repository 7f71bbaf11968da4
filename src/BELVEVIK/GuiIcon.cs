using System;
using System.Drawing;
using System.IO;

namespace Belvevik
{
    /// <summary>
    /// An icon of the GUI icon library: its file, name, picture and category (mIcon, as numbered
    /// in ELTANEX.GuiIcons). mCyladex tells the CYLADEX library from the User library, mMotor a
    /// motor icon with four states, and mLFLib an icon still read from the library, not yet
    /// copied into the project's .data folder.
    /// </summary>
    [Serializable]
    public class GuiIcon
    {
        public string mPath, mName;
        public Image mImage;
        public int mIcon;
        public bool mCyladex, mMotor, mLFLib;

        public GuiIcon(string path, string name, Image image, int icon, bool cyladex, bool motor)
        {
            mPath = path;
            mName = name;
            mImage = image;
            mIcon = icon;
            mCyladex = cyladex;
            mMotor = motor;
            mLFLib = true;
        }

        /// <summary>
        /// Points the icon at path and reads its picture; a missing file leaves mImage null.
        /// </summary>
        public void SetImage(string path)
        {
            mPath = path;
            mImage = null;
            if (File.Exists(path))
                mImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
        }
    }
}
