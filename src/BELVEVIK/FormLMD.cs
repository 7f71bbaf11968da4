using System;
using System.Windows.Forms;
using ELTANEX;

namespace Belvevik
{
    /// <summary>
    /// Edits a local mood, or with timed a timed local mood: name, room, icon, toggle and its ten
    /// output function sets. Key -1 makes a new one under the next free number.
    /// </summary>
    public partial class FormLMD : Form
    {
        private FormMain FrmMain;
        private FormList mList;
        private bool mTimed;
        private int mKey;
        private FncSelector[] mSelectors;

        public FormLMD(int key, FormMain p, bool timed)
        {
            InitializeComponent();
            FrmMain = p;
            mTimed = timed;
            mSelectors = new FncSelector[] { fncSelector1, fncSelector2, fncSelector3, fncSelector4, fncSelector5, fncSelector6, fncSelector7, fncSelector8, fncSelector9, fncSelector10 };
            FunctionList<int, LocalMood> moods = timed ? FrmMain.tabel.timedlmoods : FrmMain.tabel.localmoods;
            LocalMood mood;
            if (key == -1)
            {
                key = NextKey(FrmMain.tabel, timed ? 9 : 8);
                FncSet[] outputs = new FncSet[10];
                for (int i = 0; i < 10; i++)
                    outputs[i] = new FncSet();
                mood = new LocalMood(outputs, 0, 0, 0, "");
            }
            else
            {
                mood = moods[key];
            }
            mKey = key;
            Text = FrmMain.tabel.RmPSTxt.GetString(timed ? "IDS_TLM" : "IDS_LMD") + " " + key.ToString().PadLeft(2, '0');
            txbName.Text = mood.GetName();
            FillRoomsAndIcons(FrmMain.tabel, cmbRoom, cmbIcon, mood.GetRoom(), mood.GetIcon());
            chbToggle.Checked = mood.GetToggle();
            FormList list = new FormList(FrmMain, 0);
            for (int i = 0; i < 10; i++)
            {
                mSelectors[i].setParentFnc(timed ? 9 : 8);
                mSelectors[i].setParentIndex(key);
                mSelectors[i].setFormList(list);
                mSelectors[i].setTables(FrmMain.tabel);
                mSelectors[i].setFncSet(mood.GetOutput(i));
            }
        }

        public FormLMD(int key, FormList p, bool timed)
            : this(key, p.FrmMain, timed)
        {
            mList = p;
        }

        /// <summary>
        /// The next free number of a function kind. When none is left the dialog cannot open: the
        /// callers show the message of the exception.
        /// </summary>
        internal static int NextKey(Tables tabel, int fnc)
        {
            int key = tabel.GetNextFunctionAdress(fnc);
            if (key == -1)
                throw new Exception(tabel.Rsm.GetString("msbText3"));
            return key;
        }

        /// <summary>
        /// Fills the room and icon choices of a function and selects the given ones. The function
        /// dialogs with a room and an icon share it, and the output dialog for its outputs.
        /// </summary>
        internal static void FillRoomsAndIcons(Tables tabel, ComboBox cmbRoom, ComboBox cmbIcon, int room, int icon)
        {
            // A room that no longer exists shows as the first room, "none".
            for (int i = 0; i < tabel.rooms.Count; i++)
            {
                cmbRoom.Items.Add(new CmbObject(tabel.rooms.Keys[i], tabel.GetRoomName(tabel.rooms.Keys[i])));
                if (i == 0 || tabel.rooms.Keys[i] == room)
                    cmbRoom.SelectedIndex = i;
            }
            for (int i = 0; i <= 8; i++)
                cmbIcon.Items.Add(new CmbObject(i, tabel.GetIconName(i)));
            cmbIcon.SelectedIndex = icon;
        }

        /// <summary>
        /// After OK: the project is changed, and the list the dialog came from, or else the
        /// hierarchic list when it is shown, shows the stored object. The dialogs that store an
        /// object share it.
        /// </summary>
        internal static void ShowStored(FormMain main, FormList list, int key)
        {
            main.Saved = false;
            if (list != null)
                list.FillDataGrid(key);
            else if (main.HList)
                main.FillHList();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            FncSet[] outputs = new FncSet[10];
            for (int i = 0; i < 10; i++)
                outputs[i] = mSelectors[i].GetFncSet();
            LocalMood mood = new LocalMood(outputs, ((CmbObject)cmbRoom.SelectedItem).GetIndex(), ((CmbObject)cmbIcon.SelectedItem).GetIndex(), chbToggle.Checked ? 1 : 0, txbName.Text);
            if (mTimed)
                FrmMain.tabel.timedlmoods[mKey] = mood;
            else
                FrmMain.tabel.localmoods[mKey] = mood;
            ShowStored(FrmMain, mList, mKey);
            Close();
        }
    }
}
