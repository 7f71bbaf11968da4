using System;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using ELTANEX;

namespace Belvevik
{
    // Missing non-designer members of FormMain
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

        private void ReadGuiIcons() { throw new NotImplementedException(); }
        private void fillGuiIconImageLists() { throw new NotImplementedException(); }
        private void btnLeft_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRight_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void trvClocks_DrawNode(object sender, DrawTreeNodeEventArgs e) { throw new NotImplementedException(); }
        private string MakeNodeText(Clock clock) { throw new NotImplementedException(); }
        private void SetTimeSoftOptions() { throw new NotImplementedException(); }
        private void UpdateAll() { throw new NotImplementedException(); }
        private void RecalculateScrollbars() { throw new NotImplementedException(); }
        private void WeekChanged() { throw new NotImplementedException(); }
        private void FillCmbReaders() { throw new NotImplementedException(); }
        private void FillCards() { throw new NotImplementedException(); }
        private void InitGui() { throw new NotImplementedException(); }
        private void NewGuitoolStripButton_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    }
}
