/*
 * Edits a clone of one general mood, or for key -1 a blank mood under a key from FormLMD.NextKey,
 * so the tables change only on OK. One grid row is listed per named relay and dimmer output,
 * tagged with its function and load number. Selecting a row rebuilds the level box, and picking a
 * level writes straight into the clone and updates the row text. OK adds name, room, icon and the
 * five extra function sets, stores the clone and refreshes through FormLMD.ShowStored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELTANEX;

namespace Belvevik
{
    /// <summary>
    /// Edits a general mood: name, room, icon, the level of every relay and dimmer of the project
    /// (uncoupled leaves it as it is) and its five extra function sets.
    /// </summary>
    public partial class FormGMD : Form
    {
        private FormMain FrmMain;
        private FormList mList;
        private int mKey;
        private GeneralMood mMood;
        private FncSelector[] mSelectors;

        public FormGMD(int key, FormMain p)
        {
            InitializeComponent();
            FrmMain = p;
            mSelectors = new FncSelector[] { fncSelector1, fncSelector2, fncSelector3, fncSelector4, fncSelector5 };
            if (key == -1)
            {
                key = FormLMD.NextKey(FrmMain.tabel, 10);
                mMood = new GeneralMood("");
            }
            else
            {
                mMood = FrmMain.tabel.generalmoods[key].Clone();
            }
            mKey = key;
            Text = FrmMain.tabel.RmPSTxt.GetString("IDS_GMD") + " " + key.ToString().PadLeft(2, '0');
            txbName.Text = mMood.GetName();
            FormLMD.FillRoomsAndIcons(FrmMain.tabel, cmbRoom, cmbIcon, mMood.GetRoom(), mMood.GetIcon());
            // Relay loads run from 1 to 240 and dimmer loads from 1 to 120; only those the
            // project has are listed.
            for (int ld = 1; ld <= 240; ld++)
                AddLevelRow(1, ld);
            for (int ld = 1; ld <= 120; ld++)
                AddLevelRow(2, ld);
            FormList list = new FormList(FrmMain, 0);
            for (int i = 0; i < 5; i++)
            {
                mSelectors[i].setParentFnc(10);
                mSelectors[i].setParentIndex(key);
                mSelectors[i].setFormList(list);
                mSelectors[i].setTables(FrmMain.tabel);
                mSelectors[i].setFncSet(mMood.GetExtFncs(i));
            }
        }

        /// <summary>
        /// mList is set after the chained constructor so ShowStored can refresh the FormList; from
        /// FormMain it stays null.
        /// </summary>
        public FormGMD(int key, FormList p)
            : this(key, p.FrmMain)
        {
            mList = p;
        }

        private void AddLevelRow(int fnc, int ld)
        {
            if (FrmMain.tabel.GetName(fnc, ld).Equals(""))
                return;
            int row = dtgLevels.Rows.Add(FrmMain.GlbVar.FncShort[fnc] + " " + FrmMain.tabel.MakeString(fnc, ld), mMood.GetLevelString(GetLevel(fnc, ld)));
            // The tag holds fnc and load number, and the handlers find the output through it;
            // skipped outputs leave no row, so the row index alone does not give the load.
            dtgLevels.Rows[row].Tag = new int[] { fnc, ld };
        }

        private int GetLevel(int fnc, int ld)
        {
            // fnc 1 reads the relay level and any other value reads the dimmer level; callers pass
            // only 1 or 2.
            return fnc == 1 ? mMood.GetRlvl(ld) : mMood.GetDlvl(ld);
        }

        private void dtgLevels_SelectionChanged(object sender, EventArgs e)
        {
            cmbLevel.Items.Clear();
            if (dtgLevels.SelectedRows.Count == 0)
                return;
            int[] output = (int[])dtgLevels.SelectedRows[0].Tag;
            int level = GetLevel(output[0], output[1]);
            // A relay is uncoupled, off or on; a dimmer also takes the levels between.
            List<int> levels = new List<int>(new int[] { (int)Tables.inputradio.NOCHANGE, (int)Tables.inputradio.OFF });
            if (output[0] == 2)
            {
                // A dimmer adds nine steps, 10 to 90, so its list runs NOCHANGE, OFF, 10, 20, and
                // so on up to 90, then ON.
                for (int l = 10; l < 100; l += 10)
                    levels.Add(l);
            }
            levels.Add((int)Tables.inputradio.ON);
            // A stored level not in the list, such as 35 on a dimmer, goes in at index 2 right
            // after OFF, so IndexOf below finds it and the current value stays selected.
            if (!levels.Contains(level))
                levels.Insert(2, level);
            foreach (int l in levels)
                cmbLevel.Items.Add(new CmbObject(l, mMood.GetLevelString(l)));
            // Setting the index raises cmbLevel_SelectedIndexChanged, which writes the same level
            // back and rewrites the cell with the same text.
            cmbLevel.SelectedIndex = levels.IndexOf(level);
        }

        private void cmbLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLevel.SelectedItem == null)
                return;
            // The box has items only while a row is selected, because dtgLevels_SelectionChanged
            // clears it first, so SelectedRows[0] is the row being edited.
            int[] output = (int[])dtgLevels.SelectedRows[0].Tag;
            int level = ((CmbObject)cmbLevel.SelectedItem).GetIndex();
            if (output[0] == 1)
                mMood.SetRlvl(output[1], level);
            else
                mMood.SetDlvl(output[1], level);
            dtgLevels.SelectedRows[0].Cells[1].Value = mMood.GetLevelString(level);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            mMood.SetName(txbName.Text);
            mMood.SetRoom(((CmbObject)cmbRoom.SelectedItem).GetIndex());
            mMood.SetIcon(((CmbObject)cmbIcon.SelectedItem).GetIndex());
            // Levels were already written into mMood by the level handler, so only these fields
            // are copied before the clone replaces the stored mood.
            for (int i = 0; i < 5; i++)
                mMood.SetExtFncs(i, mSelectors[i].GetFncSet());
            FrmMain.tabel.generalmoods[mKey] = mMood;
            FormLMD.ShowStored(FrmMain, mList, mKey);
            Close();
        }
    }
}
