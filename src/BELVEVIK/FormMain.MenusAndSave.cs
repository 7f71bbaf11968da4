/*
 * Handles the main window's menu and toolbar commands, most of which open a modal editor dialog,
 * dispose it after it closes and sometimes refresh the window from the shared tables. It also
 * writes a text export of the tables for the web server, opens and saves project files, and asks
 * about unsaved work before a new project, another open, or closing the window. The mSaved flag
 * ties these together: a completed save sets it through Saved, and ReadyToOpen and
 * FormMain_FormClosing read it again after offering a save. Saving first copies each GUI's page
 * images and icon files into a data folder beside the project file, then writes the tables as a
 * binary serialization framed by marker bytes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ELTANEX;

namespace Belvevik
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Builds a label suffix that starts with " : " for switch sw on interface ld. The sw
        /// values 255, 254 and 253 give fixed resource texts whatever ld is. On a MICROS system
        /// with ld from 1 to 4, button numbers run on across interfaces in groups of eight, so ld 2
        /// and sw 3 give (1*8+3)+1 = 12. In every other case the number is sw+1. Numbered buttons
        /// are followed by the switch's comment, found in tabel.iinterfaces by the index ld into
        /// Values.
        /// </summary>
        private string GetText(int ld, int sw)
        {
            string retString = " : ";
            if (sw == 255)
                retString += RsmText.GetString("AUD_ZONE");
            else if (sw == 254)
                retString += RsmText.GetString("Interface");
            else if (sw == 253)
                retString += RsmText.GetString("SENS_ZONE");
            else if ((mSystem == TelBase.MICROS) && (ld > 0) && (ld < 5))
                retString = retString + RsmText.GetString("Button") + " " + ((((ld - 1) * 8) + sw) + 1) + " " + tabel.iinterfaces.Values[ld].getSw(sw).GetComment();
            else
                retString = retString + RsmText.GetString("Button") + " " + (sw + 1) + " " + tabel.iinterfaces.Values[ld].getSw(sw).GetComment();

            return retString;
        }

        private void outputsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The code passed to FormList chooses which list it shows. A form shown with
            // ShowDialog is not disposed when it closes, so each handler here disposes it
            // afterwards.
            FormList lf = new FormList(this, 204);
            lf.ShowDialog();
            lf.Dispose();
        }

        private void Outputs_Click(object sender, EventArgs e)
        {
            // The toolbar button reuses the menu handler, so both paths behave the same.
            outputsToolStripMenuItem_Click(sender, e);
        }

        private void Inputs_Click(object sender, EventArgs e)
        {
            inputsandOthersToolStripMenuItem_Click(sender, e);
        }

        private void inputsandOthersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Code 203 is used here and also by the Inputs toolbar button.
            FormList lf = new FormList(this, 203);
            lf.ShowDialog();
            lf.Dispose();
            // A card reader may have come or gone.
            SetTimeSoftOptions();
        }

        private void roomsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormList lf = new FormList(this, 101);
            lf.ShowDialog();
            lf.Dispose();
        }

        private void Rooms_Click(object sender, EventArgs e)
        {
            roomsToolStripMenuItem_Click(sender, e);
        }

        private void functionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormList lf = new FormList(this, 206);
            lf.ShowDialog();
            lf.Dispose();
        }

        private void Functions_Click(object sender, EventArgs e)
        {
            functionsToolStripMenuItem_Click(sender, e);
        }

        private void Transmit_Click(object sender, EventArgs e)
        {
            // Transmit passes true to FrmCom, and Receive passes false.
            FrmCom frmCom = new FrmCom(this, true);
            frmCom.ShowDialog();
            frmCom.Dispose();
        }

        private void transmitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Transmit_Click(sender, e);
        }

        private void transmitToMicrosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Transmit_Click(sender, e);
        }

        private void Receive_Click(object sender, EventArgs e)
        {
            FrmCom frmCom = new FrmCom(this, false);
            frmCom.ShowDialog();
            frmCom.Dispose();
            // UpdateAll runs only after the receive dialog has closed, so the window is refreshed
            // from the tables the dialog left.
            UpdateAll();
        }

        private void receiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Receive_Click(sender, e);
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Options_Click(sender, e);
        }

        private void Options_Click(object sender, EventArgs e)
        {
            FormOption frmOption = new FormOption(this);
            frmOption.ShowDialog();
            // After the options dialog the form is set up again, then the version display and the
            // time-software options are refreshed, in that order.
            InitForm();
            UpdateTSLVersion();
            SetTimeSoftOptions();
        }

        private void HierarchicList_Click(object sender, EventArgs e)
        {
            // The wait cursor covers FillHList, which rebuilds the whole tree each time the view
            // is switched on.
            Cursor.Current = Cursors.WaitCursor;
            // The checked state of HierarchicList decides the view: checked shows the tree in
            // place of the logo, and unchecked hides the tree and shows the logo again.
            if (HierarchicList.Checked)
            {
                HList = true;
                FillHList();
                trvList.Visible = true;
                picLogo.Visible = false;
            }
            else
            {
                HList = false;
                trvList.Visible = false;
                picLogo.Visible = true;
            }
            Cursor.Current = Cursors.Default;
        }

        private void hierarchiclistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Flips the checked state first and then runs the same handler, so the menu item and
            // HierarchicList stay in step; that handler also puts the cursor back.
            if (HierarchicList.Checked)
                HierarchicList.Checked = false;
            else
                HierarchicList.Checked = true;
            HierarchicList_Click(sender, e);
        }

        private void trvList_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Nodes without a Tag do not open an editor, and neither does a double-click when no
            // node is selected.
            if (trvList.SelectedNode == null)
                return;
            if (trvList.SelectedNode.Tag == null)
            {
                return;
            }

            // The Tag is an int array: element 0 is the function code and element 1 is the load
            // handed to the editor.
            int[] selected = (int[])trvList.SelectedNode.Tag;

            int fnc = selected[0];
            int load = selected[1];

            // Each function code opens its own editor dialog, and a code not listed does nothing.
            // FormLMD serves both 8 and 9, and the two differ only in its third argument.
            switch (fnc) {
                case 53:
                    FormOption frmOption = new FormOption(this);
                    frmOption.ShowDialog();
                    break;
                case 8:
                    FormLMD lfrmLMD = new FormLMD(load, this, false);
                    lfrmLMD.ShowDialog();
                    break;
                case 10:
                    FormGMD lfrmGMD = new FormGMD(load, this);
                    lfrmGMD.ShowDialog();
                    break;
                case 9:
                    FormLMD lfrmSMD = new FormLMD(load, this, true);
                    lfrmSMD.ShowDialog();
                    break;
                // These seven codes share FormTwoFnc, which also receives the code itself.
                case 3: case 4: case 5: case 6: case 7: case 11: case 12:
                    FormTwoFnc frm2fnc = new FormTwoFnc(load, this, fnc);
                    frm2fnc.ShowDialog();
                    break;
                case 54:
                    FormMessage fMessage = new FormMessage(load, this);
                    fMessage.ShowDialog();
                    break;
                case 20:
                    // Searches every interface in list group 2 for switches whose function is 20
                    // and whose settings point at this load. For each match it opens an input
                    // editor on that switch, one after another.
                    ObjectList<int, IInterface> iinterfaces = tabel.iinterfaces;

                    for (int key = 0; key < iinterfaces.Count; key++)
                    {
                        if (Belvevik.GetListGroup(iinterfaces.Values[key].getKind()) == 2)
                        {
                            int aantal = 0;
                            // Number of switches to scan for each kind: kind 21 has 2, kinds 11
                            // and 247 have 8, and kind 12 has 4. Any other kind in the group gets
                            // 0 and is skipped.
                            if (iinterfaces.Values[key].getKind() == 21)
                                aantal = 2;
                            else if (iinterfaces.Values[key].getKind() == 11 || iinterfaces.Values[key].getKind() == 247)
                                aantal = 8;
                            else if (iinterfaces.Values[key].getKind() == 12)
                                aantal = 4;

                            for (int cur = 0; cur < aantal; cur++)
                            {
                                if (iinterfaces.Values[key].getSw(cur).getSFnc() == 20 &&
                                    iinterfaces.Values[key].getSw(cur).getSFncSet().GetLd() == load)
                                {
                                    // The dialog receives the interface's key, not the loop index.
                                    FormInputDef frmSwitchInputDef = new FormInputDef(iinterfaces.Keys[key], this);
                                    frmSwitchInputDef.SetActiveButton(cur);
                                    frmSwitchInputDef.ShowDialog();
                                }
                            }
                        }
                    }
                    break;
                case 60:
                    FormCondition lfrmCondition = new FormCondition(load, this);
                    lfrmCondition.ShowDialog();
                    break;
                case 100:
                    // The load packs address and button in groups of eight, so load 19 gives
                    // address 2 and button 3.
                    int address = load / 8;
                    int button = load % 8;
                    FormInputDef frmInputDef = new FormInputDef(address, this);
                    frmInputDef.SetActiveButton(button);
                    frmInputDef.ShowDialog();
                    break;
                case 69:
                    FormClock lfrmClock = new FormClock(load, 0, this);
                    lfrmClock.ShowDialog();
                    break;
            }
        }

        private void createWebservToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes WebSrv1.txt in the current working directory, and FileMode.Create replaces
            // any earlier file of that name.
            using (Stream file = System.IO.File.Open("WebSrv1.txt", FileMode.Create, FileAccess.Write))
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(file))
            {
                sw.AutoFlush = true;
                // A fixed header line comes first, before any section.
                sw.WriteLine("CYLADEX WEBSRV V100");
                WriteWebSrv(sw);
                sw.Flush();
                sw.Close();
                file.Close();
            }
        }

        private void WriteWebSrv(StreamWriter sw)
        {
            Servus webSrv;
            // Uses the first servus in the tables, or a new empty one, and calls CheckServusList
            // on it before its rooms and icons are written at the end.
            if (tabel.servussen.Count > 0)
                webSrv = tabel.servussen.Values[0];
            else
                webSrv = new Servus();
            webSrv.CheckServusList(false, tabel);

            // Each of these functions gets a header followed by one name line for each load from 0
            // to the last one found. The loop bound is inclusive, which matches the last+1 count
            // in the header.
            int[] nameFunctions = { 101, 8, 1, 2, 9, 10, 55 };
            int fnc;
            int last;
            foreach (int function in nameFunctions)
            {
                last = WriteWebSrvHeader(function, sw);
                for (int ld = 0; ld <= last; ld++)
                    WriteWebSrvName(function, ld, sw);
            }

            fnc = 20;
            last = WriteWebSrvHeader(fnc, sw);
            // One record for each zone the header counts, from zone 1; a zone without a sensor
            // gives noughts and an empty name.
            for (int sensor = 0; sensor <= last; sensor++)
            {
                Sensor zone = tabel.sensors.ContainsKey(sensor + 1) ? tabel.sensors[sensor + 1]
                    : new Sensor(0, 0, 0, 0, 0, new int[2], new int[2], new int[2], new int[2], "");
                // Each zone line holds four comma-ended fields: type, 1 or 0 for whether its first
                // function is set, day byte and night byte. WriteWebSrvName then finishes the same
                // line with the name.
                sw.Write(zone.GetSensType() + ",");
                if (zone.GetFnc(0) == 0)
                    sw.Write("0,");
                else
                    sw.Write("1,");
                sw.Write(zone.GetDayByte() + ",");
                sw.Write(zone.GetNightByte() + ",");
                WriteWebSrvName(fnc, sensor + 1, sw);
            }

            // Loads for this function are counted from 1, so names are read for ld+1. Function 15
            // below is counted from 0 again.
            fnc = 31;
            last = WriteWebSrvHeader(fnc, sw);
            for (int ld = 0; ld <= last; ld++)
                WriteWebSrvName(fnc, ld + 1, sw);

            fnc = 15;
            last = WriteWebSrvHeader(fnc, sw);
            for (int ld = 0; ld <= last; ld++)
                WriteWebSrvName(fnc, ld, sw);

            WriteWebSrvIcons(webSrv, sw);
        }

        private void WriteWebSrvIcons(Servus servus, StreamWriter sw)
        {
            // Writes six icon indexes, 3 and 6 among those left out. Each index gets a "<<< n"
            // line and then one line per room, labelled from 1. Rooms run while room <
            // FindLastFunction(101), so a last value of 5 writes rooms 0 to 4 as 1= to 5=.
            int[] iconIndexes = { 0, 1, 2, 4, 5, 7 };
            WriteWebSrvRoomList(servus, sw);
            foreach (int icon in iconIndexes)
            {
                sw.WriteLine("<<< " + icon);
                for (int room = 0; room < tabel.FindLastFunction(101); room++)
                {
                    sw.Write((room + 1) + "=");
                    WriteWebSrvList(servus, icon, room, sw);
                }
            }
        }

        private void WriteWebSrvList(Servus servus, int tmpIcon, int tmpRoom, StreamWriter sw)
        {
            // Each item is written as fnc,load,options and ended with ";". The line is ended even
            // when the list has no items.
            for (int item = 0; item < servus.icons[tmpIcon, tmpRoom].count; item++)
            {
                sw.Write(servus.icons[tmpIcon, tmpRoom].fnc[item] + ",");
                sw.Write(servus.icons[tmpIcon, tmpRoom].load[item] + ",");
                sw.Write(servus.icons[tmpIcon, tmpRoom].options[item] + ";");
            }
            sw.WriteLine("");
        }

        private void WriteWebSrvRoomList(Servus servus, StreamWriter sw)
        {
            sw.WriteLine("*** ROOMLIST");
            sw.Write(" ");
            for (int room = 0; room < tabel.FindLastFunction(101); room++)
            {
                // Only rooms with a load above zero are written. All of them go on one line after
                // a leading space, with " , " and " ; " as separators.
                if (servus.rooms.load[room] > 0)
                {
                    sw.Write(servus.rooms.fnc[room] + " , ");
                    sw.Write(servus.rooms.load[room] + " , ");
                    sw.Write(servus.rooms.options[room] + " ; ");
                }
            }
            sw.WriteLine("");
        }

        private void WriteWebSrvName(int fnc, int ld, StreamWriter sw)
        {
            string name = tabel.GetName(fnc, ld);
            // Trailing spaces are trimmed and the name is cut to 24 characters. Each name takes
            // its own line, so an empty name still gives an empty line.
            name = name.TrimEnd();
            if (name.Length > 24)
                name = name.Substring(0, 24);
            sw.WriteLine(name);
        }

        private int WriteWebSrvHeader(int Fnc, StreamWriter sw)
        {
            // Writes ">>>" followed by Fnc, a colon and a count of last+1, so Fnc 8 with a last
            // load of 7 gives ">>>8:8". The caller gets last itself back and uses it as an
            // inclusive bound.
            sw.Write(">>>" + Fnc);
            int last = tabel.FindLastFunction(Fnc);
            sw.WriteLine(":" + (last + 1));
            return last;
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a file only if the prompt about unsaved changes lets it go ahead.
            if (ReadyToOpen(sender, e))
                OpenWELSAREX();
        }

        public void openToolStripButton_Click(object sender, EventArgs e)
        {
            if (ReadyToOpen(sender, e))
                OpenWELSAREX();
        }

        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            // The new project keeps the current TDSSystem.
            if (ReadyToOpen(sender, e))
                NewWELSAREX(TDSSystem);
        }

        private bool ReadyToOpen(object sender, EventArgs e)
        {
            // Returns true when nothing is unsaved or the user picks No, which drops the changes.
            // Yes returns the saved state after the save attempt, and Cancel returns false.
            if (!mSaved)
            {
                DialogResult dlgRslt = MessageBox.Show(mFilename + "\n" +
                    RsmText.GetString("msbText2"), "CYLADEX " + RsmPro.GetString("Domotic_System"),
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                if (dlgRslt == DialogResult.Yes)
                {
                    // A cancelled or failed save leaves the project unsaved, and it stays open.
                    saveToolStripMenuItem_Click(sender, e);
                    return mSaved;
                }
                else if (dlgRslt == DialogResult.Cancel)
                    return false;
            }
            return true;
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The save dialog offers only *.welsarex files and starts from the current file name.
            DlgSave.Filter = "BELVEVIK " + RsmPro.GetString("files") + "(*.welsarex)|*.welsarex";
            DlgSave.FileName = mFilename;
            DialogResult dr = DlgSave.ShowDialog();
            // On OK the project is written under the chosen name and that name becomes the current
            // file and the window title. On Cancel, when the event args are FormClosingEventArgs,
            // the close is cancelled so the window stays open.
            if (dr == DialogResult.OK)
            {
                string newfilename = DlgSave.FileName;
                SaveWELSAREX(newfilename);
                mFilename = newfilename;
                this.Text = Application.ProductName + " - " + mFilename;
                Saved = true;
            }
            else if (dr == DialogResult.Cancel && e.GetType() == new System.Windows.Forms.FormClosingEventArgs(System.Windows.Forms.CloseReason.None, false).GetType())
            {
                ((System.ComponentModel.CancelEventArgs)e).Cancel = true;
            }
        }

        public void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new project always goes through Save As. A project marked mOldFile first asks for
            // confirmation and then goes through Save As, and declining leaves it unsaved. Any
            // other project overwrites its current file.
            if (mNew)
                saveAsToolStripMenuItem_Click(sender, e);
            else if (mOldFile)
            {
                if (MessageBox.Show(RsmText.GetString("msbText5"),
                    "CYLADEX " + RsmPro.GetString("Domotic_System"),
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    saveAsToolStripMenuItem_Click(sender, e);
            }
            else
                SaveWELSAREX(mFilename);
        }

        private void SaveWELSAREX(string filename) {
            // The data folder sits beside the project file and is named after it without the
            // .welsarex extension, so C:\p\home.welsarex uses C:\p\home.data.
            FileInfo info = new FileInfo(filename);
            string filepath = info.DirectoryName;
            string filenamenm = info.Name;
            filenamenm = filenamenm.Replace(".welsarex", "");
            // GUI files are written only when the tables hold at least one GUI.
            if (tabel.guis != null && tabel.guis.Count != 0) {
                string datafolder = filepath + @"\" + filenamenm + @".data";
                if (!Directory.Exists(datafolder)) {
                    // The user is told before the data folder is created.
                    MessageBox.Show(string.Format(RsmText.GetString("msbText12"), datafolder), "CYLADEX " + RsmPro.GetString("Domotic_System"),MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Directory.CreateDirectory(datafolder);
                }
                try {
                    // Each GUI gets a GUI_n folder, where n is its index in tabel.guis.
                    foreach (GuiTable gui in tabel.guis) { 
                        if (!Directory.Exists(datafolder + @"\GUI_" + tabel.guis.IndexOf(gui))) {
                            Directory.CreateDirectory(datafolder + @"\GUI_" + tabel.guis.IndexOf(gui));
                        }
                        foreach (Page page in gui.pages) {
                            // A page image is saved as PAGE_n plus its extension, in the format
                            // chosen from the lower-cased extension. Only png, bmp, jpg and gif
                            // are encoded.
                            if (page.GetImage() != null) {
                                using (FileStream stream = new FileStream(datafolder + @"\GUI_" + tabel.guis.IndexOf(gui) + @"\PAGE_" + gui.pages.IndexOf(page) + page.GetImageExt(), FileMode.Create)) {
                                    switch (page.GetImageExt().ToLower()) {
                                        case ".png":
                                            page.GetImage().Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                                            break;
                                        case ".bmp":
                                            page.GetImage().Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                                            break;
                                        case ".jpg":
                                            page.GetImage().Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                                            break;
                                        case ".gif":
                                            page.GetImage().Save(stream, System.Drawing.Imaging.ImageFormat.Gif);
                                            break;
                                    }
                                    stream.Close();
                                }
                            }
                            foreach (GuiItem item in page.items) {
                                // Icons with mLFLib false get no prefix. The others start with T,
                                // or with U when mCyladex is false, and then get a letter chosen
                                // by the name of the folder that holds the icon file.
                                string prefix = "T";
                                if (!item.GetGuiIcon().mLFLib)
                                    prefix = "";
                                else {
                                    if (!item.GetGuiIcon().mCyladex)
                                        prefix = "U";
                                    // mPath is cut at its last backslash, so the folder name read
                                    // here is the icon file's own directory.
                                    DirectoryInfo parentFolder = new DirectoryInfo(item.GetGuiIcon().mPath.Substring(0, item.GetGuiIcon().mPath.LastIndexOf(@"\")));
                                    switch (parentFolder.Name) {
                                        case "Lights":
                                            prefix += "L";
                                            break;
                                        case "Devices":
                                            prefix += "D";
                                            break;
                                        case "Moods":
                                            prefix += "M";
                                            break;
                                        case "Motors":
                                            prefix += "C";
                                            break;
                                        case "Sensors":
                                            prefix += "S";
                                            break;
                                        case "Audio":
                                            prefix += "A";
                                            break;
                                        case "Urls":
                                            prefix += "U";
                                            break;
                                    }
                                    // Clearing mLFLib means a later save gives this icon an empty
                                    // prefix and does not add letters to its name again.
                                    item.GetGuiIcon().mLFLib = false;
                                }
                                // Motor icons are four gif files ending in -opening, -opened,
                                // -closed and -closing. The item's path names the -opening file,
                                // and the other three names come from replacing that suffix.
                                if (item.GetGuiIcon().mMotor) {
                                    string filenameopening = datafolder + @"\GUI_" + tabel.guis.IndexOf(gui) + @"\" + prefix + item.GetGuiIcon().mName + "-opening.gif";
                                    try {
                                        // File.Copy without overwrite throws IOException when the
                                        // target exists, and here any IOException only skips that
                                        // copy.
                                        System.IO.File.Copy(item.GetGuiIcon().mPath, filenameopening);
                                    } catch (IOException) { }
                                    string filenameopened = filenameopening.Replace("-opening.", "-opened.");
                                    string filenameclosed = filenameopening.Replace("-opening.", "-closed.");
                                    string filenameclosing = filenameopening.Replace("-opening.", "-closing.");
                                    string sourcefilenameopened = item.GetGuiIcon().mPath.Replace("-opening.gif", "-opened.gif");
                                    string sourcefilenameclosed = item.GetGuiIcon().mPath.Replace("-opening.gif", "-closed.gif");
                                    string sourcefilenameclosing = item.GetGuiIcon().mPath.Replace("-opening.gif", "-closing.gif");
                                    // The three copies share one try, so an IOException on one
                                    // stops the copies after it.
                                    try {
                                        System.IO.File.Copy(sourcefilenameopened, filenameopened);
                                        System.IO.File.Copy(sourcefilenameclosed, filenameclosed);
                                        System.IO.File.Copy(sourcefilenameclosing, filenameclosing);
                                    } catch (IOException) { }
                                    // The icon now points at its copy in the data folder and its
                                    // name carries the prefix, so the tables serialized next refer
                                    // to the data folder.
                                    item.GetGuiIcon().mPath = filenameopening;
                                    item.GetGuiIcon().mName = prefix + item.GetGuiIcon().mName;
                                }
                                else {
                                    // Other icons are an -on/-off pair, with the -off source named
                                    // by replacing the -on.gif suffix.
                                    string filenameon = datafolder + @"\GUI_" + tabel.guis.IndexOf(gui) + @"\" + prefix + item.GetGuiIcon().mName + "-on.gif";
                                    try {
                                        System.IO.File.Copy(item.GetGuiIcon().mPath, filenameon);
                                    } catch (IOException) { }
                                    string filenameoff = datafolder + @"\GUI_" + tabel.guis.IndexOf(gui) + @"\" + prefix + item.GetGuiIcon().mName + "-off.gif";
                                    string sourcefilenameoff = item.GetGuiIcon().mPath.Replace("-on.gif", "-off.gif");
                                    try {
                                        System.IO.File.Copy(sourcefilenameoff, filenameoff);
                                    } catch (IOException) { }
                                    item.GetGuiIcon().mPath = filenameon;
                                    item.GetGuiIcon().mName = prefix + item.GetGuiIcon().mName;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex) {
                    // Any other error during the GUI copies is shown, and the table save below
                    // still runs.
                    MessageBox.Show(ex.Message);
                }
            }



            {
                {
                    try {
                        // The stream is closed however the save ends; a table that cannot be
                        // written leaves the project unsaved.
                        using (Stream s = File.Open(filename, FileMode.Create)) {
                            IFormatter formatter = new BinaryFormatter();
                            // The same three marker bytes open and close the file. After the
                            // opening ones come the version as a byte and then Glb.System, both
                            // before the serialized tables.
                            s.WriteByte(75);
                            s.WriteByte(38);
                            s.WriteByte(80);
                            s.WriteByte((byte)Belvevik.Version);
                            s.WriteByte(Glb.System);
                            try {
                                formatter.Serialize(s, tabel);
                            }
                            catch (Exception ex) {
                                MessageBox.Show(ex.Message);
                                // A serialization error returns before the closing marker is
                                // written and before the saved flags are set.
                                return;
                            }
                            s.WriteByte(75);
                            s.WriteByte(38);
                            s.WriteByte(80);
                            s.Close();
                            // Only a complete write clears mOldFile and sets Saved, so later plain
                            // saves go straight to this file.
                            mOldFile = false;
                            Saved = true;
                        }
                    }
                    catch (UnauthorizedAccessException ex1)
                    {
                        // Access denied gets its own message, and every other failure shares the
                        // message below.
                        MessageBox.Show(RsmText.GetString("msbText10"), "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show(RsmText.GetString("msbText11"), "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            saveToolStripMenuItem_Click(sender, e);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which deals with unsaved work.
            Close();
        }

        private void FormMain_FormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shows the same prompt as ReadyToOpen. No lets the window close without saving, and
            // Cancel keeps it open.
            if (!mSaved)
            {
                DialogResult dlgRslt = MessageBox.Show(mFilename + "\n" +
                    RsmText.GetString("msbText2"), "CYLADEX " + RsmPro.GetString("Domotic_System"),
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                if (dlgRslt == DialogResult.Yes)
                {
                    // A cancelled or failed save keeps the window open.
                    saveToolStripMenuItem_Click(sender, e);
                    e.Cancel = !mSaved;
                }
                else if (dlgRslt == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }

        public void OpenWELSAREX()
        {
            DlgOpen.Filter = "BELVEVIK " + RsmPro.GetString("files") + "(*.welsarex)|*.welsarex|" + RsmPro.GetString("All_files") + " (*.*)|*.*";
            // Cancelling the dialog while no tables are loaded starts a new project on the current
            // system, so tabel is not left null.
            if (DlgOpen.ShowDialog() == DialogResult.OK)
            {
                // An open that stops keeps the previous tables, so their name, system and version
                // come back with them.
                ELTANEX.Tables previous = tabel;
                // Saves the current state before the open so it can be put back.
                string filename = mFilename, title = Text, file = Belvevik.FileName;
                int system = TDSSystem, version = Belvevik.Version;
                bool isNew = mNew;
                mFilename = DlgOpen.FileName;
                OpenFile(mFilename);
                // OpenFile is expected to put new tables in tabel. If tabel is still the same
                // object, the open counts as stopped and the saved values are restored, with the
                // version display refreshed after Version is reset.
                if (tabel == previous)
                {
                    mFilename = filename;
                    Text = title;
                    Belvevik.FileName = file;
                    Belvevik.Version = version;
                    UpdateTSLVersion();
                    TDSSystem = system;
                    mNew = isNew;
                }
            }
            else if (tabel == null)
                NewWELSAREX(TDSSystem);
            // Runs whatever the outcome, including after a cancelled dialog.
            SetTimeSoftOptions();
        }
    }
}
