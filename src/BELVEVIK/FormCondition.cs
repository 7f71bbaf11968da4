/*
 * Edits one entry of the conditions table in FormMain's tabel. The constructor loads the condition
 * stored under the key, or for key -1 takes a key from FormLMD.NextKey and starts a blank
 * condition, then fills six FncSelector and logic ComboBox pairs from it. OK reads each pair back
 * by slot index, stores a new Condition under the same key and refreshes the caller through
 * FormLMD.ShowStored.
 */
using System;
using System.Windows.Forms;
using ELTANEX;

namespace Belvevik
{
    /// <summary>
    /// Edits a condition: its name, its six function sets and the logic (and, or) of each.
    /// </summary>
    public partial class FormCondition : Form
    {
        private FormMain FrmMain;
        private FormList mList;
        private int mKey;
        private FncSelector[] mSelectors;
        private ComboBox[] mLogic;

        public FormCondition(int key, FormMain p)
        {
            InitializeComponent();
            FrmMain = p;
            mSelectors = new FncSelector[] { fncSelector1, fncSelector2, fncSelector3, fncSelector4, fncSelector5, fncSelector6 };
            mLogic = new ComboBox[] { cmbLogic1, cmbLogic2, cmbLogic3, cmbLogic4, cmbLogic5, cmbLogic6 };
            Condition condition;
            if (key == -1)
            {
                key = FormLMD.NextKey(FrmMain.tabel, 60);
                FncSet[] fncs = new FncSet[6];
                for (int i = 0; i < 6; i++)
                    fncs[i] = new FncSet();
                // A new condition has an empty name, six empty function sets and logic 0 in every
                // slot, so each logic box shows its first entry.
                condition = new Condition("", fncs, new int[6]);
            }
            else
            {
                // The stored condition is read, not cloned; btnOK later puts a new Condition in
                // its place.
                condition = FrmMain.tabel.conditions[key];
            }
            mKey = key;
            // The key is padded to two digits, so key 7 gives the IDS_Cond text followed by 07.
            Text = FrmMain.tabel.RmPSTxt.GetString("IDS_Cond") + " " + key.ToString().PadLeft(2, '0');
            txbName.Text = condition.GetName();
            FormList list = new FormList(FrmMain, 0);
            for (int i = 0; i < 6; i++)
            {
                mSelectors[i].setParentFnc(60);
                mSelectors[i].setParentIndex(key);
                mSelectors[i].setFormList(list);
                mSelectors[i].setTables(FrmMain.tabel);
                mSelectors[i].setFncSet(condition.GetOutput(i));
                mLogic[i].SelectedIndex = condition.GetLogic(i);
            }
        }

        /// <summary>
        /// Chains to the FormMain constructor, then keeps the FormList so ShowStored can refresh
        /// it; when opened from FormMain, mList stays null.
        /// </summary>
        public FormCondition(int key, FormList p)
            : this(key, p.FrmMain)
        {
            mList = p;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            FncSet[] fncs = new FncSet[6];
            int[] logic = new int[6];
            for (int i = 0; i < 6; i++)
            {
                fncs[i] = mSelectors[i].GetFncSet();
                logic[i] = mLogic[i].SelectedIndex;
            }
            FrmMain.tabel.conditions[mKey] = new Condition(txbName.Text, fncs, logic);
            FormLMD.ShowStored(FrmMain, mList, mKey);
            Close();
        }
    }
}
