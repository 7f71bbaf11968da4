using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using ELTANEX;

namespace Belvevik
{
    public partial class FormMain
    {
        public ClsGlb Glb;
        public ShortNames GlbVar;
        public ELTANEX.Tables tabel;
        public ResourceManager RsmPro;
        internal ResourceManager RsmText, RsmPic, RsmGui;
        private int mSystem;
        private bool mOverFlowError, mSearchError, mOldFile, mInitTimeSoft;
        public bool HList;
        private FormDrag FrmDrag;
        private Thread GuiThread;
        private ImageList mImg32;

        /// <summary>
        /// Reads the icon library "GUI Icons\{CYLADEX|User}\{category}" beside the executable into
        /// mGuiIcons. An icon is its "-on.gif", a motor its "-opening.gif"; the other states lie
        /// beside it. mIcon is the category as numbered in ELTANEX.GuiIcons. A missing folder is
        /// skipped, so without a library the list stays empty.
        /// </summary>
        private void ReadGuiIcons()
        {
            string[] libraries = { "CYLADEX", "User" };
            string[] categories = { "Lights", "Devices", "Moods", "Motors", "Sensors", "Audio", "Urls" };
            FileInfo fi = new FileInfo(Application.ExecutablePath);
            foreach (string library in libraries)
            {
                for (int category = 0; category < categories.Length; category++)
                {
                    string folder = fi.DirectoryName + "\\GUI Icons\\" + library + "\\" + categories[category];
                    if (!Directory.Exists(folder))
                        continue;
                    bool motor = categories[category] == "Motors";
                    string state = motor ? "-opening.gif" : "-on.gif";
                    foreach (string file in Directory.GetFiles(folder, "*" + state))
                    {
                        string name = Path.GetFileName(file);
                        name = name.Substring(0, name.Length - state.Length);
                        GuiIcon icon = new GuiIcon(folder + "\\" + name + state, name, null, (int)GuiIcons.LIGHT + category, library == "CYLADEX", motor);
                        icon.SetImage(icon.mPath);
                        mGuiIcons[library + "\\" + categories[category] + "\\" + name] = icon;
                    }
                }
            }
        }

        /// <summary>
        /// mImg32 holds every library icon at 32 x 32, under the same key as in mGuiIcons.
        /// </summary>
        private void fillGuiIconImageLists()
        {
            mImg32 = new ImageList();
            mImg32.ColorDepth = ColorDepth.Depth32Bit;
            mImg32.ImageSize = new Size(32, 32);
            foreach (KeyValuePair<string, GuiIcon> icon in mGuiIcons)
                mImg32.Images.Add(icon.Key, icon.Value.mImage);
        }
    }
}
