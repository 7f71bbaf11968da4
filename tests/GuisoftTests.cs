/*
 * Exercises the GUI module the way a user works it. A new project gets one GUI named through
 * FormNewGui, and a lamp is dragged from the icon list onto a page by calling the list view's
 * mouse handlers. The first test edits the lamp's properties, saves, reopens the file and checks
 * its place, text, function set and copied icon; the second deletes a page with its item. Handlers
 * are invoked by reflection, and a WinForms timer answers every visible modal window on each tick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Belvevik;
using ELTANEX;
using Xunit;
using static BELVEVIK.Tests.Reach;

namespace BELVEVIK.Tests
{
    // The GUI module as the user works it: its handlers run, its dialogs are answered while they
    // are shown.
    public class GuisoftTests
    {
        private static void Run(object form, string handler, params object[] args)
        {
            // With no arguments the handler gets the form and EventArgs.Empty as sender and event
            // data; otherwise the given arguments are passed as they are. Only non-public instance
            // methods are found.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args.Length == 0 ? new object[] { form, EventArgs.Empty } : args);
        }

        // Runs action; meanwhile each modal window shown is handed to answer.
        private static void Answer(Action action, Action<Form> answer)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    // The open forms are copied with ToList before any are answered, because
                    // answering can close a form and change OpenForms while it is walked.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                        answer(dialog);
                };
                timer.Start();
                action();
            }
        }

        // A 2.80 MICROS project with relay 11 named and a lamp in the icon library, in the GUI
        // module, where the first GUI offered is made with the name "Living room".
        private static FormMain GuiModule()
        {
            FormMain main = new FormMain();
            // Version is static, so it stays set for every later test in the run.
            Belvevik.Belvevik.Version = 80;
            main.tabel = new Tables(TelBase.MICROS);
            main.tabel.InitTabel();
            main.tabel.ointerfaces[1].GetOutput(2).SetName("Hall lamp");
            // The test waits for the form's GuiThread to finish before it puts its own lamp into
            // mGuiIcons.
            Field<Thread>(main, "GuiThread").Join();
            main.mGuiIcons["CYLADEX\\Lights\\Lamp"] = Lamp();
            // The form is shown so its controls have screen positions for the coordinate
            // conversion in DropLamp.
            main.Show();
            // FormNewGui is named and confirmed through its own OK handler; any other modal window
            // simply gets OK.
            Answer(() => Run(main, "tsbGuisoft_Click"), dialog =>
            {
                if (dialog is FormNewGui)
                {
                    Field<TextBox>(dialog, "txtName").Text = "Living room";
                    Run(dialog, "btnOK_Click");
                }
                else
                    dialog.DialogResult = DialogResult.OK;
            });
            return main;
        }

        // Drags the library's lamp from lsvGuiIcons and lets it go over picPage at place.
        private static GuiItem DropLamp(FormMain main, Point place)
        {
            ListView icons = Field<ListView>(main, "lsvGuiIcons");
            PictureBox page = Field<PictureBox>(main, "picPage");
            Rectangle lamp = icons.Items["CYLADEX\\Lights\\Lamp"].Bounds;
            // The press is at the centre of the lamp's entry in the list view.
            Point down = new Point(lamp.X + lamp.Width / 2, lamp.Y + lamp.Height / 2);
            // The release point is given on the page, so it is turned into screen coordinates and
            // then into the list view's, because all three mouse events go to the list view.
            Point up = icons.PointToClient(page.PointToScreen(place));
            Run(main, "lsvGuiIcons_MouseDown", icons, new MouseEventArgs(MouseButtons.Left, 1, down.X, down.Y, 0));
            // The move carries no click, between the press and the release that drops the lamp.
            Run(main, "lsvGuiIcons_MouseMove", icons, new MouseEventArgs(MouseButtons.Left, 0, up.X, up.Y, 0));
            Run(main, "lsvGuiIcons_MouseUp", icons, new MouseEventArgs(MouseButtons.Left, 1, up.X, up.Y, 0));
            // The dropped lamp is the last GuiItem added to the page's controls.
            return (GuiItem)page.Controls.Cast<Control>().Last(c => c is GuiItem);
        }

        [Fact]
        public void ALampPlacedOnAPageKeepsItsPlaceIconAndFunctionSetAcrossSaveAndOpen()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "GuisoftTests")).FullName;
            string file = Path.Combine(folder, "home.welsarex");
            using (FormMain main = GuiModule())
            {
                // Dropped at 200, 150, the item is reloaded at 184, 134: 16 up and left, half of
                // the 32 by 32 icon checked below.
                GuiItem item = DropLamp(main, new Point(200, 150));
                Assert.False(main.Saved);
                // A right press on the item at 5, 5 makes it the one the properties menu works on.
                Run(main, "GuiItem_MouseDown", item, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Answer(() => Run(main, "propertiesToolStripMenuItem_Click"), dialog =>
                {
                    Field<FncSelector>(dialog, "fncSelector1").setFncSet(new FncSet(1, 11, 0, 255f));
                    Field<TextBox>(dialog, "txtText").Text = "Hall";
                    Run(dialog, "btnOK_Click");
                });
                // The message about the new .data folder is answered OK.
                Answer(() => Run(main, "SaveWELSAREX", file), dialog => dialog.DialogResult = DialogResult.OK);
            }

            using (FormMain main = new FormMain())
            {
                // The file name is set before OpenFile, as in the save.
                main.mFilename = file;
                Run(main, "OpenFile", file);
                GuiTable gui = main.tabel.guis.Single();
                GuiItem item = gui.pages.Single().items.Single();
                Assert.Equal("Living room", gui.mName);
                Assert.Equal(new Point(184, 134), item.Location);
                Assert.Equal("Hall", item.Text);
                // A placed item has mFnc 1001, and the set chosen in the properties dialog is
                // relay 11.
                Assert.Equal(new[] { 1001, 1, 11, (int)GuiIcons.LIGHT }, new[] { item.mFnc, item.mFncSet.GetFnc(), item.mFncSet.GetLd(), item.mIcon });
                // The icon now lies in the project's .data folder, copied from the library.
                Assert.Equal("TLLamp", item.GetGuiIcon().mName);
                Assert.True(File.Exists(Path.Combine(folder, "home.data", "GUI_0", "TLLamp-off.gif")));
                Assert.Equal(new Size(32, 32), item.GetGuiIcon().mImage.Size);
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void DeletingAPageRemovesItAndItsItems()
        {
            using (FormMain main = GuiModule())
            {
                // A second page is made and the lamp dropped on it, so the delete leaves the first
                // page.
                Run(main, "tsbNewPage_Click");
                GuiItem item = DropLamp(main, new Point(100, 100));
                GuiTable gui = main.tabel.guis.Single();
                Page first = gui.pages[0];
                // Saved is set so the assertion after the delete shows it cleared.
                main.Saved = true;

                // The confirmation is answered Yes.
                Answer(() => Run(main, "tsbDeletePage_Click"), dialog => dialog.DialogResult = DialogResult.Yes);

                Assert.Equal(new[] { first }, gui.pages);
                Assert.DoesNotContain(item, gui.pages.SelectMany(p => p.items));
                Assert.DoesNotContain(item, Field<PictureBox>(main, "picPage").Controls.Cast<Control>());
                // A single page button is left, for the remaining page.
                Assert.Single(Field<List<Button>>(main, "mPageButtons"));
                Assert.False(main.Saved);
            }
        }
    }
}
