using System;
using System.Windows.Forms;
using ELTANEX;

namespace Belvevik
{
    /// <summary>
    /// Edits a clock of the clock module: its date and time, its list, its repetition and the
    /// function set it switches. Key -1 makes a new clock of the given list.
    /// </summary>
    public partial class FormClock : Form
    {
        private FormMain FrmMain;
        private int mKey;
        private Clock mClock;

        public FormClock(int key, int list, FormMain p)
        {
            InitializeComponent();
            FrmMain = p;
            if (key == -1)
            {
                key = FrmMain.tabel.GetNextFunctionAdress(69);
                mClock = new Clock(list);
            }
            else
            {
                // The dialog works on a copy, so Cancel leaves the table as it was.
                mClock = FrmMain.tabel.clocks[key].Clone();
            }
            mKey = key;
            Text += " " + key.ToString().PadLeft(2, '0');
            dtpDate.Value = mClock.mDate;
            dtpTime.Value = mClock.mDate;
            RadioButton[] lists = { rdbDate, rdbWeekList, rdbOpening };
            lists[mClock.mLijst].Checked = true;
            cmbRepeat.SelectedIndex = mClock.repInterval;
            // A clock read from an old clock file may carry count 0.
            nudCount.Value = Math.Max(1, mClock.repCount);
            fncSelector1.setParentFnc(69);
            fncSelector1.setFormList(new FormList(FrmMain, 0));
            fncSelector1.setTables(FrmMain.tabel);
            fncSelector1.setFncSet(mClock.mOutput);
        }

        /// <summary>
        /// The week list runs on the workdays and the opening time on the other days, as a new
        /// clock of that list does; only a date clock chooses its repetition.
        /// </summary>
        private void rdbList_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbWeekList.Checked)
                cmbRepeat.SelectedIndex = 6;
            else if (rdbOpening.Checked)
                cmbRepeat.SelectedIndex = 7;
            grbRepeat.Enabled = rdbDate.Checked;
        }

        // The count is for minutes, hours, days, weeks and months.
        private void cmbRepeat_SelectedIndexChanged(object sender, EventArgs e)
        {
            nudCount.Enabled = cmbRepeat.SelectedIndex >= 1 && cmbRepeat.SelectedIndex <= 5;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DateTime date = dtpDate.Value;
            DateTime time = dtpTime.Value;
            mClock.mDate = new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, 0);
            if (rdbWeekList.Checked)
                mClock.mLijst = 1;
            else if (rdbOpening.Checked)
                mClock.mLijst = 2;
            else
                mClock.mLijst = 0;
            mClock.repInterval = cmbRepeat.SelectedIndex;
            mClock.repCount = (int)nudCount.Value;
            mClock.mOutput = fncSelector1.GetFncSet();
            FrmMain.tabel.clocks[mKey] = mClock;
            FrmMain.Saved = false;
            FrmMain.UpdateAll();
            Close();
        }
    }
}
