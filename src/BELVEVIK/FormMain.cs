/*
 * Exports the GUI chosen in the toolbar combo box as a folder that a runtime can load. It first
 * checks that the project is saved and that some license exists. It then lets the user pick a
 * target folder, recreates "<folder>\<GUI name>\GUI Data" and copies the runtime files and all
 * needed pictures into it. The GUI is described as XML built in memory, then every byte is
 * inverted and three random bytes are appended before it is saved as output.gui. While items are
 * written, three lists collect the ld values of sensor, audio and motor items, and only the zones
 * and motors named in those lists are written afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Resources;
using Microsoft.Win32;
using System.Xml;
using System.Diagnostics;
using ELTANEX;

namespace Belvevik
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Runs the whole export in one pass. IOException or UnauthorizedAccessException anywhere
        /// inside the outer try ends it with the msbText16 error box. Any other exception not
        /// swallowed by the inner blocks leaves the handler.
        /// </summary>
        private void createGUIFilesforActiveGUIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three lists are filled only while ITEM elements are written, and are read
            // afterwards to decide which sensors, audio zones and motors go into the file. They
            // may hold duplicates, which does not matter because they are only queried with
            // Contains.
            List<int> SensArray = new List<int>(), AudioArray = new List<int>(), StghrArray = new List<int>();
            // Pictures are copied from the project's data folder on disk, so an unsaved project is
            // refused with the msbText15 notice before anything is asked or written.
            if (!Saved)
            {
                MessageBox.Show(RsmText.GetString("msbText15"), "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // The wait cursor is reset after a successful export and in the I/O error handler.
                Cursor.Current = Cursors.WaitCursor;
                FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
                // The GUI being exported. Every path, attribute and picture index below comes from
                // this object and from its position in tabel.guis.
                GuiTable gui = (GuiTable)ListGuitoolStripComboBox.SelectedItem;
                // Records whether this machine holds its own license in the registry. Together
                // with tabel.guilics it decides whether the test-export question is asked.
                bool singleLic = false;

                try
                {
                    // Opens HKLM\Software writable, and CreateSubKey creates CYLADEX\GUISOFT if it
                    // does not exist yet. Any failure here is swallowed and leaves singleLic
                    // false.
                    RegistryKey rk = Registry.LocalMachine.OpenSubKey("Software", true);
                    RegistryKey reg = rk.CreateSubKey("CYLADEX");
                    reg = reg.CreateSubKey("GUISOFT");
                    try
                    {
                        // GetValue returns null for a missing name, so ToString throws when
                        // LicCode, PcCode or ActCode is absent, and singleLic stays false.
                        // DeviceName falls back to "This PC". The object only serves as a check
                        // here and is built again when LICENSES is written.
                        GuiLicense glic = new GuiLicense(reg.GetValue("LicCode").ToString(), reg.GetValue("PcCode").ToString(), reg.GetValue("ActCode").ToString(), reg.GetValue("DeviceName", "This PC").ToString());
                        singleLic = true;
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception)
                {
                }

                // With neither project licenses nor a machine license, the export can only go on
                // as a test export. Answering No, or leaving FormTestLic without mOk set, returns
                // without touching the disk.
                if ((tabel.guilics.Count == 0) && singleLic == false)
                {
                    if (MessageBox.Show("No Lisence codes are added for this GUI, do you want to export for TEST purposes?", "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        FormTestLic ftl = new FormTestLic();
                        ftl.ShowDialog();
                        if (ftl.mOk == false) return;
                    }
                    else return;
                }
                // The dialog starts in the GUI's last export folder, or in the project file's
                // folder on the first export. If mPath is null or the path cannot be built, the
                // exception is swallowed and the dialog opens with its defaults and no
                // description.
                try
                {
                    if (!gui.mPath.Equals(""))
                        FolderBrowser.SelectedPath = gui.mPath;
                    else
                        FolderBrowser.SelectedPath = new FileInfo(mFilename).DirectoryName;
                    FolderBrowser.Description = RsmText.GetString("SELECT_DIR");
                }
                catch (Exception)
                {
                }
                if (FolderBrowser.ShowDialog() == DialogResult.OK)
                {
                    // The chosen folder is stored in the GUI so the next export starts there.
                    gui.mPath = FolderBrowser.SelectedPath;
                    // An earlier GUI Data folder is deleted with all its contents, so each export
                    // starts from an empty folder. The File.Exists checks below therefore only
                    // find files copied earlier in this same export.
                    if (Directory.Exists(FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data"))
                        Directory.Delete(FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data", true);
                    Directory.CreateDirectory(FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data");
                    try
                    {
                        // Every file in "GUI RunTime" beside the running executable is copied flat
                        // into GUI Data, and a missing folder is simply skipped. A
                        // FileNotFoundException silently stops the remaining runtime copies, while
                        // other I/O errors reach the outer handler and abort the export.
                        FileInfo PathInfo = new FileInfo(System.Windows.Forms.Application.ExecutablePath);
                        if (Directory.Exists(PathInfo.DirectoryName + "\\GUI RunTime"))
                            foreach (string ffile in Directory.GetFiles(PathInfo.DirectoryName + "\\GUI RunTime"))
                            {
                                File.Copy(ffile, FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + Path.GetFileName(ffile));
                            }
                    }
                    catch (FileNotFoundException)
                    {

                    }
                    // This is the project file name without ".welsarex", so pictures are read
                    // from "Home.data\GUI_<gui index>\", where SaveWELSAREX writes them.
                    string projectStem = mFilename.Replace(".welsarex", "");
                    // The XML goes to memory first because its bytes are transformed before
                    // output.gui is written.
                    using (MemoryStream stream = new MemoryStream())
                    {
                        using (XmlTextWriter writer = new XmlTextWriter(stream, null))
                        {
                            // The document is indented and declared standalone. Its root HUIS
                            // carries the connection, screen size, fullscreen and audio settings
                            // as attributes.
                            writer.Formatting = Formatting.Indented;
                            writer.WriteStartDocument(true);
                            writer.WriteStartElement("HUIS");
                            writer.WriteAttributeString("serialport", gui.mSerialPort.ToString());
                            // ipaddress is written only when mSerialPort is false, while portnr is
                            // written in both cases.
                            if (!gui.mSerialPort) writer.WriteAttributeString("ipaddress", gui.mIPAddress.ToString());
                            writer.WriteAttributeString("portnr", gui.mPortNr.ToString());
                            // dag, maand and jaar carry the day, month and year of the export
                            // moment as plain numbers without padding, so day 5 is written as 5,
                            // not 05.
                            DateTime time = DateTime.Now;
                            writer.WriteAttributeString("dag", time.Day + ""); writer.WriteAttributeString("maand", time.Month + ""); writer.WriteAttributeString("jaar", time.Year + "");
                            writer.WriteAttributeString("fullscreen", gui.mFullscreen.ToString());
                            writer.WriteAttributeString("width", gui.mWidth.ToString());
                            writer.WriteAttributeString("height", gui.mHeight.ToString());
                            writer.WriteAttributeString("audiofb", gui.mAudio.ToString());
                            writer.WriteAttributeString("belvevikversion", "BELVEVIK SUITE V" + Application.ProductVersion);
                            // LICENSES holds the machine license from the registry first, if it
                            // can be read, followed by every license in tabel.guilics. No
                            // duplicate check is made between them.
                            writer.WriteStartElement("LICENSES");
                            {
                                try
                                {
                                    // Same registry read as before the dialog; a missing key or
                                    // value just leaves out the machine license.
                                    RegistryKey rk = Registry.LocalMachine.OpenSubKey("Software", true);
                                    RegistryKey reg = rk.CreateSubKey("CYLADEX");
                                    reg = reg.CreateSubKey("GUISOFT");
                                    try
                                    {
                                        GuiLicense glic = new GuiLicense(reg.GetValue("LicCode").ToString(), reg.GetValue("PcCode").ToString(), reg.GetValue("ActCode").ToString(), reg.GetValue("DeviceName", "This PC").ToString());
                                        writer.WriteStartElement("LICENSE");
                                        writer.WriteAttributeString("lic", glic.mLicCode);
                                        writer.WriteAttributeString("pc", glic.mPcCode);
                                        writer.WriteAttributeString("act", glic.mActCode);
                                        writer.WriteEndElement();
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // Each project license is written with its lic, pc and act codes
                                // only; the device name is not exported.
                                foreach (GuiLicense l in tabel.guilics)
                                {
                                    writer.WriteStartElement("LICENSE");
                                    writer.WriteAttributeString("lic", l.mLicCode);
                                    writer.WriteAttributeString("pc", l.mPcCode);
                                    writer.WriteAttributeString("act", l.mActCode);
                                    writer.WriteEndElement();
                                }
                                writer.WriteEndElement();
                                // PAGES gets one PAGE per page in list order. Each PAGE holds an
                                // ITEMS, a URLS and a GOTOS section, built by three separate
                                // passes over the page's items.
                                writer.WriteStartElement("PAGES");
                                foreach (Page p in gui.pages)
                                {
                                    writer.WriteStartElement("PAGE");
                                    writer.WriteAttributeString("naam", p.mName);
                                    // The background color is written as three decimal components
                                    // from 0 to 255.
                                    writer.WriteAttributeString("red", p.mBackColor.R + "");
                                    writer.WriteAttributeString("green", p.mBackColor.G + "");
                                    writer.WriteAttributeString("blue", p.mBackColor.B + "");
                                    // Only the Name of this FileInfo is used, which is "PAGE_"
                                    // plus the page's position in gui.pages, so the directory part
                                    // built from mFilename plays no role.
                                    FileInfo imageLocation = new FileInfo(mFilename + ".Data\\GUI_" + tabel.guis.IndexOf(gui) + "\\PAGE_" + gui.pages.IndexOf(p));
                                    try
                                    {
                                        // A missing background picture is ignored and src is still
                                        // written. For the GUI at position 0 and its page at
                                        // position 2, with GetImageExt returning ".jpg", the
                                        // source is "<stem>.data\GUI_0\PAGE_2.jpg" and src becomes
                                        // "GUI Data/PAGE_2.jpg".
                                        File.Copy(projectStem + ".data\\GUI_" + tabel.guis.IndexOf(gui) + "\\" + imageLocation.Name + p.GetImageExt(), FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + imageLocation.Name + p.GetImageExt());
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    writer.WriteAttributeString("src", "GUI Data/" + imageLocation.Name + p.GetImageExt());
                                    writer.WriteStartElement("ITEMS");
                                    // Only items whose mFnc is 1001 or 1004 become ITEM elements.
                                    // Other items are picked up by the URLS or GOTOS pass, or not
                                    // exported at all.
                                    foreach (GuiItem i in p.items)
                                    {
                                        if (i.mFnc == 1001 || i.mFnc == 1004)
                                        {
                                            string imagename; string imagenameopened, imagenameclosed, imagenameclosing;
                                            try
                                            {
                                                // Motor icons need four pictures (opened, opening,
                                                // closed, closing) and other icons two (on, off).
                                                // All names come from the -opening or -on name by
                                                // replacing the suffix. Copying happens once per
                                                // icon name, checked by whether the -opening or -on
                                                // file is already in GUI Data.
                                                if (i.GetGuiIcon().mMotor)
                                                {
                                                    imagename = projectStem + ".data\\GUI_" + tabel.guis.IndexOf(gui) + "\\" + i.GetGuiIcon().mName + "-opening.gif";
                                                    imagenameopened = imagename.Replace("-opening.", "-opened.");
                                                    imagenameclosed = imagename.Replace("-opening.", "-closed.");
                                                    imagenameclosing = imagename.Replace("-opening.", "-closing.");
                                                    if (!File.Exists(FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + i.GetGuiIcon().mName + "-opening.gif"))
                                                    {
                                                        // A failing copy skips the rest for this item, but
                                                        // the item is still written below. If the opened
                                                        // copy fails, the -opening file is never created, so
                                                        // a later item with the same icon tries all four
                                                        // copies again.
                                                        File.Copy(imagenameopened, FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + i.GetGuiIcon().mName + "-opened.gif");
                                                        File.Copy(imagename, FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + i.GetGuiIcon().mName + "-opening.gif");
                                                        File.Copy(imagenameclosed, FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + i.GetGuiIcon().mName + "-closed.gif");
                                                        File.Copy(imagenameclosing, FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + i.GetGuiIcon().mName + "-closing.gif");
                                                    }
                                                }
                                                else
                                                {
                                                    imagename = projectStem + ".data\\GUI_" + tabel.guis.IndexOf(gui) + "\\" + i.GetGuiIcon().mName + "-on.gif";
                                                    string imagenameoff = imagename.Replace("-on.", "-off.");
                                                    if (!File.Exists(FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + i.GetGuiIcon().mName + "-on.gif"))
                                                    {
                                                        File.Copy(imagename, FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + i.GetGuiIcon().mName + "-on.gif");
                                                        File.Copy(imagenameoff, FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + i.GetGuiIcon().mName + "-off.gif");
                                                    }
                                                }

                                            }
                                            catch (Exception)
                                            {
                                            }
                                            writer.WriteStartElement("ITEM");
                                            // The function code from mFncSet decides which list
                                            // receives the item's ld. 65 goes to SensArray and is
                                            // written as 21, 6 and 55 go to StghrArray, and 66
                                            // goes to AudioArray. Any other code is written
                                            // unchanged and recorded nowhere.
                                            int functie = i.mFncSet.GetFnc();
                                            switch (functie)
                                            {
                                                case 65:
                                                    functie = 21; SensArray.Add(i.mFncSet.GetLd());
                                                    break;
                                                case 6:
                                                case 55: StghrArray.Add(i.mFncSet.GetLd());
                                                    break;
                                                case 66: AudioArray.Add(i.mFncSet.GetLd());
                                                    break;
                                            }
                                            writer.WriteAttributeString("fnc", functie + "");
                                            writer.WriteAttributeString("ld", i.mFncSet.GetLd() + "");
                                            writer.WriteAttributeString("lvl", i.mFncSet.GetLvl() + "");
                                            writer.WriteAttributeString("opt", i.mFncSet.GetOpt() + "");
                                            writer.WriteAttributeString("icon", i.mIcon + "");
                                            // pic points at the opened picture for motor icons and
                                            // at the on picture otherwise. In both cases it uses
                                            // the extension of the icon's source file in mPath.
                                            FileInfo iconSource = new FileInfo(i.GetGuiIcon().mPath);
                                            if (i.GetGuiIcon().mMotor)
                                                writer.WriteAttributeString("pic", "GUI Data/" + i.GetGuiIcon().mName + "-opened" + iconSource.Extension);
                                            else
                                                writer.WriteAttributeString("pic", "GUI Data/" + i.GetGuiIcon().mName + "-on" + iconSource.Extension);
                                            writer.WriteAttributeString("showpic", i.GetShowImage().ToString());
                                            writer.WriteAttributeString("scalepic", i.GetScale().ToString());
                                            // For an item without an image, i.Image is null. The
                                            // NullReferenceException is raised before either
                                            // attribute is written, so both sizes come out as 0
                                            // and never half-filled.
                                            try
                                            {
                                                writer.WriteAttributeString("imgwidth", i.Image.Width + "");
                                                writer.WriteAttributeString("imgheight", i.Image.Height + "");
                                            }
                                            catch (NullReferenceException)
                                            {
                                                writer.WriteAttributeString("imgwidth", "0");
                                                writer.WriteAttributeString("imgheight", "0");
                                            }
                                            // Position and size are the item's Left, Top, Width
                                            // and Height as it stands on the page.
                                            writer.WriteAttributeString("xpos", i.Left + "");
                                            writer.WriteAttributeString("ypos", i.Top + "");
                                            writer.WriteAttributeString("width", i.Width + "");
                                            writer.WriteAttributeString("height", i.Height + "");
                                            writer.WriteAttributeString("name", i.Text);
                                            writer.WriteAttributeString("text", i.mTextLoc + "");
                                            writer.WriteAttributeString("defopen", i.mDefaultOpen.ToString());
                                            writer.WriteAttributeString("dispx", i.mDispRect.X + "");
                                            writer.WriteAttributeString("dispy", i.mDispRect.Y + "");
                                            writer.WriteAttributeString("dispwidth", i.mDispRect.Width + "");
                                            writer.WriteAttributeString("dispheight", i.mDispRect.Height + "");
                                            writer.WriteAttributeString("readonly", i.mReadOnly.ToString());
                                            writer.WriteAttributeString("pwdprotect", i.mPwProtect.ToString());
                                            writer.WriteEndElement();
                                        }
                                    }
                                    writer.WriteEndElement();
                                    // URLS holds items with mFnc 1003 or 1005. Their fnc attribute
                                    // is mFnc itself, not a code from mFncSet, and target is the
                                    // item's mTarget string.
                                    writer.WriteStartElement("URLS");
                                    foreach (GuiItem i in p.items)
                                    {
                                        if (i.mFnc == 1003 || i.mFnc == 1005)
                                        {
                                            // These icons always use the on/off pair. Here the
                                            // existence check runs outside the try, so only the
                                            // two copies are guarded.
                                            string imagename = projectStem + ".data\\GUI_" + tabel.guis.IndexOf(gui) + "\\" + i.GetGuiIcon().mName + "-on.gif";
                                            string imagenameoff = imagename.Replace("-on.", "-off.");
                                            if (!File.Exists(FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + i.GetGuiIcon().mName + "-on.gif"))
                                            {
                                                try
                                                {
                                                    File.Copy(imagename, FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + i.GetGuiIcon().mName + "-on.gif");
                                                    File.Copy(imagenameoff, FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + i.GetGuiIcon().mName + "-off.gif");
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }
                                            writer.WriteStartElement("URL");
                                            writer.WriteAttributeString("fnc", i.mFnc + "");
                                            writer.WriteAttributeString("target", i.mTarget);
                                            writer.WriteAttributeString("icon", i.mIcon + "");
                                            FileInfo iconSource = new FileInfo(i.GetGuiIcon().mPath);
                                            writer.WriteAttributeString("pic", "GUI Data/" + i.GetGuiIcon().mName + "-on" + iconSource.Extension);
                                            writer.WriteAttributeString("showpic", i.GetShowImage().ToString());
                                            writer.WriteAttributeString("scalepic", i.GetScale().ToString());
                                            try
                                            {
                                                writer.WriteAttributeString("imgwidth", i.Image.Width + "");
                                                writer.WriteAttributeString("imgheight", i.Image.Height + "");
                                            }
                                            catch (NullReferenceException)
                                            {
                                                writer.WriteAttributeString("imgwidth", "0");
                                                writer.WriteAttributeString("imgheight", "0");
                                            }
                                            writer.WriteAttributeString("xpos", i.Left + "");
                                            writer.WriteAttributeString("ypos", i.Top + "");
                                            writer.WriteAttributeString("width", i.Width + "");
                                            writer.WriteAttributeString("height", i.Height + "");
                                            writer.WriteAttributeString("name", i.Text);
                                            writer.WriteAttributeString("text", i.mTextLoc + "");
                                            writer.WriteAttributeString("defopen", i.mDefaultOpen.ToString());
                                            writer.WriteAttributeString("dispx", i.mDispRect.X + "");
                                            writer.WriteAttributeString("dispy", i.mDispRect.Y + "");
                                            writer.WriteAttributeString("dispwidth", i.mDispRect.Width + "");
                                            writer.WriteAttributeString("dispheight", i.mDispRect.Height + "");
                                            writer.WriteAttributeString("readonly", i.mReadOnly.ToString());
                                            writer.WriteAttributeString("pwdprotect", i.mPwProtect.ToString());
                                            writer.WriteEndElement();
                                        }
                                    }
                                    writer.WriteEndElement();
                                    // GOTOS holds items with mFnc 1002. They carry fewer
                                    // attributes than ITEM and URL, with no defopen, display
                                    // rectangle, readonly or pwdprotect.
                                    writer.WriteStartElement("GOTOS");
                                    foreach (GuiItem i in p.items)
                                    {
                                        if (i.mFnc == 1002)
                                        {
                                            string imagename = projectStem + ".data\\GUI_" + tabel.guis.IndexOf(gui) + "\\" + i.GetGuiIcon().mName + "-on.gif";
                                            string imagenameoff = imagename.Replace("-on.", "-off.");
                                            // The if governs the whole try block, so both copies
                                            // are skipped when the on picture is already in GUI
                                            // Data.
                                            if (!File.Exists(FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + i.GetGuiIcon().mName + "-on.gif"))
                                                try
                                                {
                                                    File.Copy(imagename, FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + i.GetGuiIcon().mName + "-on.gif");
                                                    File.Copy(imagenameoff, FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\" + i.GetGuiIcon().mName + "-off.gif");
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            writer.WriteStartElement("GOTO");
                                            int targ = 0;
                                            // Targets are written as a list position in
                                            // gui.pages, not as the page's own index. If
                                            // several pages match, the last one wins. If none
                                            // matches, the target is 0, the first page.
                                            foreach (Page t in gui.pages) if (t.GetIndex() == i.mPageTarget.GetIndex()) targ = gui.pages.IndexOf(t);
                                            writer.WriteAttributeString("target", targ + "");
                                            writer.WriteAttributeString("icon", i.mIcon + "");
                                            FileInfo iconSource = new FileInfo(i.GetGuiIcon().mPath);
                                            writer.WriteAttributeString("pic", "GUI Data/" + i.GetGuiIcon().mName + "-on" + iconSource.Extension);
                                            writer.WriteAttributeString("showpic", i.GetShowImage().ToString());
                                            writer.WriteAttributeString("scalepic", i.GetScale().ToString());
                                            try
                                            {
                                                writer.WriteAttributeString("imgwidth", i.Image.Width + "");
                                                writer.WriteAttributeString("imgheight", i.Image.Height + "");
                                            }
                                            catch (NullReferenceException)
                                            {
                                                writer.WriteAttributeString("imgwidth", "0");
                                                writer.WriteAttributeString("imgheight", "0");
                                            }
                                            writer.WriteAttributeString("xpos", i.Left + "");
                                            writer.WriteAttributeString("ypos", i.Top + "");
                                            writer.WriteAttributeString("width", i.Width + "");
                                            writer.WriteAttributeString("height", i.Height + "");
                                            writer.WriteAttributeString("name", i.Text);
                                            writer.WriteAttributeString("text", i.mTextLoc + "");
                                            writer.WriteEndElement();
                                        }
                                    }
                                    writer.WriteEndElement();
                                    // This closes PAGE only. PAGES stays open, so the sensor,
                                    // audio and motor sections below become children of PAGES, and
                                    // WriteFullEndElement near the end closes it.
                                    writer.WriteEndElement();
                                }
                                writer.WriteStartElement("SENSORSZONES");
                                foreach (Sensor s in tabel.sensors.Values)
                                {
                                    // A sensor is written only if some ITEM with function 65 used
                                    // its key as ld. The key is looked up with
                                    // Keys[IndexOfValue(s)], which gives the key of the first
                                    // entry equal to s.
                                    if (SensArray.Contains(tabel.sensors.Keys[tabel.sensors.IndexOfValue(s)]))
                                    {
                                        writer.WriteStartElement("SENSORZONE");
                                        writer.WriteAttributeString("name", s.GetName());
                                        writer.WriteAttributeString("ld", tabel.sensors.Keys[tabel.sensors.IndexOfValue(s)] + "");
                                        // Each sensor carries its type plus index 0 and 1 values
                                        // of its function and of ld1, ld2 and ld3.
                                        writer.WriteAttributeString("type", s.GetSensType() + "");
                                        writer.WriteAttributeString("fnc0", s.GetFnc(0) + "");
                                        writer.WriteAttributeString("fnc1", s.GetFnc(1) + "");
                                        writer.WriteAttributeString("ld10", s.GetLd1(0) + "");
                                        writer.WriteAttributeString("ld11", s.GetLd1(1) + "");
                                        writer.WriteAttributeString("ld20", s.GetLd2(0) + "");
                                        writer.WriteAttributeString("ld21", s.GetLd2(1) + "");
                                        writer.WriteAttributeString("ld30", s.GetLd3(0) + "");
                                        writer.WriteAttributeString("ld31", s.GetLd3(1) + "");
                                        writer.WriteEndElement();
                                    }
                                }
                                writer.WriteEndElement();

                                // Audio zones and motors are filtered the same way, by AudioArray
                                // and StghrArray, and carry only name and ld.
                                writer.WriteStartElement("AUDIOZONES");
                                foreach (AudioZone s in tabel.audiozones.Values)
                                {
                                    if (AudioArray.Contains(tabel.audiozones.Keys[tabel.audiozones.IndexOfValue(s)]))
                                    {
                                        writer.WriteStartElement("AUDIOZONE");
                                        writer.WriteAttributeString("name", s.GetName());
                                        writer.WriteAttributeString("ld", tabel.audiozones.Keys[tabel.audiozones.IndexOfValue(s)] + "");
                                        writer.WriteEndElement();
                                    }
                                }
                                writer.WriteEndElement();

                                writer.WriteStartElement("MOTORS");
                                foreach (MotorFnc s in tabel.motorfncs.Values)
                                {
                                    if (StghrArray.Contains(tabel.motorfncs.Keys[tabel.motorfncs.IndexOfValue(s)]))
                                    {
                                        writer.WriteStartElement("MOTOR");
                                        writer.WriteAttributeString("name", s.GetName());
                                        writer.WriteAttributeString("ld", tabel.motorfncs.Keys[tabel.motorfncs.IndexOfValue(s)] + "");
                                        writer.WriteEndElement();
                                    }
                                }
                                writer.WriteEndElement();




                                // WriteFullEndElement closes PAGES and WriteEndDocument closes
                                // HUIS. Flush then pushes the writer's buffered output into the
                                // memory stream; without it the bytes read below could be
                                // incomplete.
                                writer.WriteFullEndElement();
                                writer.WriteEndDocument();
                                writer.Flush();
                                using (FileStream output = new FileStream(FolderBrowser.SelectedPath + "\\" + gui.mName + "\\GUI Data\\output.gui", FileMode.Create))
                                {
                                    // The stream is rewound because writing left it at its end.
                                    // Every byte is inverted with XOR 0xFF, and applying the same
                                    // XOR again restores the XML.
                                    stream.Position = 0;
                                    for (int position = 0; position < stream.Length; position++)
                                    {
                                        byte b = (byte)stream.ReadByte();
                                        b ^= 0xFF;
                                        output.WriteByte(b);
                                    }
                                    // Three inverted trailer bytes follow, so output.gui is three
                                    // bytes longer than the XML. Next(255) yields 0 to 254. rand3
                                    // is redrawn while it equals the byte value of (rand*10 +
                                    // rand2*7)/2: for 10 and 20 that is 240/2 = 120, and for 200
                                    // and 100 it is 2700/2 = 1350, truncated by the byte cast to
                                    // 70.
                                    Random rnd = new Random();
                                    Byte rand = (byte)rnd.Next(255); output.WriteByte((byte)(rand ^ 0xFF));
                                    Byte rand2 = (byte)rnd.Next(255); output.WriteByte((byte)(rand2 ^ 0xFF));
                                    Byte rand3 = (byte)rnd.Next(255); while (rand3 == (byte)(((rand * 10) + (rand2 * 7)) / 2)) rand3 = (byte)rnd.Next(255); output.WriteByte((byte)(rand3 ^ 0xFF));

                                    output.Close();
                                    stream.Close();
                                }
                            }
                        }
                    }
                    // After a successful export the user may open "<folder>\<GUI name>" in
                    // Explorer.
                    Cursor.Current = Cursors.Default;
                    if (MessageBox.Show(string.Format(RsmText.GetString("msbText21"), FolderBrowser.SelectedPath + "\\" + gui.mName) + " \n " + RsmText.GetString("msbText22"), "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        Process.Start("explorer", FolderBrowser.SelectedPath + "\\" + gui.mName);
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // Reached for I/O or access errors, for example while deleting or creating GUI
                // Data or writing output.gui. Files already copied stay in place.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(RsmText.GetString("msbText16"), "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
