using System;
using System.Windows.Forms;
using ELTANEX;
using BELVEVIK.NET.Resources;

namespace Belvevik
{
    /// <summary>
    /// Edits a message: its name, its two lines, the touch panel it goes to (one LCD touch panel
    /// or all of them), whether it is an alarm and how often it beeps.
    /// </summary>
    public partial class FormMessage : Form
    {
        private FormMain FrmMain;
        private FormList mList;
        private int mKey;
        private int mTp;

        public FormMessage(int key, FormMain p)
        {
            InitializeComponent();
            FrmMain = p;
            Tables tabel = FrmMain.tabel;
            ELTANEX.Message message;
            if (key == -1)
            {
                key = FormLMD.NextKey(tabel, (int)Tables.fnctype.MSG_FNC);
                message = new ELTANEX.Message("", "", "", (int)Tables.LCDtp.TP_ON, 0);
            }
            else
            {
                message = tabel.messages[key];
            }
            mKey = key;
            Text = tabel.RmPSTxt.GetString("IDS_TpDisp") + " " + key.ToString().PadLeft(2, '0');
            lblMessage.Text = MessageForm.MESSAGE;
            lblLine1.Text = MessageForm.Line1;
            lblLine2.Text = MessageForm.Line2;
            chbAlarm.Text = MessageForm.ALARM;
            lblBeeps.Text = MessageForm.Beeps;
            txbMessage.Text = message.GetName();
            txbLine1.Text = message.GetDatum();
            txbLine2.Text = message.GetTijd();
            // The priority byte holds the alarm in its high bit and the number of beeps below it.
            chbAlarm.Checked = (message.GetPri() & 128) != 0;
            nudBeeps.Value = message.GetPri() & 127;
            // A panel that is no longer there selects nothing and is kept.
            mTp = message.GetTp();
            cmbTp.Items.Add(new CmbObject((int)Tables.LCDtp.TP_ON, new System.ComponentModel.ComponentResourceManager(typeof(FormMessage)).GetString("TP_ON")));
            for (int i = 0; i < tabel.iinterfaces.Count; i++)
            {
                if (tabel.iinterfaces.Values[i].IsLCDTP())
                    cmbTp.Items.Add(new CmbObject(tabel.iinterfaces.Keys[i], tabel.iinterfaces.Values[i].GetName()));
            }
            for (int i = 0; i < cmbTp.Items.Count; i++)
            {
                if (((CmbObject)cmbTp.Items[i]).GetIndex() == mTp)
                    cmbTp.SelectedIndex = i;
            }
        }

        public FormMessage(int key, FormList p)
            : this(key, p.FrmMain)
        {
            mList = p;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbTp.SelectedItem != null)
                mTp = ((CmbObject)cmbTp.SelectedItem).GetIndex();
            FrmMain.tabel.messages[mKey] = new ELTANEX.Message(txbMessage.Text, txbLine1.Text, txbLine2.Text, mTp, (chbAlarm.Checked ? 128 : 0) + (int)nudBeeps.Value);
            FormLMD.ShowStored(FrmMain, mList, mKey);
            Close();
        }
    }
}
