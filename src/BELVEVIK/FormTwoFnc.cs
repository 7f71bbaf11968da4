/*
 * Edits one function of a table kind chosen by fnc, stored under a key, and writes it back. The
 * constructor reads the entry with that key from the matching table in FrmMain.tabel, or builds an
 * empty one when the key is absent. ShowParts then fills the name box and up to three
 * FncSelectors. btnOK_Click builds a new function of the same kind from the name box, the
 * selectors and the option or setting control. It assigns that function under mKey and hands the
 * key to FormLMD.ShowStored.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using ELTANEX;

namespace Belvevik
{
    /// <summary>
    /// Edits the functions built from function sets, by fnc: 3 process (check, output and option),
    /// 4 if/else (condition, true and false), 5 and 12 timer, 6 motor (power and direction), 7 fan
    /// (light, fan and setting), 11 transfer. Only the parts of that kind show.
    /// </summary>
    public partial class FormTwoFnc : Form
    {
        private FormMain FrmMain;
        private FormList mList;
        private int mFnc;
        private int mKey;
        private ResourceManager Rsm;

        /// <summary>
        /// A key of -1 asks for a new function, and the key then comes from FormLMD.NextKey for
        /// this fnc.
        /// </summary>
        public FormTwoFnc(int key, FormMain p, int fnc)
        {
            InitializeComponent();
            FrmMain = p;
            mFnc = fnc;
            Rsm = new ResourceManager("BELVEVIK.NET.Resources.TwoFunctionForm", typeof(FormMain).Assembly);
            Tables tabel = FrmMain.tabel;
            if (key == -1)
                key = FormLMD.NextKey(tabel, fnc);
            mKey = key;
            // The title is the kind's resource text plus the key padded to two digits, so key 7
            // shows as "07".
            Text = tabel.RmPSTxt.GetString(tabel.getFncType(fnc)) + " " + key.ToString().PadLeft(2, '0');
            switch (fnc)
            {
                case 3:
                    // In each case a key missing from its table yields an empty function, so the
                    // form shows a blank entry that OK will add.
                    ProcesFnc proces = tabel.procesfncs.ContainsKey(key) ? tabel.procesfncs[key] : new ProcesFnc("", new FncSet(), new FncSet(), 0);
                    ShowParts(proces, "CHECK", proces.GetChk(), "OUTPUT", proces.GetOutp(), null, null);
                    nudOption.Value = proces.GetOpt();
                    break;
                case 4:
                    IfElseFnc ifElse = tabel.ifelsefncs.ContainsKey(key) ? tabel.ifelsefncs[key] : new IfElseFnc("", new FncSet(), new FncSet(), new FncSet());
                    ShowParts(ifElse, "CONDITION", ifElse.GetCondition(), "TRUE", ifElse.GetConTrue(), "FALSE", ifElse.GetConFalse());
                    break;
                case 5:
                case 12:
                    TimedFnc timed = tabel.timedfncs.ContainsKey(key) ? tabel.timedfncs[key] : new TimedFnc("");
                    ShowParts(timed, "OUTPUT", timed.GetOutput(), null, null, null, null);
                    break;
                case 6:
                    MotorFnc motor = tabel.motorfncs.ContainsKey(key) ? tabel.motorfncs[key] : new MotorFnc(new FncSet(), new FncSet(), "");
                    ShowParts(motor, "POWER", motor.GetPower(), "DIRECTION", motor.GetDirection(), null, null);
                    break;
                case 7:
                    FanFnc fan = tabel.fanfncs.ContainsKey(key) ? tabel.fanfncs[key] : new FanFnc("");
                    ShowParts(fan, "LIGHT", fan.GetOutpLight(), "FAN", fan.GetOutpFan(), null, null);
                    cmbSetting.Items.Add(Rsm.GetString("FAN_SETTING_1"));
                    cmbSetting.Items.Add(Rsm.GetString("FAN_SETTING_2"));
                    // Any stored setting other than 0 shows as the second entry, so saving writes
                    // back 0 or 1.
                    cmbSetting.SelectedIndex = fan.GetSetting() == 0 ? 0 : 1;
                    break;
                case 11:
                    TransFnc trans = tabel.transfncs.ContainsKey(key) ? tabel.transfncs[key] : new TransFnc("");
                    ShowParts(trans, "OUTPUT", trans.GetOutput(), null, null, null, null);
                    break;
            }
            // The option box only applies to kind 3 and the setting box only to kind 7; every
            // other kind hides both.
            lblOption.Visible = fnc == 3;
            nudOption.Visible = fnc == 3;
            lblSetting.Visible = fnc == 7;
            cmbSetting.Visible = fnc == 7;
        }

        /// <summary>
        /// The chained constructor runs before mList is set, so mList stays null when the form is
        /// opened with FormMain instead.
        /// </summary>
        public FormTwoFnc(int key, FormList p, int fnc)
            : this(key, p.FrmMain, fnc)
        {
            mList = p;
        }

        /// <summary>
        /// Shows the name and, for each part the kind has, its label and its selector; a part
        /// without a label stays hidden.
        /// </summary>
        private void ShowParts(TTObject fnc, string part1, FncSet set1, string part2, FncSet set2, string part3, FncSet set3)
        {
            txbName.Text = fnc.GetName();
            Label[] labels = { lblFnc1, lblFnc2, lblFnc3 };
            FncSelector[] selectors = { fncSelector1, fncSelector2, fncSelector3 };
            string[] parts = { part1, part2, part3 };
            FncSet[] sets = { set1, set2, set3 };
            // All visible selectors share this one FormList, created with mode 0.
            FormList list = new FormList(FrmMain, 0);
            for (int i = 0; i < 3; i++)
            {
                // Slots from the first null label on stay hidden and keep no set, which is why
                // btnOK_Click reads only the selectors its kind uses.
                labels[i].Visible = parts[i] != null;
                selectors[i].Visible = parts[i] != null;
                if (parts[i] == null)
                    continue;
                labels[i].Text = Rsm.GetString(parts[i]);
                selectors[i].setParentFnc(mFnc);
                selectors[i].setParentIndex(mKey);
                selectors[i].setFormList(list);
                selectors[i].setTables(FrmMain.tabel);
                // The set is handed over after the selector has its parent kind, key, list and
                // tables.
                selectors[i].setFncSet(sets[i]);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Tables tabel = FrmMain.tabel;
            switch (mFnc)
            {
                case 3:
                    // The function is rebuilt from the controls rather than edited in place, and
                    // assigned under mKey.
                    tabel.procesfncs[mKey] = new ProcesFnc(txbName.Text, fncSelector1.GetFncSet(), fncSelector2.GetFncSet(), (int)nudOption.Value);
                    break;
                case 4:
                    tabel.ifelsefncs[mKey] = new IfElseFnc(txbName.Text, fncSelector1.GetFncSet(), fncSelector2.GetFncSet(), fncSelector3.GetFncSet());
                    break;
                case 5:
                case 12:
                    // Kinds 5 and 12 share timedfncs, so they share one key space.
                    tabel.timedfncs[mKey] = new TimedFnc(txbName.Text, fncSelector1.GetFncSet());
                    break;
                case 6:
                    tabel.motorfncs[mKey] = new MotorFnc(fncSelector1.GetFncSet(), fncSelector2.GetFncSet(), txbName.Text);
                    break;
                case 7:
                    tabel.fanfncs[mKey] = new FanFnc(fncSelector1.GetFncSet(), fncSelector2.GetFncSet(), txbName.Text, cmbSetting.SelectedIndex);
                    break;
                case 11:
                    tabel.transfncs[mKey] = new TransFnc(txbName.Text, fncSelector1.GetFncSet());
                    break;
            }
            // ShowStored receives mList, which is null when the form came from FormMain.
            FormLMD.ShowStored(FrmMain, mList, mKey);
            Close();
        }
    }
}
