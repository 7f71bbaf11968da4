/*
 * Drives FncSelector the way a dialog does: the parent function first, then the tables, then the
 * function set. It reads the selector back through its combo boxes by control name and through
 * GetFncSet. The Installation helper gives it named relays, a dimmer module and two moods to list.
 * The tests cover how the function, load and level combos are filled, which levels the parent
 * function and the mood toggle allow, how picking a load or function rewrites the set, and the
 * Changed event.
 */
using System.Linq;
using System.Windows.Forms;
using ELTANEX;
using Xunit;

namespace BELVEVIK.Tests
{
    public class FncSelectorTests
    {
        // A MICROS with relays 11 and 12 on its second fixed output, dimmers 2 and 3 on a dimmer
        // module at latch 0, a local mood 0 and a general mood 2.
        private static Tables Installation(int moodToggle)
        {
            // InitTabel fills the base installation before the names and extra objects are added
            // on top.
            Tables tabel = new Tables(TelBase.MICROS);
            tabel.InitTabel();
            tabel.ointerfaces[1].GetOutput(2).SetName("Hall lamp");
            tabel.ointerfaces[1].GetOutput(3).SetName("Porch");
            // Adding the module at key 3 with kind 114 and latch 0 makes its outputs 1 and 2
            // appear as dimmer loads 2 and 3. The first test expects output 1, "Table", at load 2.
            tabel.ointerfaces.Add(3, new OInterface("Dimmers", 114, 0));
            tabel.ointerfaces[3].GetOutput(1).SetName("Table");
            tabel.ointerfaces[3].GetOutput(2).SetName("Sofa");
            // moodToggle goes into LocalMood's fourth argument, which is the one the toggle test
            // varies between 0 and 1.
            tabel.localmoods.Add(0, new LocalMood(new FncSet[10], 0, 0, moodToggle, "Evening"));
            tabel.generalmoods.Add(2, new GeneralMood("All off"));
            return tabel;
        }

        /// <summary>
        /// Each test gets a selector with its parent function and tables in place, and the set
        /// given last.
        /// </summary>
        private static FncSelector Selector(int parentFnc, Tables tabel, FncSet set)
        {
            FncSelector selector = new FncSelector();
            selector.setParentFnc(parentFnc);
            selector.setTables(tabel);
            selector.setFncSet(set);
            return selector;
        }

        private static ComboBox Part(FncSelector selector, string name)
        {
            // The combo boxes are reached by control name. A wrong name makes the cast yield null,
            // which fails later at the first use.
            return (ComboBox)selector.Controls[name];
        }

        private static string[] Items(ComboBox part)
        {
            return part.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        private static int[] Set(FncSet set)
        {
            // The set is flattened to function, load, option, level (cast to int) and delay, so
            // one array comparison checks all five.
            return new[] { set.GetFnc(), set.GetLd(), set.GetOpt(), (int)set.GetLvl(), set.GetDla() };
        }

        [Fact]
        public void ShowsADimmerAt50PercentAndReturnsTheLoadTheUserChooses()
        {
            Tables tabel = Installation(0);
            // PrcTo256[50] is the level that shows as "50 %"; the Set assertion below shows its
            // value is 127.
            FncSelector selector = Selector(53, tabel, new FncSet(2, 2, 49, tabel.PrcTo256[50], 5));
            int changed = 0;
            selector.Changed += delegate { changed++; };

            Assert.Equal("Dimmer function", Part(selector, "cmbFnc").Text);
            Assert.Equal(new[] { tabel.MakeString(2, 2), tabel.MakeString(2, 3) }, Items(Part(selector, "cmbLd")));
            Assert.Equal(" 02  »  » Table", Part(selector, "cmbLd").Text);
            Assert.Equal("50 %", Part(selector, "cmbLvl").Text);
            Assert.Equal(new[] { 2, 2, 49, 127, 5 }, Set(selector.GetFncSet()));
            // Loading a set through setFncSet raises no Changed.
            Assert.Equal(0, changed);

            // Choosing the second load raises Changed once and moves only the load, from 2 to 3.
            Part(selector, "cmbLd").SelectedIndex = 1;
            Assert.Equal(1, changed);
            Assert.Equal(new[] { 2, 3, 49, 127, 5 }, Set(selector.GetFncSet()));
        }

        // Without a form or a parent, as the print code words a set.
        [Theory]
        [InlineData(1, 255, 60, "On", "60 s")]
        [InlineData(1, 0, 0, "Off", "0 s")]
        [InlineData(2, 127, 0, "50 %", "0 s")]
        [InlineData(2, 3, 0, "Uncoupled", "0 s")]
        [InlineData(0, 3, 60, "", "")]
        public void WordsTheLevelAndDelayOfEachKindOfFunction(int fnc, int lvl, int dla, string level, string delay)
        {
            // No parent function is given here, so only the level and delay wording is tested.
            FncSelector selector = new FncSelector();
            selector.setTables(Installation(0));
            // A switch function (1) gets relay 11 and every other function gets load 2, so each
            // set names a load that Installation holds.
            selector.setFncSet(new FncSet(fnc, fnc == 1 ? 11 : 2, 0, lvl, dla));
            Assert.Equal(level, selector.GetLevelString());
            Assert.Equal(delay, selector.GetDelayString());
        }

        // A general mood may leave a relay as it is, the service outputs may not.
        [Theory]
        [InlineData(10, new[] { "On", "Off", "Uncoupled" })]
        [InlineData(53, new[] { "On", "Off" })]
        public void OffersNoChangeOnlyWhereTheParentAllowsIt(int parentFnc, string[] levels)
        {
            // Parent 10, a general mood, is offered Uncoupled; parent 53 gets only On and Off.
            FncSelector selector = Selector(parentFnc, Installation(0), new FncSet(1, 11, 0, 255, 0));
            Assert.Equal(levels, Items(Part(selector, "cmbLvl")));
        }

        [Theory]
        [InlineData(1, new[] { "On", "Off" }, true)]
        [InlineData(0, new[] { "On" }, false)]
        public void ALocalMoodGoesOffOnlyWhenItToggles(int toggle, string[] levels, bool enabled)
        {
            // Function 8, load 0 is the local mood "Evening". With toggle 0 it offers only On and
            // the level combo is disabled.
            FncSelector selector = Selector(10, Installation(toggle), new FncSet(8, 0, 0, 255, 0));
            Assert.Equal(levels, Items(Part(selector, "cmbLvl")));
            Assert.Equal(enabled, Part(selector, "cmbLvl").Enabled);
        }

        [Fact]
        public void AnotherFunctionTakesItsFirstLoadAndALevelItHasAndKeepsTheDelay()
        {
            FncSelector selector = Selector(53, Installation(0), new FncSet(2, 2, 49, 127, 5));
            ComboBox fnc = Part(selector, "cmbFnc");
            // The switch from dimmer to switch takes relay 11 and level 255. Delay 5 is kept and
            // option 49 becomes 0.
            fnc.SelectedIndex = Items(fnc).ToList().IndexOf("Switch function");
            Assert.Equal(new[] { 1, 11, 0, 255, 5 }, Set(selector.GetFncSet()));
        }

        [Fact]
        public void DoesNotOfferTheParentObjectAsItsOwnLoad()
        {
            Tables tabel = Installation(0);
            tabel.generalmoods.Add(3, new GeneralMood("Party"));
            FncSelector selector = new FncSelector();
            selector.setParentFnc(10);
            // Parent index 2 with parent function 10 is general mood 2, "All off". That mood is
            // left out of the load list, which holds only mood 3.
            selector.setParentIndex(2);
            selector.setTables(tabel);
            selector.setFncSet(new FncSet(10, 3, 0, 255, 0));
            Assert.Equal(new[] { tabel.MakeString(10, 3) }, Items(Part(selector, "cmbLd")));
        }
    }
}
