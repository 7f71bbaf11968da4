using System;
using System.Windows.Forms;

namespace Belvevik
{
    /// <summary>
    /// Asked before an export without licences: the GUI files will be for test purposes only. OK
    /// sets mOk; Cancel leaves it false.
    /// </summary>
    public partial class FormTestLic : Form
    {
        public bool mOk;

        public FormTestLic()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            mOk = true;
        }
    }
}
