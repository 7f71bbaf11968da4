/*
 * Drives the main window's clock module through its own handlers and controls, reached by
 * reflection through Reach. ClockModule builds a MICROS project with a named relay 11 and stores
 * the given clocks under keys 0, 1 and so on. It then opens the module by calling
 * tsbTimesoft_Click, so the tree and the week view exist before a test clicks a button, fills in
 * the dialog or imports a file. TreeTexts reads each root node as its Tag followed by its text, in
 * tree order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Belvevik;
using ELTANEX;
using Xunit;
using static BELVEVIK.Tests.Reach;

namespace BELVEVIK.Tests
{
    public class TimesoftTests
    {
        // A new MICROS project whose relay 11 has a name, so a clock can switch it, shown in the
        // clock module.
        private static FormMain ClockModule(params Clock[] clocks)
        {
            FormMain main = new FormMain();
            main.tabel = new Tables(TelBase.MICROS);
            main.tabel.InitTabel();
            // Output 1, slot 2 is relay 11, the target of every FncSet(1, 11, …) used below.
            main.tabel.ointerfaces[1].GetOutput(2).SetName("Hall lamp");
            for (int i = 0; i < clocks.Length; i++)
                main.tabel.clocks.Add(i, clocks[i]);
            Call(main, "tsbTimesoft_Click", main, EventArgs.Empty);
            return main;
        }

        private static List<string> TreeTexts(FormMain main)
        {
            List<string> texts = new List<string>();
            foreach (TreeNode node in Field<TreeView>(main, "trvClocks").Nodes)
                texts.Add(node.Tag + " " + node.Text);
            return texts;
        }

        [Fact]
        public void AClockOnWorkdaysAt7IsInTheFiveWorkdayColumnsOfAWeekOnly()
        {
            // The clock starts ten days before today, so the week view shows its repeats rather
            // than its first run.
            FormMain main = ClockModule(new Clock(DateTime.Today.AddDays(-10).AddHours(7), new FncSet(1, 11, 0, 255f), 1, 6, 0));
            Click(Field<Button>(main, "btnNextWeek"));
            // DrawnClocks holds one list per day column, keyed by clock key. Clock 0 must be in
            // the first five columns only.
            SortedList<int, Panel>[] week = Field<SortedList<int, Panel>[]>(main, "DrawnClocks");
            for (int day = 0; day < 7; day++)
                Assert.Equal(day < 5, week[day].ContainsKey(0));
            Assert.Equal(new[] { "0 07:00 on workdays" }, TreeTexts(main));
        }

        [Fact]
        public void AClockMadeInTheClockDialogIsInTheProjectAndTheTree()
        {
            FormMain main = ClockModule(new Clock(DateTime.Today.AddHours(7), new FncSet(1, 11, 0, 255f), 1, 6, 0));
            // A new clock from this dialog goes to the next key, 1, because key 0 is already
            // taken.
            FormClock frmClock = new FormClock(-1, 0, main);
            Field<DateTimePicker>(frmClock, "dtpTime").Value = DateTime.Today.AddHours(6).AddMinutes(30);
            // Repeat index 3 becomes repInterval 3. With a count of 2, the tree reads "every 2
            // days".
            Field<ComboBox>(frmClock, "cmbRepeat").SelectedIndex = 3;
            Field<NumericUpDown>(frmClock, "nudCount").Value = 2;
            Field<FncSelector>(frmClock, "fncSelector1").setFncSet(new FncSet(1, 11, 0, 255f));
            Click(Field<Button>(frmClock, "btnOK"));
            Clock clock = main.tabel.clocks[1];
            Assert.Equal(new[] { 3, 2, 0, 1, 11 }, new[] { clock.repInterval, clock.repCount, clock.mLijst, clock.mOutput.GetFnc(), clock.mOutput.GetLd() });
            // Adding a clock marks the project as unsaved.
            Assert.False(main.Saved);
            // Days come before workdays in IsLaterClock's order.
            Assert.Equal(new[] { "1 06:30 every 2 days", "0 07:00 on workdays" }, TreeTexts(main));
        }

        [Fact]
        public void AVersion2ClockFileAddsItsClocksUnderTheNextFreeKeys()
        {
            FormMain main = ClockModule(new Clock(DateTime.Today.AddHours(7), new FncSet(1, 11, 0, 255f), 1, 6, 0));
            string file = Path.GetTempFileName();
            using (BinaryWriter writer = new BinaryWriter(File.Create(file)))
            {
                // The header is followed by 100 records of 20 bytes each: 8 bytes, five 16-bit
                // words and 2 spare bytes.
                writer.Write(new byte[] { 84, 68, 83, 2, 3 });
                for (int i = 0; i < 100; i++)
                {
                    // minute, hour, day, month, year, list, interval, count; then fnc, opt, ld,
                    // level, delay as 16-bit words and two spare bytes. Empty records switch nothing.
                    if (i == 4)
                        writer.Write(new byte[] { 15, 22, 5, 1, 26, 0, 3, 1 });
                    else
                        writer.Write(new byte[8]);
                    foreach (short word in i == 4 ? new short[] { 1, 0, 11, 255, 0 } : new short[5])
                        writer.Write(word);
                    writer.Write(new byte[2]);
                }
                writer.Write(new byte[] { 84, 68, 83 });
            }
            Call(main, "ImportClocks", file);
            File.Delete(file);
            // The 99 empty records add nothing. The one filled record lands under key 1, the first
            // free key after clock 0.
            Assert.Equal(2, main.tabel.clocks.Count);
            Assert.Equal(new[] { 1, 11, 3, 1 }, new[] { main.tabel.clocks[1].mOutput.GetFnc(), main.tabel.clocks[1].mOutput.GetLd(), main.tabel.clocks[1].repInterval, main.tabel.clocks[1].repCount });
            Assert.Equal(new[] { "1 22:15 every 1 days", "0 07:00 on workdays" }, TreeTexts(main));
        }
    }
}
