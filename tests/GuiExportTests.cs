/*
 * Exports the active GUI of a saved project through FormMain's menu handler, run by reflection.
 * While the handler runs, a WinForms timer answers each modal window in turn from a queue and
 * records its kind, which pins the order of dialogs. The main test decodes output.gui and checks
 * the page, item and goto attributes and the copied images. Other tests cover a cancelled test
 * dialog, an unsaved project and an unwritable folder, all of which leave no Export folder, and
 * FormGuiLicenses adding and removing a licence.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Belvevik;
using ELTANEX;
using Xunit;
using static BELVEVIK.Tests.Reach;

namespace BELVEVIK.Tests
{
    public class GuiExportTests
    {
        // Answers the modal windows in the order they open and returns their kinds. FormTestLic is
        // answered through its button, so its own click sets mOk; the others are closed with the
        // answer, the folder browser keeping the folder the export preset.
        private static List<string> Answer(Action action, params DialogResult[] answers)
        {
            // seen is filled by the Tick handler, which a WinForms timer runs on the UI thread
            // inside the modal loops that action starts.
            List<string> seen = new List<string>();
            Queue<DialogResult> queue = new Queue<DialogResult>(answers);
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    // Only the last visible modal form whose DialogResult is still None is
                    // answered, so a window that is already closing is not answered twice.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None);
                    // Once the queue is empty, further windows are left as they are; with no
                    // window open, the tick does nothing.
                    if (dialog == null || queue.Count == 0)
                        return;
                    DialogResult answer = queue.Dequeue();
                    seen.Add(dialog.GetType().Name);
                    if (dialog is FormTestLic)
                        dialog.Controls.OfType<Button>().First(b => b.DialogResult == answer).PerformClick();
                    else
                        dialog.DialogResult = answer;
                };
                // The timer is started before action, because action blocks in the first modal
                // window.
                timer.Start();
                action();
            }
            return seen;
        }

        // A saved MICROS project in folder with one GUI "Hall", chosen in the GUI list, whose export
        // folder is folder/Export: its first page has a picture, a lamp item switching relay 11 and a
        // goto to the second page, each with its text label as the module places them. The lamp
        // comes from a CYLADEX library of icons, as the icon browser lists them.
        private static FormMain SavedProjectWithGui(string folder)
        {
            FormMain form = NewMicros();

            string picture = Path.Combine(folder, "hall.png");
            // A real 64 by 48 PNG is written so the page has a picture file for the export to copy
            // as PAGE_0.png.
            using (Bitmap bmp = new Bitmap(64, 48))
                bmp.Save(picture, ImageFormat.Png);
            GuiIcon lamp = Lamp();

            GuiTable gui = new GuiTable();
            gui.mName = "Hall";
            gui.mPath = Path.Combine(folder, "Export");
            Page ground = new Page("Ground floor", 1), first = new Page("First floor", 2);
            ground.SetImage(picture);
            GuiItem item = new GuiItem(lamp, lamp.mIcon);
            // Switch function 1 on relay 11 is what the exported ITEM must show as fnc 1 and ld
            // 11.
            item.mFncSet = new FncSet(1, 11);
            item.Left = 40;
            item.Top = 60;
            // Each item gets a label, as the module places them, before export.
            item.mLabel = new Label();
            GuiItem gotoItem = new GuiItem(lamp, lamp.mIcon);
            // Function 1002 with mPageTarget makes this item appear under GOTOS, not ITEMS, with
            // target "1" and xpos 200.
            gotoItem.SetFnc(1002);
            gotoItem.mPageTarget = first;
            gotoItem.Left = 200;
            gotoItem.mLabel = new Label();
            ground.items.Add(item);
            ground.items.Add(gotoItem);
            gui.pages.Add(ground);
            gui.pages.Add(first);
            form.tabel.guis.Add(gui);
            // The GUI is added to the toolbar combo and selected there, as when the user chooses
            // it in the GUI list.
            ToolStripComboBox guis = Field<ToolStripComboBox>(form, "ListGuitoolStripComboBox");
            guis.Items.Add(gui);
            guis.SelectedItem = gui;

            // The file name is set before saving; the save creates the .data folder that the
            // exported icon path refers to.
            form.mFilename = Path.Combine(folder, "Home.welsarex");
            // The new .data folder is announced.
            Answer(() => Call(form, "SaveWELSAREX", form.mFilename), DialogResult.OK);
            return form;
        }

        private static string NewFolder()
        {
            // The one fixed folder is removed and made again, so each test starts with no Export
            // folder.
            string folder = Path.Combine(Path.GetTempPath(), "GuiExportTests");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            return Directory.CreateDirectory(folder).FullName;
        }

        // output.gui is the XML with every byte inverted, followed by three bytes.
        private static XmlDocument OutputGui(string file)
        {
            byte[] bytes = File.ReadAllBytes(file);
            XmlDocument doc = new XmlDocument();
            // Inverting each byte a second time undoes the export's inversion; the last three
            // bytes are left out of the XML.
            doc.Load(new MemoryStream(bytes.Take(bytes.Length - 3).Select(b => (byte)(b ^ 0xFF)).ToArray()));
            return doc;
        }

        private static string[] Attributes(XmlNode node, params string[] names)
        {
            // GetAttribute gives an empty string for a missing attribute, so a missing one fails
            // the comparison instead of throwing.
            return names.Select(n => ((XmlElement)node).GetAttribute(n)).ToArray();
        }

        [Fact]
        public void AGuiExportedForTestPurposesHoldsItsPageItemAndGotoAndTheirImages()
        {
            string folder = NewFolder();
            using (FormMain form = SavedProjectWithGui(folder))
            {
                // In order: Yes to the question, OK on the test dialog, OK to keep the preset
                // folder, and No on the closing message.
                List<string> dialogs = Answer(() => Call(form, "createGUIFilesforActiveGUIToolStripMenuItem_Click", form, EventArgs.Empty),
                    DialogResult.Yes, DialogResult.OK, DialogResult.OK, DialogResult.No);
                // The question, the test dialog, the folder browser and the end message.
                Assert.Equal(new[] { "MessageBoxForm", "FormTestLic", "DialogForm", "MessageBoxForm" }, dialogs);
            }
            string data = Path.Combine(folder, "Export", "Hall", "GUI Data");
            XmlDocument doc = OutputGui(Path.Combine(data, "output.gui"));
            // The project has no GUI licences, so LICENSES holds no LICENSE element.
            Assert.Empty(doc.SelectNodes("/HUIS/LICENSES/LICENSE").Cast<XmlNode>());
            XmlNode page = doc.SelectSingleNode("/HUIS/PAGES/PAGE");
            // The page picture is exported as PAGE_0.png, referred to relative to the GUI Data
            // folder.
            Assert.Equal(new[] { "Ground floor", "GUI Data/PAGE_0.png" }, Attributes(page, "naam", "src"));
            XmlNode item = Assert.Single(page.SelectNodes("ITEMS/ITEM").Cast<XmlNode>());
            // The icon was copied into the project's .data folder under its library's prefix.
            Assert.Equal(new[] { "1", "11", "1", "GUI Data/TLLamp-on.gif", "40", "60" }, Attributes(item, "fnc", "ld", "icon", "pic", "xpos", "ypos"));
            XmlNode gotoItem = Assert.Single(page.SelectNodes("GOTOS/GOTO").Cast<XmlNode>());
            Assert.Equal(new[] { "1", "200" }, Attributes(gotoItem, "target", "xpos"));
            // Both the on and off images of the lamp must be copied, even though only the on image
            // is named in the XML.
            foreach (string image in new[] { "PAGE_0.png", "TLLamp-on.gif", "TLLamp-off.gif" })
                Assert.True(File.Exists(Path.Combine(data, image)), image);
        }

        [Fact]
        public void WithoutLicencesACancelledTestDialogWritesNothing()
        {
            string folder = NewFolder();
            using (FormMain form = SavedProjectWithGui(folder))
            {
                // After Cancel on the test dialog no more windows open, so the last answer is
                // never used.
                List<string> dialogs = Answer(() => Call(form, "createGUIFilesforActiveGUIToolStripMenuItem_Click", form, EventArgs.Empty),
                    DialogResult.Yes, DialogResult.Cancel, DialogResult.OK);
                Assert.Equal(new[] { "MessageBoxForm", "FormTestLic" }, dialogs);
            }
            Assert.False(Directory.Exists(Path.Combine(folder, "Export")));
        }

        [Fact]
        public void AnUnsavedProjectIsRefusedBeforeAnyLicenceQuestion()
        {
            string folder = NewFolder();
            using (FormMain form = SavedProjectWithGui(folder))
            {
                form.Saved = false;
                // Only the first answer is used: the refusal message ends the export before any
                // question.
                List<string> dialogs = Answer(() => Call(form, "createGUIFilesforActiveGUIToolStripMenuItem_Click", form, EventArgs.Empty),
                    DialogResult.OK, DialogResult.Yes, DialogResult.Cancel);
                Assert.Equal(new[] { "MessageBoxForm" }, dialogs);
            }
            // Nothing was exported, so the Export folder was never made.
            Assert.False(Directory.Exists(Path.Combine(folder, "Export")));
        }

        [Fact]
        public void AnExportFolderThatMayNotBeWrittenEndsTheExportWithItsMessage()
        {
            string folder = NewFolder();
            using (FormMain form = SavedProjectWithGui(folder))
            {
                // No folder may be made in /sys, not even by root.
                form.tabel.guis[0].mPath = "/sys";
                // The export reaches the folder step as before, and the fourth window is the error
                // message.
                List<string> dialogs = Answer(() => Call(form, "createGUIFilesforActiveGUIToolStripMenuItem_Click", form, EventArgs.Empty),
                    DialogResult.Yes, DialogResult.OK, DialogResult.OK, DialogResult.OK);
                // The question, the test dialog, the folder browser and the error message.
                Assert.Equal(new[] { "MessageBoxForm", "FormTestLic", "DialogForm", "MessageBoxForm" }, dialogs);
            }
        }

        [Fact]
        public void TheLicenceDialogAddsAndRemovesAProjectLicenceAndMarksTheProjectUnsaved()
        {
            FormMain form = new FormMain();
            form.tabel = new Tables(TelBase.MICROS);
            form.tabel.InitTabel();
            FormGuiLicenses frmLicenses = new FormGuiLicenses(form);
            frmLicenses.Show();
            // The four boxes are filled as the user would before Add.
            Field<TextBox>(frmLicenses, "txtLicCode").Text = "LIC-X";
            Field<TextBox>(frmLicenses, "txtPcCode").Text = "PC-X";
            Field<TextBox>(frmLicenses, "txtActCode").Text = "ACT-X";
            Field<TextBox>(frmLicenses, "txtDeviceName").Text = "Hall panel";
            Click(Field<Button>(frmLicenses, "btnAdd"));
            GuiLicense lic = Assert.Single(form.tabel.guilics);
            Assert.Equal(new[] { "LIC-X", "PC-X", "ACT-X", "Hall panel" }, new[] { lic.mLicCode, lic.mPcCode, lic.mActCode, lic.mDeviceName });
            // Adding a licence marks the project unsaved.
            Assert.False(form.Saved);

            // The flag is reset so the removal can be shown to clear it again.
            form.Saved = true;
            ListView licenses = Field<ListView>(frmLicenses, "lsvLicenses");
            // The row must be selected for Remove to know which licence to take out.
            licenses.Items[0].Selected = true;
            Click(Field<Button>(frmLicenses, "btnRemove"));
            Assert.Empty(form.tabel.guilics);
            Assert.Empty(licenses.Items);
            Assert.False(form.Saved);
            frmLicenses.Close();
        }
    }
}
