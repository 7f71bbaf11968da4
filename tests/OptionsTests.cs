/*
 * These tests drive the options dialog, the TV dialog and the interval picker through controls
 * fetched by field name. User actions are imitated by invoking Control's protected On* methods,
 * and message boxes are answered from a timer. Tests whose OK writes settings to the registry run
 * inside KeepRegistry, which puts the BELVEVIK key and the static sort order back afterwards. Each
 * test builds a fresh MICROS main window through NewMain, so project state starts from InitTabel.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Belvevik;
using ELTANEX;
using Microsoft.Win32;
using Xunit;
using static BELVEVIK.Tests.Reach;

namespace BELVEVIK.Tests
{
    public class OptionsTests
    {
        /// <summary>Raises a control's event the way the user's action does.</summary>
        private static void Raise(Control control, string onEvent)
        {
            // The On* methods are protected on Control and are reached only through reflection.
            // Because they are virtual, the call also runs a derived control's override and raises
            // the event to its handlers.
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Answers the next modal message box with the given button; tells whether one came.</summary>
        private static Func<bool> Answer(DialogResult result)
        {
            bool shown = false;
            Timer timer = new Timer();
            timer.Interval = 100;
            // Ticks run only while a message loop pumps, which here means inside a modal dialog
            // opened by the next call.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal)
                    {
                        // The timer stops at the first modal form it finds, so only that one box
                        // is answered.
                        timer.Stop();
                        shown = true;
                        f.DialogResult = result;
                        break;
                    }
                }
            };
            timer.Start();
            // The caller reads this flag after the action, to learn whether a box was shown at
            // all.
            return () => shown;
        }

        private static FormMain NewMain()
        {
            FormMain main = new FormMain();
            // The version and system are fixed here so that the dialog opens on a known MICROS
            // 2.80 state.
            Belvevik.Belvevik.Version = 80;
            main.tabel = new Tables(TelBase.MICROS);
            main.tabel.InitTabel();
            main.TDSSystem = TelBase.MICROS;
            // An empty user string and user code make every licence check start blank.
            main.Glb.UserString = "";
            main.Glb.UserCode = "";
            return main;
        }

        private static void KeepRegistry(Action test)
        {
            // Whether the key existed decides whether the finally block restores the key or
            // deletes it.
            bool existed = Registry.LocalMachine.OpenSubKey(@"Software\CYLADEX\BELVEVIK") != null;
            // A new ClsGlb takes the settings as they stand now, and writing it back restores
            // them. The tests also read settings fresh this way, as new ClsGlb().
            ClsGlb saved = new ClsGlb();
            int sortOrder = Belvevik.Belvevik.SortOrder;
            try
            {
                test();
            }
            finally
            {
                Belvevik.Belvevik.SortOrder = sortOrder;
                if (existed)
                    saved.WriteRegistry();
                else
                    Registry.LocalMachine.DeleteSubKeyTree(@"Software\CYLADEX\BELVEVIK", false);
            }
        }

        [Fact]
        public void OkCommitsChangedSettingsToGlbRegistryAndProject()
        {
            KeepRegistry(() =>
            {
                using (FormMain main = NewMain())
                {
                    // Sort order starts at 0, so the room radio button must change it to 1.
                    main.Glb.sortorder = 0;
                    // With delta 0 the field shows "0.0" and selects nothing, so the typed
                    // text goes through RecalDud's parse.
                    main.tabel.glbVar.SetDeltaTemp(0);
                    FormOption options = new FormOption(main);
                    Field<RadioButton>(options, "rdbSortByRoom").Checked = true;
                    DomainUpDown dudDelta = Field<DomainUpDown>(options, "dudDelta");
                    // The text is set and then Leave is raised, as typing and tabbing out would
                    // do, so the value of 4.5 reaches the tables.
                    dudDelta.Text = new DudObject(4.5f, 1).ToString();
                    Raise(dudDelta, "OnLeave");
                    Field<IntervalPicker.IntervalPicker>(options, "intervalPicker1").SetInterval(90);
                    Click(Field<Button>(options, "btnOK"));

                    Assert.Equal(1, main.Glb.sortorder);
                    // A fresh ClsGlb shows that OK wrote the sort order to the registry as well.
                    Assert.Equal(1, new ClsGlb().sortorder);
                    Assert.Equal(4.5f, main.tabel.glbVar.getDeltaTempVal());
                    Assert.Equal(90, main.tabel.glbVar.service.GetNoActionDla());
                    // Changing project values marks the project unsaved.
                    Assert.False(main.Saved);
                }
            });
        }

        [Fact]
        public void CancelDropsTheChanges()
        {
            using (FormMain main = NewMain())
            {
                ClsGlb glb = main.Glb;
                GlbVar glbVar = main.tabel.glbVar;
                FormOption options = new FormOption(main);
                TextBox txbName0 = Field<TextBox>(options, "txbName0");
                txbName0.Text = "Someone else";
                Raise(txbName0, "OnLeave");
                Click(Field<Button>(options, "btnCancel"));

                // After Cancel the window still holds the same settings objects and the project
                // stays saved.
                Assert.Same(glb, main.Glb);
                Assert.Same(glbVar, main.tabel.glbVar);
                Assert.True(main.Saved);
            }
        }

        [Fact]
        public void LicenceStringWithWrongUserCodeIsRefused()
        {
            using (FormMain main = NewMain())
            {
                ClsGlb glb = main.Glb;
                FormOption options = new FormOption(main);
                TextBox txbString = Field<TextBox>(options, "txbString");
                txbString.Text = "ACH";
                Raise(txbString, "OnLeave");
                TextBox txbUserCode = Field<TextBox>(options, "txbUserCode");
                // This user code does not match the licence string, so OK shows a message instead
                // of closing.
                txbUserCode.Text = "00-00-00-00-00-00";
                Raise(txbUserCode, "OnLeave");
                Func<bool> shown = Answer(DialogResult.OK);
                Click(Field<Button>(options, "btnOK"));

                Assert.True(shown());
                Assert.Same(glb, main.Glb);
                Assert.Equal("", main.Glb.UserString);
                // The dialog stays open after the refusal so that the user can correct the entry.
                Assert.False(options.IsDisposed);
            }
        }

        [Fact]
        public void ConversionTo280IsKeptOnOk()
        {
            KeepRegistry(() =>
            {
                using (FormMain main = NewMain())
                {
                    // Starting at version 75, the radio button leads to a question that is
                    // answered Yes, and OK then leaves the version at 80.
                    Belvevik.Belvevik.Version = 75;
                    FormOption options = new FormOption(main);
                    Func<bool> asked = Answer(DialogResult.Yes);
                    Field<RadioButton>(options, "rdbV276").Checked = true;
                    Click(Field<Button>(options, "btnOK"));

                    Assert.True(asked());
                    Assert.Equal(80, Belvevik.Belvevik.Version);
                }
            });
        }

        [Fact]
        public void TvDialogStoresChangedNamesAndFrequencies()
        {
            using (FormMain main = NewMain())
            {
                FormTV tv = new FormTV(new FormOption(main));
                DataGridView dgvTV = Field<DataGridView>(tv, "dgvTV");
                // Row 2 of the grid maps to TV 2, and the camera's fourth column to its dtmfdoor
                // entry.
                dgvTV.Rows[2].Cells[1].Value = "Kitchen";
                dgvTV.Rows[2].Cells[2].Value = 471;
                DataGridView dgvCamera = Field<DataGridView>(tv, "dgvCamera");
                dgvCamera.Rows[0].Cells[3].Value = "12";
                Click(Field<Button>(tv, "btnOK"));

                Assert.Equal("Kitchen", main.tabel.tvs.GetName(2));
                Assert.Equal(471, main.tabel.tvs.frequentie[2]);
                Assert.Equal("12", main.tabel.cameras.dtmfdoor[0]);
                Assert.False(main.Saved);
            }
        }

        [Fact]
        public void TogglingAutoModeKeepsTheSensorLists()
        {
            using (FormMain main = NewMain())
            {
                // The heating value selects item 2 of the heating combo box.
                main.tabel.glbVar.verwarming = 2;
                FormOption options = new FormOption(main);
                CheckBox chbAutoModus = Field<CheckBox>(options, "chbAutoModus");
                ComboBox cmbHeating = Field<ComboBox>(options, "cmbHeating");
                DomainUpDown dudDelta = Field<DomainUpDown>(options, "dudDelta");
                chbAutoModus.Checked = !chbAutoModus.Checked;
                // Toggling twice returns the check box to where it started, so the lists must come
                // out with the same counts and selection they had.
                chbAutoModus.Checked = !chbAutoModus.Checked;

                Assert.Equal(new[] { 5, 2, 17 }, new[] { cmbHeating.Items.Count, cmbHeating.SelectedIndex, dudDelta.Items.Count });
            }
        }

        [Fact]
        public void GoingBackToMicrosKeepsMicrosInTheSettings()
        {
            KeepRegistry(() =>
            {
                using (FormMain main = NewMain())
                {
                    FormOption options = new FormOption(main);
                    Field<RadioButton>(options, "rdbProject").Checked = true;
                    // Passing through the project option and back must not leave that option
                    // behind in the window, the settings or the registry, and all three end as 3.
                    Field<RadioButton>(options, "rdbMicros").Checked = true;
                    Click(Field<Button>(options, "btnOK"));

                    Assert.Equal(new[] { 3, 3, 3 }, new[] { main.TDSSystem, main.Glb.System, new ClsGlb().System });
                }
            });
        }

        [Fact]
        public void IntervalPickerKeepsMinutesAndWordsThem()
        {
            IntervalPicker.IntervalPicker picker = new IntervalPicker.IntervalPicker();
            picker.SetInterval(90);
            Assert.Equal(90, picker.GetInterval());
            // 90 minutes is one hour and 30 minutes, so the text reads "1 h 30 min".
            Assert.Equal("1 h 30 min", picker.GetIntervalString());
        }
    }
}
