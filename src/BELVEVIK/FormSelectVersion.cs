using System;
using System.Windows.Forms;

namespace Belvevik
{
    /// <summary>
    /// Asks the version of a new project: OK sets Belvevik.Version to 75 or 80.
    /// </summary>
    public partial class FormSelectVersion : Form
    {
        public FormSelectVersion()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (rdbV280.Checked)
                Belvevik.Version = 80;
            else
                Belvevik.Version = 75;
        }
    }
}
