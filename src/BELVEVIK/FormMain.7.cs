using System;
using System.Windows.Forms;
using ELTANEX;

namespace Belvevik
{
    // Timesoft module of FormMain (clocks)
    public partial class FormMain
    {
        private void trvClocks_DrawNode(object sender, DrawTreeNodeEventArgs e) { throw new NotImplementedException(); }
        private string MakeNodeText(Clock clock) { throw new NotImplementedException(); }
        private void SetTimeSoftOptions() { throw new NotImplementedException(); }
        private void UpdateAll() { throw new NotImplementedException(); }
        private void WeekChanged() { throw new NotImplementedException(); }
    }
}
