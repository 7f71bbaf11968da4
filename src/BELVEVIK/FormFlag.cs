/*
 * Edits one flag of the tables reached through the owning FormList. An existing flag is cloned, so
 * the table stays unchanged until OK; key -1 takes a key from FormLMD.NextKey and a blank flag. OK
 * copies name, room and icon into the copy, stores it under the key, clears FrmMain.Saved and
 * refills the list grid at that key.
 */
using System;
using System.Windows.Forms;
using ELTANEX;

namespace Belvevik
{
    /// <summary>
    /// Edits a flag: its name and, where the project has a Servus, its room and icon.
    /// </summary>
    public partial class FormFlag : Form
    {
        private FormList mList;
        private int mKey;
        private Flag mFlag;

        public FormFlag(int key, FormList p)
        {
            InitializeComponent();
            mList = p;
            Tables tabel = mList.FrmMain.tabel;
            if (key == -1)
            {
                key = FormLMD.NextKey(tabel, 15);
                mFlag = new Flag("", 0, 0);
            }
            else
            {
                mFlag = (Flag)((ICloneable)tabel.flags[key]).Clone();
            }
            mKey = key;
            Text = tabel.RmPSTxt.GetString("IDS_Flag") + " " + key.ToString().PadLeft(2, '0');
            txbName.Text = mFlag.GetName();
            // Room and icon boxes are filled even when they are hidden below, because btnOK reads
            // both selected items either way.
            FormLMD.FillRoomsAndIcons(tabel, cmbRoom, cmbIcon, mFlag.GetRoom(), mFlag.GetIcon());
            bool servus = tabel.ServusOn();
            lblRoom.Visible = servus;
            cmbRoom.Visible = servus;
            lblIcon.Visible = servus;
            cmbIcon.Visible = servus;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            mFlag.SetName(txbName.Text);
            mFlag.SetRoom(((CmbObject)cmbRoom.SelectedItem).GetIndex());
            mFlag.SetIcon(((CmbObject)cmbIcon.SelectedItem).GetIndex());
            mList.FrmMain.tabel.flags[mKey] = mFlag;
            mList.FrmMain.Saved = false;
            mList.FillDataGrid(mKey);
            Close();
        }
    }
}
