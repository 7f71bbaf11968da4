using System;
using System.Windows.Forms;
namespace Belvevik
{
    public class FormOutputDef : Form
    {
        public FormOutputDef(int group, int key, FormList p) { throw new NotImplementedException(); }
        public void SetActiveButton(int button) { throw new NotImplementedException(); }
    }
}
