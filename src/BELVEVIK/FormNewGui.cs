using System;
using System.Net;
using System.Windows.Forms;

namespace Belvevik
{
    /// <summary>
    /// Asks for a new GUI: its name, screen size, full screen and audio, and how it reaches the
    /// central unit (IP address and port, or a serial port). OK leaves the GUI in mGui.
    /// </summary>
    public partial class FormNewGui : Form
    {
        public GuiTable mGui = new GuiTable();

        public FormNewGui()
        {
            InitializeComponent();
            cmbSize.Items.AddRange(new object[] { new GuiDescription(800, 480), new GuiDescription(800, 600), new GuiDescription(1024, 600), new GuiDescription(1024, 768), new GuiDescription(1280, 800), new GuiDescription(1280, 1024), new GuiDescription(1920, 1080) });
            cmbSize.SelectedIndex = 3;
            chkFullscreen.Checked = mGui.mFullscreen;
            chkAudio.Checked = mGui.mAudio;
            txtIPAddress.Text = mGui.mIPAddress.ToString();
            nudPort.Value = mGui.mPortNr;
        }

        // A serial GUI has no IP address.
        private void chkSerialPort_CheckedChanged(object sender, EventArgs e)
        {
            txtIPAddress.Enabled = !chkSerialPort.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            IPAddress ip;
            if (txtName.Text.Trim() == "")
            {
                txtName.Focus();
                return;
            }
            if (!IPAddress.TryParse(txtIPAddress.Text, out ip))
            {
                txtIPAddress.Focus();
                return;
            }
            GuiDescription size = (GuiDescription)cmbSize.SelectedItem;
            mGui.mName = txtName.Text.Trim();
            mGui.mWidth = size.mWidth;
            mGui.mHeight = size.mHeight;
            mGui.mFullscreen = chkFullscreen.Checked;
            mGui.mAudio = chkAudio.Checked;
            mGui.mSerialPort = chkSerialPort.Checked;
            mGui.mIPAddress = ip;
            mGui.mPortNr = (int)nudPort.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
