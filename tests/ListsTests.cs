/*
 * Drives FormList and its dialogs on a fresh installation from NewMain. Dialog controls are set
 * through their private fields and combo texts, the OK handlers run by reflection, and the tests
 * check what lands in the tables, the list rows and the Saved flag. The cases cover the addresses
 * and output blocks given to new and copied modules, input buttons and two-address kinds, sensor
 * zones, Cancel, Enter on the last row, and copied functions being independent.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Belvevik;
using ELTANEX;
using Xunit;
using static BELVEVIK.Tests.Reach;

namespace BELVEVIK.Tests
{
    // The lists and their dialogs as FormList opens them: the dialog's controls are set as the
    // user sets them, then its OK handler runs.
    public class ListsTests
    {
        /// <summary>
        /// These are the list codes handed to FormList to pick the list it shows.
        /// </summary>
        private const int LIST_ROOM = 101, LIST_INTERFACE = 203, LIST_OUTPUT = 204, LIST_FUNCTION = 206;
        /// <summary>
        /// These are the zone kinds handed to the input and output dialogs.
        /// </summary>
        private const int ZONE_GENERAL = 1, ZONE_ANALOG = 2, OZONE_RELAY = 11, OZONE_DIMMER = 13;

        // A new MICROS installation: inputs 0-5, outputs 0-2 with blocks 0-2, rooms 0-4.
        private static FormMain NewMain()
        {
            FormMain main = new FormMain();
            main.Glb.mComPort = false;
            main.Glb.IpAddress = IPAddress.Loopback;
            main.tabel = new Tables(TelBase.MICROS);
            main.tabel.InitTabel();
            // Saved starts true, so each test can see whether its action clears it.
            main.Saved = true;
            return main;
        }

        private static void Run(object form, string handler)
        {
            // The handler gets a null sender and EventArgs.Empty.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static void Choose(object form, string combo, string text)
        {
            ComboBox cmb = Field<ComboBox>(form, combo);
            // IndexOf gives -1 for text that is not in the list, and SelectedIndex -1 only clears
            // the selection, so a misspelt choice shows up only in a later assertion.
            cmb.SelectedIndex = cmb.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(text);
        }

        private static string[] ListNames(FormList list)
        {
            // Each row of the grid is read through its "name" cell.
            return Field<DataGridView>(list, "dtgList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name"].Value.ToString()).ToArray();
        }

        [Fact]
        public void ARelayModuleMadeInItsDialogHoldsItsOutputsAndShowsInTheOutputList()
        {
            FormMain main = NewMain();
            FormList list = new FormList(main, LIST_OUTPUT);
            FormOutputDef dlg = new FormOutputDef(OZONE_RELAY, -1, list);
            Field<TextBox>(dlg, "txbName").Text = "Hall relays";
            Field<TextBox>(dlg, "txbOutName").Text = "Hall lamp";
            Choose(dlg, "cmbRoom", "Kitchen");
            Choose(dlg, "cmbIcon", "Light");
            // Moving to output 1 leaves "Hall lamp" on output 0; the name and the 500 pulse below
            // go to output 1.
            dlg.SetActiveButton(1);
            Field<TextBox>(dlg, "txbOutName").Text = "Porch";
            Field<NumericUpDown>(dlg, "nudPulse").Value = 500;
            Run(dlg, "btnOK_Click");

            // The first free address and the first block above the MICROS's own outputs.
            OInterface module = main.tabel.ointerfaces[3];
            // Kitchen is stored as room 1 and the Light icon as 2.
            Assert.Equal(new object[] { "Hall relays", 111, 3, "Hall lamp", 1, 2, "Porch", 500 },
                new object[] { module.GetName(), module.GetKind(), module.GetLatch(), module.GetOutput(0).GetName(), module.GetOutput(0).GetRoom(),
                    module.GetOutput(0).GetIcon(), module.GetOutput(1).GetName(), module.GetOutput(1).GetPulseTime() });
            // Relay 25 is the first output of block 3.
            Assert.Equal("Hall lamp", main.tabel.GetName(1, 25));
            // The list is refreshed by OK and shows the new module.
            Assert.Contains("Hall relays", ListNames(list));
            Assert.False(main.Saved);
        }

        [Fact]
        public void CopyingAnOutputModulePutsTheCopyOnTheNextFreeAddressAndBlock()
        {
            FormMain main = NewMain();
            FormList list = new FormList(main, LIST_OUTPUT);
            FormOutputDef relays = new FormOutputDef(OZONE_RELAY, -1, list);
            Field<TextBox>(relays, "txbOutName").Text = "Hall lamp";
            Run(relays, "btnOK_Click");
            // The relay module lands at key 3 and the dimmer module at key 4.
            Run(new FormOutputDef(OZONE_DIMMER, -1, list), "btnOK_Click");
            // The grid is filled at key 3, the relay module, which is the one the copy below
            // duplicates, as its "Hall lamp" output shows.
            FillDataGrid(list, 3);

            Run(list, "btnCopie_Click");

            // The copy takes key 5, the next free one after the dimmer.
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, main.tabel.ointerfaces.Keys);
            Assert.Equal("Hall lamp", main.tabel.ointerfaces[5].GetOutput(0).GetName());
            // The copy has its own output object, so renaming one output will not rename the
            // other.
            Assert.NotSame(main.tabel.ointerfaces[3].GetOutput(0), main.tabel.ointerfaces[5].GetOutput(0));
            // Blocks 0-3 hold the MICROS's outputs and the module copied.
            Assert.Equal(4, main.tabel.ointerfaces[5].GetLatch());
            // On the combo's second list both outputs named "Hall lamp" are shown, the original's
            // and the copy's.
            Field<ComboBox>(list, "m_cmbList").SelectedIndex = 1;
            Assert.Equal(2, ListNames(list).Count(n => n == "Hall lamp"));
        }

        [Fact]
        public void AnInputInterfaceKeepsTheShortPressFunctionOfItsButton()
        {
            FormMain main = NewMain();
            FormList list = new FormList(main, LIST_INTERFACE);
            FormInputDef dlg = new FormInputDef(ZONE_GENERAL, -1, list);
            Field<TextBox>(dlg, "txbName").Text = "Keypad";
            // Button 2's comment and short function are set while it is active; switching back to
            // button 0 before OK must not lose them.
            dlg.SetActiveButton(2);
            Field<TextBox>(dlg, "txbComment").Text = "Hall";
            Field<FncSelector>(dlg, "fncShort").setFncSet(new FncSet(1, 25, 0, 255));
            dlg.SetActiveButton(0);
            Run(dlg, "btnOK_Click");

            // The new interface takes key 6, the first free one after inputs 0-5.
            InputSwitch button = main.tabel.iinterfaces[6].getSw(2);
            Assert.Equal(new object[] { "Keypad", "Hall", 1, 25 },
                new object[] { main.tabel.iinterfaces[6].GetName(), button.GetComment(), button.getSFncSet().GetFnc(), button.getSFncSet().GetLd() });
            Assert.Contains("Keypad", ListNames(list));
        }

        [Fact]
        public void CancellingAnInputInterfaceLeavesItsButtonsAsTheyWere()
        {
            FormMain main = NewMain();
            // This opens existing interface 1 in the group that GetListGroup(17) gives.
            FormInputDef dlg = new FormInputDef(Belvevik.Belvevik.GetListGroup(17), 1, new FormList(main, LIST_INTERFACE));
            Field<TextBox>(dlg, "txbComment").Text = "Changed";
            dlg.SetActiveButton(1);
            // The dialog is disposed without OK.
            dlg.Dispose();

            Assert.Equal("", main.tabel.iinterfaces[1].getSw(0).GetComment());
            Assert.True(main.Saved);
        }

        [Fact]
        public void ATwoAddressKindTakesTwoFreeAddressesForBothHalves()
        {
            FormMain main = NewMain();
            // Address 7 is taken by interface "Taken".
            main.tabel.iinterfaces.Add(7, new IInterface("Taken", 2));
            FormInputDef dlg = new FormInputDef(ZONE_GENERAL, -1, new FormList(main, LIST_INTERFACE));
            Choose(dlg, "cmbKind", "D16");
            Field<TextBox>(dlg, "txbName").Text = "Dimmer keys";
            // Address 6 is free but 7 is not.
            Assert.Equal("8", Field<ComboBox>(dlg, "cmbAddress").Text);
            Run(dlg, "btnOK_Click");

            // The two halves of the D16 take addresses 8 and 9 with kinds 30 and 31, and address 6
            // stays free.
            Assert.Equal(new[] { 30, 31 }, new[] { main.tabel.iinterfaces[8].getKind(), main.tabel.iinterfaces[9].getKind() });
            Assert.False(main.tabel.iinterfaces.ContainsKey(6));
        }

        [Fact]
        public void AnAnalogInputTakesANewSensorZoneAndGivesItBackWithoutOne()
        {
            FormMain main = NewMain();
            FormList list = new FormList(main, LIST_INTERFACE);
            FormInputDef dlg = new FormInputDef(ZONE_ANALOG, -1, list);
            Field<TextBox>(dlg, "txbName").Text = "Temperatures";
            Run(dlg, "btnOK_Click");
            Assert.Equal("Temperatures", main.tabel.sensors[1].GetName());
            // Switch 0's short function 20 with load 1 points at the new sensor zone.
            Assert.Equal(new[] { 20, 1 }, new[] { main.tabel.iinterfaces[6].getSw(0).getSFnc(), main.tabel.iinterfaces[6].getSw(0).getSFncSet().GetLd() });

            dlg = new FormInputDef(ZONE_ANALOG, 6, list);
            // With "No sensor" chosen, the zone is removed from sensors and the switch's short
            // function goes back to 0.
            Choose(dlg, "cmbZone", "No sensor");
            Run(dlg, "btnOK_Click");

            Assert.Empty(main.tabel.sensors);
            Assert.Equal(0, main.tabel.iinterfaces[6].getSw(0).getSFnc());
        }

        [Fact]
        public void TheHierarchicListsDialogStoresTheButtonItOpensOn()
        {
            FormMain main = NewMain();
            // This constructor takes the interface number and the main form, without a list.
            FormInputDef dlg = new FormInputDef(2, main);
            dlg.SetActiveButton(4);
            Field<TextBox>(dlg, "txbComment").Text = "Garage";
            Run(dlg, "btnOK_Click");

            Assert.Equal("Garage", main.tabel.iinterfaces[2].getSw(4).GetComment());
            Assert.False(main.Saved);
        }

        private static void FillDataGrid(FormList list, int key)
        {
            // The parameter types pick the int overload of FillDataGrid.
            typeof(FormList).GetMethod("FillDataGrid", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(int) }, null).Invoke(list, new object[] { key });
        }

        // Closes the next modal dialog and gives the text of its name box.
        private static Func<string> CloseDialog()
        {
            // name is filled by the tick and read through the returned function once the dialog
            // has closed.
            string name = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal)
                    {
                        // The timer stops at the first modal form, so only one dialog is closed.
                        timer.Stop();
                        name = Field<TextBox>(f, "txbName").Text;
                        f.Close();
                        break;
                    }
            };
            timer.Start();
            return () => name;
        }

        [Fact]
        public void EnterOnTheLastRowEditsThatRow()
        {
            FormMain main = NewMain();
            FormList list = new FormList(main, LIST_ROOM);
            FillDataGrid(list, 4);
            DataGridView dtgList = Field<DataGridView>(list, "dtgList");
            // The current cell is put on the fourth row of the grid.
            dtgList.CurrentCell = dtgList.Rows[3].Cells[0];
            Func<string> edited = CloseDialog();
            // Enter is sent both as a key-down and as a key-press. On a DataGridView, Enter
            // normally moves down, so opening the edit dialog for this row is what is tested.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dtgList, new object[] { new KeyEventArgs(Keys.Enter) });
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dtgList, new object[] { new KeyPressEventArgs('\r') });

            // edited() is read after the key handlers return, by which time the timer has closed
            // the dialog.
            Assert.Equal("Garden", edited());
        }

        [Fact]
        public void ACopiedFunctionIsEditedApartAndListsShowTheirRoomsAfterFlags()
        {
            FormMain main = NewMain();
            main.tabel.localmoods.Add(0, new LocalMood(new FncSet[10], 1, 0, 0, "Dinner"));
            FormList list = new FormList(main, LIST_FUNCTION);
            FillDataGrid(list, 0);
            // The copy of mood 0 lands at key 1; renaming it leaves the original's name as it was.
            Run(list, "btnCopie_Click");
            main.tabel.localmoods[1].SetName("Supper");
            Assert.Equal("Dinner", main.tabel.localmoods[0].GetName());

            // Without a Servus the flags have no room column; local moods have one again.
            ComboBox m_cmbList = Field<ComboBox>(list, "m_cmbList");
            // Showing list 11 first hides the room column, so list 3 has to bring it back.
            m_cmbList.SelectedIndex = 11;
            m_cmbList.SelectedIndex = 3;
            Assert.True(Field<DataGridView>(list, "dtgList").Columns["room"].Visible);
        }

        [Fact]
        public void ARoomIsMadeOnTheFreeNumberAndRenamed()
        {
            FormMain main = NewMain();
            FormList list = new FormList(main, LIST_ROOM);
            // Key -1 makes a new room, which goes to 5, the first free number after rooms 0-4.
            FormRoom dlg = new FormRoom(list, -1);
            Field<TextBox>(dlg, "txbName").Text = "Office";
            Run(dlg, "btnOK_Click");
            Assert.Equal("Office", main.tabel.rooms[5].GetName());

            dlg = new FormRoom(list, 5);
            Assert.Equal("Office", Field<TextBox>(dlg, "txbName").Text);
            Field<TextBox>(dlg, "txbName").Text = "Study";
            Choose(dlg, "cmbIcon", "Light");
            Run(dlg, "btnOK_Click");

            // The Light icon is stored as 2, and renaming does not add a room, so there are still
            // 6.
            Assert.Equal(new object[] { "Study", 2, 6 }, new object[] { main.tabel.rooms[5].GetName(), main.tabel.rooms[5].GetIconNr(), main.tabel.rooms.Count });
            Assert.Contains("Study", ListNames(list));
        }
    }
}
