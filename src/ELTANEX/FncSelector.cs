using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using Belvevik;

namespace ELTANEX
{
    /// <summary>
    /// Chooses the function, load, level, fade and delay of one FncSet. The print code uses it
    /// without a form, only to word a set through GetLevelString and GetDelayString.
    /// </summary>
    public partial class FncSelector : UserControl
    {
        /// <summary>
        /// One load of a function, as Tables.MakeString words it.
        /// </summary>
        public class SortItem
        {
            private int mFnc;
            private int mLd;

            public SortItem(int fnc, int ld)
            {
                mFnc = fnc;
                mLd = ld;
            }

            public int GetFnc()
            {
                return mFnc;
            }

            public int GetLd()
            {
                return mLd;
            }
        }

        public event FncSelectorHandler Changed;

        private Tables mTables;
        private FncSet mFncSet = new FncSet();
        private FormList mFormList;
        /// <summary>
        /// The function and key of the object that owns the set. That object is not offered as a
        /// load, so it cannot call itself.
        /// </summary>
        private int mParentFnc;
        private int mParentIndex = -1;
        private string mLayOut;
        private bool mDelayVisible = true;
        private bool mFadeEnabled = true;
        private bool mLevelVisible = true;
        /// <summary>
        /// Set while the parts are filled from the set, so their change events are not taken as
        /// user changes.
        /// </summary>
        private bool mUpdating;
        private ResourceManager RsmPS;
        private ResourceManager RsmG;

        public FncSelector()
        {
            InitializeComponent();
            RsmPS = new ResourceManager("BELVEVIK.NET.WELSAREXRes.BelveVikRes", typeof(Tables).Assembly);
            RsmG = new ResourceManager("BELVEVIK.NET.Resources.GMDForm", typeof(FormMain).Assembly);
            lblFnc.Text = RsmPS.GetString("FUNCTION");
            lblLd.Text = RsmPS.GetString("LOAD");
            lblLvl.Text = RsmPS.GetString("LEVEL");
            lblDla.Text = RsmPS.GetString("DELAY");
            lblFadeIn.Text = RsmPS.GetString("FADEIN");
            lblFadeOut.Text = RsmPS.GetString("FADEOUT");
            btnNew.Text = RsmPS.GetString("NEW");
            btnEdit.Text = RsmPS.GetString("EDIT");
        }

        #region Designer properties

        public bool DelayVisible
        {
            get { return mDelayVisible; }
            set
            {
                mDelayVisible = value;
                lblDla.Visible = value;
                nudDla.Visible = value;
            }
        }

        public bool FadeEnabled
        {
            get { return mFadeEnabled; }
            set
            {
                mFadeEnabled = value;
                lblFadeIn.Enabled = value;
                lblFadeOut.Enabled = value;
                EnableParts();
            }
        }

        public bool LevelVisible
        {
            get { return mLevelVisible; }
            set
            {
                mLevelVisible = value;
                lblLvl.Visible = value;
                cmbLvl.Visible = value;
            }
        }

        /// <summary>
        /// "Service" puts function, load, New and Edit on one row without labels, and shows no
        /// fade. Any other value keeps the layout of the designer.
        /// </summary>
        public string LayOut
        {
            get { return mLayOut; }
            set
            {
                mLayOut = value;
                if (mLayOut == "Service")
                {
                    lblFnc.Visible = false;
                    lblLd.Visible = false;
                    lblFadeIn.Visible = false;
                    lblFadeOut.Visible = false;
                    nudFadeIn.Visible = false;
                    nudFadeOut.Visible = false;
                    cmbFnc.Location = new System.Drawing.Point(0, 0);
                    cmbFnc.Width = 120;
                    cmbLd.Location = new System.Drawing.Point(cmbFnc.Right + 3, 0);
                    cmbLd.Width = 200;
                    btnNew.Location = new System.Drawing.Point(cmbLd.Right + 3, 0);
                    btnEdit.Location = new System.Drawing.Point(btnNew.Right + 3, 0);
                }
            }
        }

        #endregion

        public void setTables(Tables tables)
        {
            mTables = tables;
            FillFunctions();
            ShowFncSet();
        }

        public void setFncSet(FncSet fncSet)
        {
            mFncSet = new FncSet(fncSet.GetFnc(), fncSet.GetLd(), fncSet.GetOpt(), fncSet.GetLvl(), fncSet.GetDla());
            ShowFncSet();
        }

        public FncSet GetFncSet()
        {
            return new FncSet(mFncSet.GetFnc(), mFncSet.GetLd(), mFncSet.GetOpt(), mFncSet.GetLvl(), mFncSet.GetDla());
        }

        public void setParentFnc(int fnc)
        {
            mParentFnc = fnc;
        }

        public void setParentIndex(int index)
        {
            mParentIndex = index;
        }

        public void setFormList(FormList list)
        {
            mFormList = list;
        }

        public string GetLevelString()
        {
            return GetLevelString(mFncSet.GetFnc(), (int)mFncSet.GetLvl());
        }

        /// <summary>
        /// The delay is kept in seconds. A set without a function has no delay.
        /// </summary>
        public string GetDelayString()
        {
            if (mFncSet.GetFnc() == 0)
            {
                return "";
            }
            return mFncSet.GetDla() + " s";
        }

        /// <summary>
        /// Dimmer and motor levels are device values 0..255 (Tables.PrcTo256) shown as percent.
        /// Level 3 is Tables.inputradio.NOCHANGE for every function; no percent maps onto it.
        /// </summary>
        private string GetLevelString(int fnc, int lvl)
        {
            if (fnc == 0)
            {
                return "";
            }
            if (lvl == (int)Tables.inputradio.NOCHANGE)
            {
                return RsmG.GetString("Uncoupled");
            }
            if (lvl == (int)Tables.inputradio.OFF)
            {
                return RsmG.GetString("OFF");
            }
            if (fnc == 2 || fnc == FncSet.Fnc.FNC_MOTOR)
            {
                return Cyladex.Tds_Port.ConvertDimValToPerc(lvl) + " %";
            }
            if (lvl == (int)Tables.inputradio.ON)
            {
                return RsmG.GetString("ON");
            }
            return lvl.ToString();
        }

        #region Filling the parts

        /// <summary>
        /// Offers every function Tables.getFncType names that has a load in the tables, and
        /// always "no function". With a FormList, the functions that have a dialog are offered
        /// empty as well, so New can make their first object.
        /// </summary>
        private void FillFunctions()
        {
            mUpdating = true;
            cmbFnc.Items.Clear();
            for (int fnc = 0; fnc <= 20; fnc++)
            {
                string key = mTables.getFncType(fnc);
                if (key != "default" && (fnc == 0 || GetLoads(fnc).Count > 0 || (mFormList != null && HasDialog(fnc))))
                {
                    cmbFnc.Items.Add(new CmbObject(fnc, RsmPS.GetString(key)));
                }
            }
            mUpdating = false;
        }

        private List<SortItem> GetLoads(int fnc)
        {
            List<SortItem> loads = new List<SortItem>();
            int last;
            switch (fnc)
            {
                case 0:
                    return loads;
                // Six regimes, named by Tables.RegimeName.
                case 14:
                    last = 5;
                    break;
                // The dimmer commands use the dimmer loads.
                case 16:
                case 18:
                case 19:
                    last = mTables.FindLastFunction(2);
                    break;
                // FindLastFunction counts the sensor zones, keyed from 1, from 0.
                case (int)Tables.fnctype.SENS_FNC:
                    last = mTables.FindLastFunction((int)Tables.fnctype.SENS_FNC) + 1;
                    break;
                default:
                    last = mTables.FindLastFunction(fnc);
                    break;
            }
            for (int ld = 0; ld <= last; ld++)
            {
                if (mTables.FunctionExist(fnc, ld) && !(fnc == mParentFnc && ld == mParentIndex))
                {
                    loads.Add(new SortItem(fnc, ld));
                }
            }
            return loads;
        }

        /// <summary>
        /// The loads go in number order, or by room or icon when the user sorts that way
        /// (Belvevik.SortOrder), which MakeString puts in front of the name.
        /// </summary>
        private void FillLoads()
        {
            cmbLd.Items.Clear();
            List<SortItem> loads = GetLoads(mFncSet.GetFnc());
            if (Belvevik.Belvevik.SortOrder != 0)
            {
                loads.Sort(delegate(SortItem a, SortItem b)
                {
                    return string.Compare(mTables.MakeString(a, false), mTables.MakeString(b, false));
                });
            }
            foreach (SortItem item in loads)
            {
                cmbLd.Items.Add(new CmbObject(item.GetLd(), mTables.MakeString(item, true)));
            }
        }

        /// <summary>
        /// Relays and the other functions go on or off, dimmers by percent, motors by 5 percent.
        /// A local mood that toggles goes on or off, one that does not and a general mood only on.
        /// Where the parent can leave an output as it is, NOCHANGE is offered too.
        /// </summary>
        private void FillLevels()
        {
            cmbLvl.Items.Clear();
            int fnc = mFncSet.GetFnc();
            int ld = mFncSet.GetLd();
            Views view = 0;
            switch (fnc)
            {
                case 0:
                    return;
                case 2:
                case FncSet.Fnc.FNC_MOTOR:
                    for (int i = 100; i > 0; i -= (fnc == 2 ? 1 : 5))
                    {
                        AddLevel(fnc, mTables.PrcTo256[i]);
                    }
                    AddLevel(fnc, 0);
                    break;
                case 8:
                    view = mTables.localmoods.ContainsKey(ld) && mTables.localmoods[ld].GetToggle() ? Views.LMD_TOGGLE : Views.LMD_NTOGGLE;
                    break;
                case 9:
                    view = mTables.timedlmoods.ContainsKey(ld) && mTables.timedlmoods[ld].GetToggle() ? Views.LMD_TOGGLE : Views.LMD_NTOGGLE;
                    break;
                case 10:
                    view = Views.DISABLED_ON;
                    break;
                default:
                    AddLevel(fnc, 255);
                    AddLevel(fnc, 0);
                    break;
            }
            if (view != 0)
            {
                AddLevel(fnc, 255);
                if (view == Views.LMD_TOGGLE)
                {
                    AddLevel(fnc, 0);
                }
            }
            else if (ParentAllowsNoChange())
            {
                AddLevel(fnc, (int)Tables.inputradio.NOCHANGE);
            }
        }

        private void AddLevel(int fnc, int lvl)
        {
            cmbLvl.Items.Add(new CmbObject(lvl, GetLevelString(fnc, lvl)));
        }

        /// <summary>
        /// Inputs, moods and timed functions may leave an output as it is.
        /// </summary>
        private bool ParentAllowsNoChange()
        {
            switch (mParentFnc)
            {
                case 5:
                case 8:
                case 9:
                case 10:
                case 12:
                case (int)Tables.fnctype.INTERFACE_FNC:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the set in the parts. Without tables there is nothing to choose from yet.
        /// </summary>
        private void ShowFncSet()
        {
            if (mTables == null)
            {
                return;
            }
            mUpdating = true;
            SelectItem(cmbFnc, mFncSet.GetFnc());
            FillLoads();
            SelectItem(cmbLd, mFncSet.GetLd());
            FillLevels();
            SelectItem(cmbLvl, (int)mFncSet.GetLvl());
            nudFadeIn.Value = mFncSet.GetOpt() & 15;
            nudFadeOut.Value = (mFncSet.GetOpt() >> 4) & 15;
            nudDla.Value = Math.Min(Math.Max(mFncSet.GetDla(), 0), (int)nudDla.Maximum);
            EnableParts();
            mUpdating = false;
        }

        private static void SelectItem(ComboBox cmb, int index)
        {
            cmb.SelectedIndex = -1;
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                if (((CmbObject)cmb.Items[i]).GetIndex() == index)
                {
                    cmb.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// The fade belongs to dimmers only (the option holds fade in and fade out as two
        /// nibbles). New and Edit need the FormList and a function that has a dialog.
        /// </summary>
        private void EnableParts()
        {
            int fnc = mFncSet.GetFnc();
            nudFadeIn.Enabled = FadeEnabled && fnc == 2;
            nudFadeOut.Enabled = nudFadeIn.Enabled;
            cmbLvl.Enabled = cmbLvl.Items.Count > 1;
            nudDla.Enabled = fnc != 0;
            btnNew.Enabled = mFormList != null && HasDialog(fnc);
            btnEdit.Enabled = btnNew.Enabled && mFncSet.GetLd() >= 0;
        }

        #endregion

        #region Changes by the user

        private void Part_Changed(object sender, EventArgs e)
        {
            if (mUpdating || mTables == null)
            {
                return;
            }
            switch ((FncSel)((Control)sender).Tag)
            {
                case FncSel.FNC:
                    if (cmbFnc.SelectedIndex == -1)
                    {
                        return;
                    }
                    int dla = mFncSet.GetDla();
                    mFncSet = new FncSet(((CmbObject)cmbFnc.SelectedItem).GetIndex());
                    mFncSet.SetDla(dla);
                    mUpdating = true;
                    FillLoads();
                    nudFadeIn.Value = mFncSet.GetOpt() & 15;
                    nudFadeOut.Value = (mFncSet.GetOpt() >> 4) & 15;
                    if (cmbLd.Items.Count > 0)
                    {
                        cmbLd.SelectedIndex = 0;
                        mFncSet.SetLd(((CmbObject)cmbLd.SelectedItem).GetIndex());
                    }
                    mUpdating = false;
                    ShowLevel();
                    break;
                case FncSel.LD:
                    if (cmbLd.SelectedIndex == -1)
                    {
                        return;
                    }
                    mFncSet.SetLd(((CmbObject)cmbLd.SelectedItem).GetIndex());
                    ShowLevel();
                    break;
                case FncSel.LVL:
                    if (cmbLvl.SelectedIndex == -1)
                    {
                        return;
                    }
                    mFncSet.SetLvl(((CmbObject)cmbLvl.SelectedItem).GetIndex());
                    break;
                case FncSel.FADEIN:
                case FncSel.FADEOUT:
                    mFncSet.SetOpt((int)nudFadeIn.Value + 16 * (int)nudFadeOut.Value);
                    break;
                case FncSel.DLA:
                    mFncSet.SetDla((int)nudDla.Value);
                    break;
                case FncSel.NEW:
                    int key = mTables.GetNextFunctionAdress(mFncSet.GetFnc());
                    OpenDialog(-1);
                    if (!mTables.FunctionExist(mFncSet.GetFnc(), key))
                    {
                        return;
                    }
                    mFncSet.SetLd(key);
                    ShowFncSet();
                    break;
                case FncSel.EDIT:
                    OpenDialog(mFncSet.GetLd());
                    ShowFncSet();
                    return;
            }
            if (Changed != null)
            {
                Changed(this);
            }
        }

        /// <summary>
        /// Refills the levels for the new function or load (a mood's toggle decides its levels)
        /// and takes the first level when the set's level is not among them.
        /// </summary>
        private void ShowLevel()
        {
            mUpdating = true;
            FillLevels();
            SelectItem(cmbLvl, (int)mFncSet.GetLvl());
            if (cmbLvl.SelectedIndex == -1 && cmbLvl.Items.Count > 0)
            {
                cmbLvl.SelectedIndex = 0;
                mFncSet.SetLvl(((CmbObject)cmbLvl.SelectedItem).GetIndex());
            }
            EnableParts();
            mUpdating = false;
        }

        private static bool HasDialog(int fnc)
        {
            return (fnc >= 3 && fnc <= 12) || fnc == 15;
        }

        /// <summary>
        /// Opens the function's dialog the way FormList does, with the FormList as its parent;
        /// key -1 makes a new object.
        /// </summary>
        private void OpenDialog(int key)
        {
            int fnc = mFncSet.GetFnc();
            Form frm;
            // A new object with no free number left throws its message, shown as FormList shows it.
            try
            {
                switch (fnc)
                {
                    case 8:
                    case 9:
                        frm = new FormLMD(key, mFormList, fnc == 9);
                        break;
                    case 10:
                        frm = new FormGMD(key, mFormList);
                        break;
                    case 15:
                        frm = new FormFlag(key, mFormList);
                        break;
                    default:
                        frm = new FormTwoFnc(key, mFormList, fnc);
                        break;
                }
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CYLADEX " + mTables.RsmPro.GetString("Domotic_System"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion
    }
}
