/*
 * Sets up the main window and fills its function tree. The constructor first creates the resource
 * managers and global objects. It then builds the controls, picks the default system and starts a
 * background thread that loads GUI icons while construction carries on. ShowForm then either opens
 * the file given on the command line or shows an open dialog before entering the message loop.
 * Setting TDSSystem updates the labels and Glb.System, and FillHList rebuilds trvList from tabel,
 * warning once if the overflow flag is set during the rebuild.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Collections;
using System.Drawing;
using System.Resources;
using System.Reflection;
using ELTANEX;
using System.Threading;

namespace Belvevik {
    public partial class FormMain : System.Windows.Forms.Form {
        private bool[] Painting = new bool[7];
        private bool[] ShowTabel = new bool[] { true, true, true, true, true };
        private bool TsbChecked = true;
        private int mSelectedPage = -1;
        private GuiIcon[] imgDefaultIcons = new GuiIcon[10];
        public SortedList<string, GuiIcon> mGuiIcons = new SortedList<string, GuiIcon>();
        private List<Button> mPageButtons = new List<Button>();
        public String mFilename = "";
        private bool mSaved = true;
        private bool mNew = true;

        /// <summary>
        /// One sorted list of panels per slot; all seven are created in the constructor loop, so
        /// nothing may index them before that loop runs.
        /// </summary>
        private SortedList<int, Panel>[] DrawnClocks = new SortedList<int, Panel>[7];
        private List<int> SelectedClocks = new List<int>();
        private bool mUpdateList = true;
        private int mSelectedClock = -1;
        public String[] Sys = new String[] { "TDS10100 PROJECT", "TDS10020 COMPACT", "", "TDS10010 MICROS" };
        private int SelectedList = -1;
        private SortedList<int, int[]> mZoekFuncties = new SortedList<int, int[]>();
        private string mMainNodeText = "";
        public FormMain() {
            Console.WriteLine("test");
            Glb = new ClsGlb();
            RsmPic = new ResourceManager("BELVEVIK.NET.Resources.Pictures", typeof(FormMain).Assembly);
            RsmText = new ResourceManager("BELVEVIK.NET.Resources.MainForm", typeof(FormMain).Assembly);
            RsmPro = new ResourceManager("BELVEVIK.NET.Resources.BelvevikNames", typeof(FormMain).Assembly);
            RsmGui = new ResourceManager("BELVEVIK.NET.Resources.GuiRes", typeof(FormMain).Assembly);
            GlbVar = new ShortNames();
            InitializeComponent();

            // Goes through the TDSSystem setter, so the tooltip, status label and Glb.System are
            // updated here; tabel is skipped there when it is still null.
            TDSSystem = TelBase.MICROS;                      // 0 = PROJECT en 1 = COMPACT
            InitForm();
            // Calls the toolbar handler directly with an empty EventArgs so the form starts in the
            // same view a user click would give.
            tsbBelvevik_Click(this, new EventArgs());
            // The designer text is trimmed, then one space and the user name are added, so the
            // label reads as the licence text followed by the user.
            tslLicence.Text = tslLicence.Text.Trim();
            tslLicence.Text += " ";
            tslLicence.Text += Glb.UserName;
            this.Text = Application.ProductName;
            UpdateTSLVersion();

            for (int i = 0; i < 7; i++) {
                DrawnClocks[i] = new SortedList<int, Panel>();
            }
            // schoonheidschuurwerk
            menuStrip1.Location = new Point(0, 0);
            // Places the general toolstrip directly under the menu strip, using its Bottom edge as
            // the top.
            tstGeneral.Location = new Point(3, menuStrip1.Bottom);

            // With OwnerDrawAll the tree paints nothing itself, so trvClocks_DrawNode must draw
            // every node, text included.
            trvClocks.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            trvClocks.DrawNode += new DrawTreeNodeEventHandler(trvClocks_DrawNode);

            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.btnNextWeek, RsmText.GetString("NEXT_WEEK"));
            ToolTip toolTip2 = new ToolTip();
            toolTip2.SetToolTip(this.btnPrevWeek, RsmText.GetString("PREV_WEEK"));

            this.fncSelector1.setParentFnc(100);
            this.fncSelector1.setParentIndex(1);
            this.fncSelector1.Enabled = false;

            // Moves dt back to the Monday of the current week: Sunday (0) goes back 6 days, any
            // other day goes back DayOfWeek-1, so Wednesday (3) goes back 2.
            DateTime dt = DateTime.Now.Date;
            if ((int)dt.DayOfWeek == 0)
                dt = dt.AddDays(-6);
            else
                dt = dt.AddDays(-1 * (int)dt.DayOfWeek + 1);

            // Subtracting Day-1 gives the first day of the month that holds that Monday; a Monday
            // on day 14 goes back 13 days to day 1, and if the Monday falls in the previous month
            // that month's first day is used.
            dateTimePicker1.MinDate = (dt).AddDays(-1 * (dt.Day - 1));
            dateTimePicker1.MaxDate = new DateTime(2099, 12, 31, 23, 59, 59);

            // The drag form is given zero size and shown only to create its window; Visible is set
            // false before and after Show so it never appears.
            FrmDrag = new FormDrag(this);
            FrmDrag.Visible = false;
            FrmDrag.Size = new Size(0, 0);
            FrmDrag.Show();
            FrmDrag.Visible = false;

            // Icon loading runs on its own thread, so the constructor does not wait for it. The
            // controls are set up here, on the UI thread; the image lists are given to
            // lsvGuiIcons once the thread is joined, when the GUI module opens.
            lsvGuiIcons.View = View.Tile;
            btnLeft.Click += new EventHandler(btnLeft_Click);
            btnRight.Click += new EventHandler(btnRight_Click);
            GuiThread = new Thread(GuiInit);
            GuiThread.Start();

        }

        /// <summary>
        /// Runs on GuiThread, not the UI thread; icons are read before the image lists are filled.
        /// </summary>
        private void GuiInit() {
            ReadGuiIcons();
            fillGuiIconImageLists();
        }

        void InitForm() {
            // Contains is an ordinal, case-sensitive check anywhere in the user string: "F" shows
            // the PROJECT menu item and "G" shows the COMPACT one.
            if (Glb.UserString.Contains("F"))
                this.pROJECTToolStripMenuItem.Visible = true;
            else
                this.pROJECTToolStripMenuItem.Visible = false;

            if (Glb.UserString.Contains("G"))
                this.cOMPACTToolStripMenuItem.Visible = true;
            else
                this.cOMPACTToolStripMenuItem.Visible = false;
        }

        public void UpdateTSLVersion() {
            // The major version is fixed in the text; a Belvevik.Version of 14 shows as the MODE
            // text followed by ": 2.14".
            this.tslVersion.Text = RsmText.GetString("MODE") + ": 2." + Belvevik.Version;
        }

        /// <summary>
        /// With no arguments the main form is shown first, so the modal open dialog sits over it;
        /// otherwise only args[0] is opened and the rest are ignored. Application.Run returns only
        /// when this form closes.
        /// </summary>
        public void ShowForm(String[] args) {
            tsbBelvevik_Click(this, new EventArgs());
            if (args.Length == 0) {
                FormOpen f = new FormOpen(this);
                this.Show();
                f.ShowDialog();
            }
            else {
                mFilename = args[0];
                OpenFile(mFilename);
                SetTimeSoftOptions();
                this.Show();
            }
            Application.Run(this);
        }

        public int TDSSystem {
            get { return mSystem; }
            set {
                mSystem = value;
                // MICROS, WXGA and DIN map to the MICROS, PROJECT and COMPACT labels and tooltips;
                // any other value leaves both as they were.
                switch (mSystem) {
                    case TelBase.MICROS:
                        newToolStripButton.ToolTipText = RsmText.GetString("New_MICROS");
                        tlsSystem.Text = "MICROS";
                    break;
                    case TelBase.WXGA:
                        newToolStripButton.ToolTipText = RsmText.GetString("New_PROJECT");
                        tlsSystem.Text = "PROJECT";
                        break;
                    case TelBase.DIN:
                        newToolStripButton.ToolTipText = RsmText.GetString("New_COMPACT");
                        tlsSystem.Text = "COMPACT";
                        break;
                }
                // Pads the label text with two spaces on each side.
                tlsSystem.Text = "  " + tlsSystem.Text + "  ";
                // The value is stored as a byte, so only 0 to 255 fit in Glb.System; tabel
                // receives the same byte once it exists.
                Glb.System = (byte)value;
                if (tabel != null)
                    tabel.mSystem = Glb.System;
            }
        }

        /// <summary>
        /// Clears and refills each fixed root of trvList: relays, dimmers, motors, sensors, audio
        /// zones, flags, six code-14 entries and, last, interfaces. Each child node is labelled
        /// with GlbVar.FncShort for its code plus tabel.MakeString. ZoekFunctie is then called on
        /// it with one or more function codes.
        /// </summary>
        public void FillHList() {
            // Reset before the rebuild and read at the end, so at most one warning is shown per
            // call.
            mOverFlowError = false;
            trvList.Nodes[0].Nodes.Clear();
            // Relay and dimmer numbers start at 1 and include the maximum; entries with an empty
            // name get no node.
            for (int i = 1; i <= tabel.GetMaxRelais(); i++) {
                if (!tabel.GetName(1, i).Equals("")) {
                    TreeNode node = new TreeNode(GlbVar.FncShort[1] + " " + tabel.MakeString(1, i), 0, 0);
                    trvList.Nodes[0].Nodes.Add(node);
                    ZoekFunctie(1, i, 0, node);
                }
            }
            trvList.Nodes[0].Expand();
            trvList.Nodes[1].Nodes.Clear();
            for (int i = 1; i <= tabel.GetMaxDimmer(); i++) {
                if (!tabel.GetName(2, i).Equals("")) {
                    TreeNode node = new TreeNode(GlbVar.FncShort[2] + " " + tabel.MakeString(2, i), 0, 0);
                    trvList.Nodes[1].Nodes.Add(node);
                    ZoekFunctie(2, i, 0, node);
                    // Each dimmer node also collects functions under codes 19, 18 and 16, not only
                    // its own code 2.
                    ZoekFunctie(19, i, 0, node);
                    ZoekFunctie(18, i, 0, node);
                    ZoekFunctie(16, i, 0, node);
                }
            }
            trvList.Nodes[1].Expand();
            trvList.Nodes[2].Nodes.Clear();
            // Motor numbers run from 1 to 253; BusMotor gives -1 when there is no interface,
            // otherwise the index into ointerfaces. (i-1)%4 picks one of four outputs, so motor 6
            // uses output 1.
            for (int i = 1; i < 254; i++) {
                if (tabel.BusMotor(i) != -1 && !tabel.ointerfaces[tabel.BusMotor(i)].GetOutput((i - 1) % 4).GetName().Equals("")) {
                    TreeNode node = new TreeNode(GlbVar.FncShort[103] + " " + tabel.MakeString(103, i), 0, 0);
                    trvList.Nodes[2].Nodes.Add(node);
                    ZoekFunctie(103, i, 0, node);
                }
            }
            trvList.Nodes[2].Expand();
            trvList.Nodes[3].Nodes.Clear();
            for (int i = 0; i < tabel.sensors.Count; i++) {
                // Sensors use image index 2 where the other entries use 0, and their node keys
                // come from tabel.sensors.Keys rather than a running number.
                TreeNode node = new TreeNode(GlbVar.FncShort[20] + " " + tabel.MakeString(20, tabel.sensors.Keys[i]), 2, 2);
                trvList.Nodes[3].Nodes.Add(node);
                ZoekFunctie(21, tabel.sensors.Keys[i], 0, node);
                ZoekFunctie(22, tabel.sensors.Keys[i], 0, node);
                ZoekFunctie(23, tabel.sensors.Keys[i], 0, node);
                ZoekFunctie(24, tabel.sensors.Keys[i], 0, node);
                ZoekFunctie(25, tabel.sensors.Keys[i], 0, node);
                ZoekFunctie(26, tabel.sensors.Keys[i], 0, node);
                ZoekFunctie(20, tabel.sensors.Keys[i], 0, node);
                ZoekFunctie(28, tabel.sensors.Keys[i], 0, node);
                ZoekFunctie(65, tabel.sensors.Keys[i], 0, node);
            }
            trvList.Nodes[3].Expand();
            trvList.Nodes[4].Nodes.Clear();
            for (int i = 0; i < tabel.audiozones.Count; i++) {
                TreeNode node = new TreeNode(GlbVar.FncShort[31] + " " + tabel.MakeString(31, tabel.audiozones.Keys[i]), 0, 0);
                trvList.Nodes[4].Nodes.Add(node);
                ZoekFunctie(32, tabel.audiozones.Keys[i], 0, node);
                ZoekFunctie(33, tabel.audiozones.Keys[i], 0, node);
                ZoekFunctie(34, tabel.audiozones.Keys[i], 0, node);
                ZoekFunctie(36, tabel.audiozones.Keys[i], 0, node);
                ZoekFunctie(37, tabel.audiozones.Keys[i], 0, node);
                ZoekFunctie(38, tabel.audiozones.Keys[i], 0, node);
                ZoekFunctie(39, tabel.audiozones.Keys[i], 0, node);
                ZoekFunctie(40, tabel.audiozones.Keys[i], 0, node);
                ZoekFunctie(41, tabel.audiozones.Keys[i], 0, node);
                ZoekFunctie(42, tabel.audiozones.Keys[i], 0, node);
                ZoekFunctie(44, tabel.audiozones.Keys[i], 0, node);
                ZoekFunctie(31, tabel.audiozones.Keys[i], 0, node);
                ZoekFunctie(66, tabel.audiozones.Keys[i], 0, node);
            }
            trvList.Nodes[4].Expand();
            trvList.Nodes[5].Nodes.Clear();
            for (int i = 0; i < tabel.flags.Count; i++) {
                TreeNode node = new TreeNode(GlbVar.FncShort[15] + " " + tabel.MakeString(15, tabel.flags.Keys[i]), 0, 0);
                trvList.Nodes[5].Nodes.Add(node);
                ZoekFunctie(15, tabel.flags.Keys[i], 0, node);
            }
            trvList.Nodes[5].Expand();
            trvList.Nodes[6].Nodes.Clear();
            // This root always gets exactly six entries, numbered 0 to 5, whatever tabel holds.
            for (int i = 0; i < 6; i++) {
                TreeNode node = new TreeNode(GlbVar.FncShort[14] + " " + tabel.MakeString(14, i), 0, 0);
                trvList.Nodes[6].Nodes.Add(node);
                ZoekFunctie(14, i, 0, node);
            }
            trvList.Nodes[6].Expand();
            // The interface root is added only when the tree has fewer than eight roots, which
            // happens on the first run and after a pass that removed it. Otherwise the existing
            // root is just emptied.
            if (trvList.Nodes.Count < 8) {
                trvList.Nodes.Add(RsmText.GetString("BUZ_DISP"));
            } else {
                trvList.Nodes[7].Nodes.Clear();
            }

            for (int i = 0; i < tabel.iinterfaces.Count; i++) {
                TreeNode node = new TreeNode(GlbVar.FncShort[100] + " " + tabel.iinterfaces.Values[i].GetName(), 0, 0);
                trvList.Nodes[7].Nodes.Add(node);
                ZoekFunctie(51, tabel.iinterfaces.Keys[i], 0, node);
                ZoekFunctie(100, tabel.iinterfaces.Keys[i], 0, node);
            }
            // Drops interface nodes that gained no children; i-- re-checks the same index, because
            // Remove shifts the next node into it.
            for (int i = 0; i < trvList.Nodes[7].Nodes.Count; i++) { if (trvList.Nodes[7].Nodes[i].Nodes.Count == 0) { trvList.Nodes[7].Nodes[i].Remove(); i--; } }
            // An empty interface root is removed entirely, and the next call adds it again through
            // the count check above.
            if (trvList.Nodes[7].Nodes.Count > 0) trvList.Nodes[7].Expand(); else trvList.Nodes[7].Remove();

            // The title joins the fixed brand text with the Domotic_System resource string.
            if (mOverFlowError)
                MessageBox.Show("Some Functions are programmed to deep, this may cause problems for the central unit.\n If you are having problems with these functions, please change your programming.\n The functions that may cause problems are shown in red.", "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
