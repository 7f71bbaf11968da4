using System;
using System.Windows.Forms;
namespace Belvevik
{
    public class FormInputDef : Form
    {
        public FormInputDef(int address, FormMain p) { throw new NotImplementedException(); }
        public FormInputDef(int group, int key, FormList p) { throw new NotImplementedException(); }
        public void SetActiveButton(int button) { throw new NotImplementedException(); }
    }
}
