/*
 * Edits one GUI item in a dialog: the constructor copies the item's function kind, targets, text,
 * image and protection flags and display rectangle into the controls, and btnOK_Click writes them
 * back. The function combo's index is the kind minus 1001, and both directions use that offset.
 * The kind decides which target control is enabled and which target OK stores. OK also clears
 * FrmMain.Saved, so the project counts as changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Belvevik
{
    /// <summary>
    /// The properties of an item on a GUI page. Its function is one of the kinds the export
    /// groups: 1001 and 1004 switch a function set, 1002 goes to a page of the GUI, 1003 and 1005
    /// open a URL.
    /// </summary>
    public partial class FormGuiItem : Form
    {
        private FormMain FrmMain;
        private GuiItem mItem;

        public FormGuiItem(GuiItem item, GuiTable gui, FormMain p)
        {
            InitializeComponent();
            FrmMain = p;
            mItem = item;
            cmbFnc.Items.AddRange(new object[] { FrmMain.RsmGui.GetString("BELVEVIK_FNC"), FrmMain.RsmGui.GetString("GOTO_FNC"), FrmMain.RsmGui.GetString("URL_FNC"), FrmMain.RsmGui.GetString("RGB_FNC"), FrmMain.RsmGui.GetString("CAM_FNC") });
            foreach (Page page in gui.pages)
                cmbPage.Items.Add(page);
            fncSelector1.setFormList(new FormList(FrmMain, 0));
            fncSelector1.setTables(FrmMain.tabel);
            fncSelector1.setFncSet(item.mFncSet);
            // A target page not among gui.pages leaves no selection, so the first page is chosen
            // instead. With no pages, cmbPage stays empty.
            cmbPage.SelectedItem = item.mPageTarget;
            if (cmbPage.SelectedIndex == -1 && cmbPage.Items.Count > 0)
                cmbPage.SelectedIndex = 0;
            txtUrl.Text = item.mTarget;
            // Kind 1004 gives index 3, the fourth entry added above.
            cmbFnc.SelectedIndex = item.mFnc - 1001;
            txtText.Text = item.Text;
            cmbTextLoc.SelectedIndex = item.mTextLoc;
            chkShowImage.Checked = item.GetShowImage();
            chkScaleImage.Checked = item.GetScale();
            chkReadOnly.Checked = item.mReadOnly;
            chkPassword.Checked = item.mPwProtect;
            chkDefaultOpen.Checked = item.mDefaultOpen;
            nudX.Value = item.mDispRect.X;
            nudY.Value = item.mDispRect.Y;
            nudWidth.Value = item.mDispRect.Width;
            nudHeight.Value = item.mDispRect.Height;
        }

        // Each kind uses only its own part: the function set, the page or the URL.
        private void cmbFnc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 gives kind 1003. So 1003 and 1005 enable the URL box.
            int fnc = 1001 + cmbFnc.SelectedIndex;
            fncSelector1.Enabled = fnc == 1001 || fnc == 1004;
            cmbPage.Enabled = fnc == 1002;
            txtUrl.Enabled = fnc == 1003 || fnc == 1005;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int fnc = 1001 + cmbFnc.SelectedIndex;
            if (fnc != mItem.mFnc)
                mItem.SetFnc(fnc);
            // Only the chosen kind's target is written. The other targets keep their stored
            // values.
            if (fnc == 1001 || fnc == 1004)
                mItem.mFncSet = fncSelector1.GetFncSet();
            else if (fnc == 1002)
                mItem.mPageTarget = (Page)cmbPage.SelectedItem;
            else
                mItem.mTarget = txtUrl.Text;
            mItem.SetText(txtText.Text);
            mItem.mTextLoc = cmbTextLoc.SelectedIndex;
            // The image setters run only when a box differs from the item's current value.
            if (chkShowImage.Checked != mItem.GetShowImage())
                mItem.SetShowImage(chkShowImage.Checked);
            if (chkScaleImage.Checked != mItem.GetScale())
                mItem.SetScale(chkScaleImage.Checked);
            mItem.mReadOnly = chkReadOnly.Checked;
            mItem.mPwProtect = chkPassword.Checked;
            mItem.mDefaultOpen = chkDefaultOpen.Checked;
            // The numeric boxes hold decimals, which are cast to int for the rectangle.
            mItem.mDispRect = new Rectangle((int)nudX.Value, (int)nudY.Value, (int)nudWidth.Value, (int)nudHeight.Value);
            // Marks the project as changed before the dialog closes with OK.
            FrmMain.Saved = false;
            DialogResult = DialogResult.OK;
        }
    }
}
