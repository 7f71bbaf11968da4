using System;
using System.Reflection;
using System.Windows.Forms;
using Belvevik;
using ELTANEX;
using Microsoft.Win32;
using Xunit;

namespace BELVEVIK.Tests
{
    public class OptionsTests
    {
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Raises a control's event the way the user's action does.</summary>
        private static void Raise(Control control, string onEvent)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static void Click(Button button)
        {
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        /// <summary>Answers the next modal message box with the given button and returns its text.</summary>
        private static Func<string> Answer(DialogResult result)
        {
            string text = null;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal)
                    {
                        timer.Stop();
                        foreach (Control c in f.Controls)
                            text += c.Text;
                        f.DialogResult = result;
                        break;
                    }
                }
            };
            timer.Start();
            return () => text;
        }

        private static FormMain NewMain()
        {
            FormMain main = new FormMain();
            main.tabel = new Tables(3);
            main.Glb.UserString = "";
            main.Glb.UserCode = "";
            return main;
        }

        private static void KeepRegistry(Action test)
        {
            bool existed = Registry.LocalMachine.OpenSubKey(@"Software\CYLADEX\BELVEVIK") != null;
            ClsGlb saved = new ClsGlb();
            try
            {
                test();
            }
            finally
            {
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
                FormMain main = NewMain();
                main.Glb.sortorder = 0;
                FormOption options = new FormOption(main);
                Field<RadioButton>(options, "rdbSortByRoom").Checked = true;
                DomainUpDown dudTemp = Field<DomainUpDown>(options, "dudTemp");
                dudTemp.Text = 7.5f.ToString();
                Raise(dudTemp, "OnLeave");
                Field<IntervalPicker.IntervalPicker>(options, "intervalPicker1").SetInterval(90);
                Click(Field<Button>(options, "btnOK"));

                Assert.Equal(1, main.Glb.sortorder);
                Assert.Equal(1, new ClsGlb().sortorder);
                Assert.Equal(7.5f, main.tabel.glbVar.getAnalogDeltaVal());
                Assert.Equal(90, main.tabel.glbVar.service.GetNoActionDla());
                Assert.False(main.Saved);
            });
        }

        [Fact]
        public void CancelDropsTheChanges()
        {
            FormMain main = NewMain();
            ClsGlb glb = main.Glb;
            GlbVar glbVar = main.tabel.glbVar;
            FormOption options = new FormOption(main);
            TextBox txbName0 = Field<TextBox>(options, "txbName0");
            txbName0.Text = "Someone else";
            Raise(txbName0, "OnLeave");
            Click(Field<Button>(options, "btnCancel"));

            Assert.Same(glb, main.Glb);
            Assert.Same(glbVar, main.tabel.glbVar);
            Assert.True(main.Saved);
        }

        [Fact]
        public void LicenceStringWithWrongUserCodeIsRefused()
        {
            FormMain main = NewMain();
            ClsGlb glb = main.Glb;
            FormOption options = new FormOption(main);
            TextBox txbString = Field<TextBox>(options, "txbString");
            txbString.Text = "ACH";
            Raise(txbString, "OnLeave");
            TextBox txbUserCode = Field<TextBox>(options, "txbUserCode");
            txbUserCode.Text = "00-00-00-00-00-00";
            Raise(txbUserCode, "OnLeave");
            Func<string> shown = Answer(DialogResult.OK);
            Click(Field<Button>(options, "btnOK"));

            Assert.Contains(new System.Resources.ResourceManager("BELVEVIK.NET.Resources.OptionForm", typeof(FormMain).Assembly).GetString("WRONG_LICENCE"), shown());
            Assert.Same(glb, main.Glb);
            Assert.Equal("", main.Glb.UserString);
            Assert.False(options.IsDisposed);
        }

        [Fact]
        public void TvDialogStoresChangedNamesAndFrequencies()
        {
            FormMain main = NewMain();
            FormTV tv = new FormTV(new FormOption(main));
            DataGridView dgvTV = Field<DataGridView>(tv, "dgvTV");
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

        [Fact]
        public void IntervalPickerKeepsMinutesAndWordsThem()
        {
            IntervalPicker.IntervalPicker picker = new IntervalPicker.IntervalPicker();
            picker.SetInterval(90);
            Assert.Equal(90, picker.GetInterval());
            Assert.Equal("1 h 30 min", picker.GetIntervalString());
        }
    }
}
