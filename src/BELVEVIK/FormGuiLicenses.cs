using System;
using System.Windows.Forms;

namespace Belvevik
{
    /// <summary>
    /// Lists the project's GUI licences and adds and removes them. The codes are not checked here:
    /// the export writes them into output.gui for the panel.
    /// </summary>
    public partial class FormGuiLicenses : Form
    {
        private FormMain FrmMain;

        public FormGuiLicenses(FormMain p)
        {
            InitializeComponent();
            FrmMain = p;
            FillLicenses();
        }

        private void FillLicenses()
        {
            lsvLicenses.Items.Clear();
            foreach (GuiLicense lic in FrmMain.tabel.guilics)
                lsvLicenses.Items.Add(new ListViewItem(new string[] { lic.mLicCode, lic.mPcCode, lic.mActCode, lic.mDeviceName }));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtLicCode.Text == "" || txtPcCode.Text == "" || txtActCode.Text == "")
                return;
            FrmMain.tabel.guilics.Add(new GuiLicense(txtLicCode.Text, txtPcCode.Text, txtActCode.Text, txtDeviceName.Text));
            FrmMain.Saved = false;
            FillLicenses();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lsvLicenses.SelectedIndices.Count == 0)
                return;
            FrmMain.tabel.guilics.RemoveAt(lsvLicenses.SelectedIndices[0]);
            FrmMain.Saved = false;
            FillLicenses();
        }
    }
}
