/*
 * These tests drive the main window through its non-public methods by name and answer any modal
 * windows with a timer that ticks inside their message loops. They check that a saved project
 * opens again as it was, and that a declined, cancelled, failed or refused open or save leaves the
 * current project in place. They also check the web server file, the hierarchic list, the icon
 * library and the card button. Belvevik.Belvevik.Version is static and shared, so each test sets
 * it before it asserts on it. Files go to the temp folder under fixed names, and most tests delete
 * them at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Belvevik;
using ELTANEX;
using Xunit;
using static BELVEVIK.Tests.Reach;

namespace BELVEVIK.Tests
{
    public class MainWindowTests
    {
        // A main window holding a new MICROS installation of version 2.80, as NewWELSAREX leaves it,
        // with relay 11 named.
        private static FormMain MainWindowWithInstallation()
        {
            FormMain form = NewMicros();
            // The tests read this name back through tabel.GetName(1, 11), so output 2 of interface
            // entry 1 is what they call relay 11.
            form.tabel.ointerfaces[1].GetOutput(2).SetName("Hall lamp");
            return form;
        }

        // Answers the modal windows opened meanwhile (the version question, messages, file
        // dialogs) in their order, with answers and then OK, and returns their kinds. A file
        // dialog's OK is its accept button, which takes the file name it was given.
        private static List<string> AnswerDialogs(Action action, params DialogResult[] answers)
        {
            List<string> seen = new List<string>();
            Queue<DialogResult> queue = new Queue<DialogResult>(answers);
            // A Windows Forms timer only ticks while a message loop runs, so it fires only inside
            // the modal loops the action opens. Disposing it after the action stops any further
            // ticks.
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    // The last open form that is modal, visible and still unanswered is the
                    // innermost dialog. A dialog that has been answered but not yet closed is
                    // skipped, so it is never answered twice.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None);
                    if (dialog == null)
                        return;
                    // Once the given answers run out, each further dialog gets OK, so a caller can
                    // pass no answers at all and still get past message boxes.
                    DialogResult answer = queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
                    seen.Add(dialog.GetType().Name);
                    // A file dialog is closed through its accept button so that its own handler
                    // runs and takes the file name. Every other kind of dialog is closed by
                    // setting its result directly.
                    if (answer == DialogResult.OK && dialog.GetType().Name == "DialogForm")
                        dialog.AcceptButton.PerformClick();
                    else
                        dialog.DialogResult = answer;
                };
                timer.Start();
                // The action runs on this thread and blocks while a dialog is shown. If it opens
                // no dialog, no tick fires and the list comes back empty.
                action();
            }
            return seen;
        }

        [Fact]
        public void ASavedProjectOpensAgainWithItsTablesSystemAndVersion()
        {
            string file = Path.Combine(Path.GetTempPath(), "MainWindowTests.welsarex");
            using (FormMain form = MainWindowWithInstallation())
                Call(form, "SaveWELSAREX", file);

            // The version is lowered before the open, so reading 80 afterwards proves the version
            // is taken from the file.
            Belvevik.Belvevik.Version = 75;
            using (FormMain form = new FormMain())
            {
                form.mFilename = file;
                Call(form, "OpenFile", file);
                Assert.Equal("Hall lamp", form.tabel.GetName(1, 11));
                Assert.Equal(TelBase.MICROS, form.TDSSystem);
                Assert.Equal(80, Belvevik.Belvevik.Version);
                // A project that has just been opened counts as saved.
                Assert.True(form.Saved);
            }
            File.Delete(file);
        }

        [Fact]
        public void DecliningToRelinkTheIconsOfAProjectWithoutItsDataFolderKeepsTheOpenProject()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "MainWindowTests")).FullName;
            string panels = Path.Combine(folder, "Panels.welsarex"), home = Path.Combine(folder, "Home.welsarex");
            using (FormMain form = NewMicros())
            {
                // With a GUI table in the project, saving also writes the Panels.data folder,
                // which is deleted next.
                form.tabel.guis.Add(new GuiTable());
                AnswerDialogs(() => Call(form, "SaveWELSAREX", panels));
            }
            // Without its data folder, opening the project asks whether to relink the icons.
            Directory.Delete(Path.Combine(folder, "Panels.data"), true);

            using (FormMain form = MainWindowWithInstallation())
            {
                // The window's own state is set to differ from the saved file, so the asserts can
                // tell whether the open replaced anything.
                Belvevik.Belvevik.Version = 75;
                form.mFilename = home;
                Field<OpenFileDialog>(form, "DlgOpen").FileName = panels;
                // The file dialog, then No to relinking the icons.
                Assert.Equal(2, AnswerDialogs(() => form.OpenWELSAREX(), DialogResult.OK, DialogResult.No).Count);
                Assert.Equal("Hall lamp", form.tabel.GetName(1, 11));
                Assert.Equal(home, form.mFilename);
                Assert.Equal(75, Belvevik.Belvevik.Version);
            }
            File.Delete(panels);
        }

        [Fact]
        public void ACancelledSaveAsKeepsTheUnsavedProjectOpen()
        {
            using (FormMain form = MainWindowWithInstallation())
            {
                // Marking the project unsaved makes the New button ask first whether to save the
                // changes.
                form.Saved = false;
                // Yes to saving the changes, then Cancel in the Save As dialog.
                List<string> dialogs = AnswerDialogs(() => Call(form, "newToolStripButton_Click", form, EventArgs.Empty), DialogResult.Yes, DialogResult.Cancel);
                // The order proves the Save As dialog came from the Yes answer and that nothing
                // more opened after the Cancel.
                Assert.Equal(new[] { "MessageBoxForm", "DialogForm" }, dialogs);
                Assert.Equal("Hall lamp", form.tabel.GetName(1, 11));
            }
        }

        // A licence of a kind that cannot be serialized.
        private class UnwritableLicense : GuiLicense
        {
            public UnwritableLicense() : base("LIC-X", "PC-X", "ACT-X", "Hall panel") { }
        }

        [Fact]
        public void ASaveThatCannotWriteTheTablesLeavesTheProjectUnsaved()
        {
            string file = Path.Combine(Path.GetTempPath(), "MainWindowTests.welsarex");
            using (FormMain form = MainWindowWithInstallation())
            {
                // Writing the tables fails on this licence, and the save must not then mark the
                // project saved.
                form.tabel.guilics.Add(new UnwritableLicense());
                form.Saved = false;
                // Any error message is answered with OK.
                AnswerDialogs(() => Call(form, "SaveWELSAREX", file));
                Assert.False(form.Saved);
            }
            File.Delete(file);
        }

        [Fact]
        public void AProjectNamingATypeOfAnotherAssemblyIsRefused()
        {
            string file = Path.Combine(Path.GetTempPath(), "MainWindowTests.welsarex");
            using (FormMain form = MainWindowWithInstallation())
            {
                // The saved project names this comparer's type, and the open must reject the
                // project because of it.
                form.tabel.servussen = new SortedList<int, Servus>(new ForeignComparer());
                Call(form, "SaveWELSAREX", file);
            }
            using (FormMain form = new FormMain())
            {
                form.mFilename = file;
                AnswerDialogs(() => Call(form, "OpenFile", file));
                // The comparer is not restored and the relay name is not loaded, so the whole
                // project was refused and not just this list.
                Assert.IsNotType<ForeignComparer>(form.tabel.servussen.Comparer);
                Assert.NotEqual("Hall lamp", form.tabel.GetName(1, 11));
            }
            File.Delete(file);
        }

        [Fact]
        public void AFileThatIsNoProjectLeavesAUsableNewInstallation()
        {
            string file = Path.Combine(Path.GetTempPath(), "MainWindowTests.txt");
            // The text is not a project, so reading it fails.
            File.WriteAllText(file, "no project");
            using (FormMain form = new FormMain())
            {
                form.mFilename = file;
                AnswerDialogs(() => Call(form, "OpenFile", file));
                Assert.NotNull(form.tabel);
                Assert.Equal(form.TDSSystem, form.tabel.mSystem);
                // Kitchen is a name the fresh installation comes with, so its presence shows the
                // window fell back to a usable new installation.
                Assert.Equal("Kitchen", form.tabel.GetName(101, 1));
            }
            File.Delete(file);
        }

        // The lines of the web server file the installation gets, with the sensor "Hall sensor"
        // in the given zone.
        private static string[] WebServerFile(int sensorZone)
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "MainWindowTests")).FullName;
            string current = Environment.CurrentDirectory;
            using (FormMain form = MainWindowWithInstallation())
            {
                // The sensor is keyed by zone, and the tests choose the zone to see how the sensor
                // header counts.
                form.tabel.sensors.Add(sensorZone, new Sensor(2, 0, 5, 9, 0, new int[2], new int[2], new int[2], new int[2], "Hall sensor"));
                // The menu handler writes WebSrv1.txt into the current directory, which is read
                // from the test folder below.
                Environment.CurrentDirectory = folder;
                try
                {
                    Call(form, "createWebservToolStripMenuItem_Click", form, EventArgs.Empty);
                }
                finally
                {
                    // The working directory is put back even when the handler throws, so later
                    // tests are not affected.
                    Environment.CurrentDirectory = current;
                }
            }
            return File.ReadAllLines(Path.Combine(folder, "WebSrv1.txt"));
        }

        [Fact]
        public void TheWebServerFileListsRoomsOutputsAndSensorsUnderTheirHeaders()
        {
            string[] lines = WebServerFile(1);
            Assert.Equal("CYLADEX WEBSRV V100", lines[0]);
            // The header ">>>101:5" is followed by five room names, the first of them None.
            int rooms = Array.IndexOf(lines, ">>>101:5");
            Assert.Equal(new[] { "None", "Kitchen", "Living room", "Bedroom", "Garden" }, lines.Skip(rooms + 1).Take(5));
            // Relays are listed by load from 0, so relay 11 is the twelfth name.
            int relays = Array.IndexOf(lines, ">>>1:12");
            Assert.Equal("Hall lamp", lines[relays + 12]);
            int sensors = Array.IndexOf(lines, ">>>20:1");
            // A sensor record holds the sensor's first four constructor numbers followed by its
            // name.
            Assert.Equal("2,0,5,9,Hall sensor", lines[sensors + 1]);
        }

        [Fact]
        public void TheWebServerFileHasASensorRecordForEachZoneItsHeaderCounts()
        {
            string[] lines = WebServerFile(2);
            // With the only sensor in zone 2, the header counts 2, so the empty zone 1 still gets
            // a record.
            int sensors = Array.IndexOf(lines, ">>>20:2");
            Assert.Equal(new[] { "0,0,0,0,", "2,0,5,9,Hall sensor" }, lines.Skip(sensors + 1).Take(2));
            // The next header follows directly after the two records, so the count matches the
            // records written.
            Assert.StartsWith(">>>31:", lines[sensors + 3]);
        }

        [Fact]
        public void TheHierarchicListShowsAFunctionUnderTheOutputItSwitches()
        {
            using (FormMain form = MainWindowWithInstallation())
            {
                // The function switches the same pair (1, 11) that names the relay, so it belongs
                // under that relay.
                form.tabel.timedfncs.Add(1, new TimedFnc("Stairs", new FncSet(1, 11)));
                ToolStripButton button = Field<ToolStripButton>(form, "HierarchicList");
                // The button is checked before its click handler runs, because the handler builds
                // the hierarchic list when it sees the button checked.
                button.Checked = true;
                Call(form, "HierarchicList_Click", button, EventArgs.Empty);

                TreeNode relay = Field<TreeView>(form, "trvList").Nodes[0].Nodes[0];
                Assert.StartsWith("REL ", relay.Text);
                Assert.Contains("Hall lamp", relay.Text);
                TreeNode function = Assert.Single(relay.Nodes.Cast<TreeNode>());
                Assert.StartsWith("TMD ", function.Text);
                Assert.Contains("Stairs", function.Text);
                // The tag pairs a number with the function's key 1 as it was added.
                Assert.Equal(new[] { 5, 1 }, (int[])function.Tag);
            }
        }

        [Fact]
        public void EachSearchOfTheHierarchicListWarnsOnceOfItsLoops()
        {
            using (FormMain form = MainWindowWithInstallation())
            {
                // Three if-else functions switch relay 11 and, when false, themselves.
                for (int i = 1; i <= 3; i++)
                    form.tabel.ifelsefncs.Add(i, new IfElseFnc("Loop " + i, new FncSet(0, 0), new FncSet(1, 11), new FncSet(4, i)));
                // The relay's search, as the hierarchic list makes it, each time warns once.
                TreeNode relay = new TreeNode("Relays").Nodes.Add("Hall lamp");
                // Three functions loop, yet each search shows a single warning, and a second
                // search warns again rather than staying silent.
                Assert.Single(AnswerDialogs(() => Call(form, "ZoekFunctie", 1, 11, 0, relay)));
                Assert.Single(AnswerDialogs(() => Call(form, "ZoekFunctie", 1, 11, 0, relay)));
            }
        }

        [Fact]
        public void TheIconLibraryIsSetUpWhileTheMainWindowIsMade()
        {
            using (FormMain form = new FormMain())
            {
                // As the window is made, before the icon thread has read the library.
                Assert.Equal(View.Tile, Field<ListView>(form, "lsvGuiIcons").View);
                // The icon thread is joined before the click so that the library has been read
                // when the category changes.
                Field<System.Threading.Thread>(form, "GuiThread").Join();
                Click(Field<Button>(form, "btnRight"));
                Assert.Equal(1, Field<int>(form, "mIconCategory"));
            }
        }

        [Fact]
        public void TheCardModuleIsOfferedOnlyWhileTheProjectHasACardReader()
        {
            using (FormMain form = MainWindowWithInstallation())
            {
                ToolStripButton cards = Field<ToolStripButton>(form, "tsbCardsoft");
                // The option is set again after each change, because the button does not follow
                // the tables on its own.
                Call(form, "SetTimeSoftOptions");
                Assert.False(cards.Available);

                // Adding this input interface is what makes the card button available.
                form.tabel.iinterfaces.Add(10, new IInterface("Front door", 25));
                Call(form, "SetTimeSoftOptions");
                Assert.True(cards.Available);
            }
        }
    }
}
