using System;

namespace Belvevik
{
    // Guisoft module of FormMain (GUIs)
    public partial class FormMain
    {
        private void InitGui() { throw new NotImplementedException(); }
        private void RecalculateScrollbars() { throw new NotImplementedException(); }
        private void NewGuitoolStripButton_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnLeft_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRight_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    }
}
