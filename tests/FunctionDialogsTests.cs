/*
 * Opens each function kind's dialog on the functions list of a fresh installation, types a name,
 * gives the first function set and presses OK or Cancel. After OK, the new object must be in its
 * table at key 0 with that set, and the project must be marked unsaved. Cancel is checked by
 * comparing BinaryFormatter snapshots of the whole Tables before and after a cancelled new dialog
 * and a cancelled edit. The Open helper maps kinds to dialogs the way the list's New and Edit do.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Belvevik;
using ELTANEX;
using Xunit;

namespace BELVEVIK.Tests
{
    public class FunctionDialogsTests
    {
        // The functions list of a new MICROS installation with one named relay, 11.
        private static FormList Functions()
        {
            FormMain main = new FormMain();
            main.tabel = new Tables(TelBase.MICROS);
            main.tabel.InitTabel();
            main.tabel.ointerfaces[1].GetOutput(2).SetName("Hall lamp");
            // 206 is the functions list, the code ListsTests calls LIST_FUNCTION.
            return new FormList(main, 206);
        }

        // The dialog the functions list opens for a function kind, as its New and Edit do.
        private static Form Open(int fnc, int key, FormList list)
        {
            // Any kind without its own case goes to FormTwoFnc, which is told the kind. Kinds 8
            // and 9 share FormLMD, and the flag marks 9, whose objects FirstSet finds in
            // timedlmoods.
            switch (fnc)
            {
                case 8:
                case 9:
                    return new FormLMD(key, list, fnc == 9);
                case 10:
                    return new FormGMD(key, list);
                case 15:
                    return new FormFlag(key, list);
                case 54:
                    return new FormMessage(key, list);
                case 60:
                    return new FormCondition(key, list);
                default:
                    return new FormTwoFnc(key, list, fnc);
            }
        }

        // The first function set of the object, for the kinds that have one.
        private static FncSet FirstSet(Tables t, int fnc, int key)
        {
            // Kinds 15 and 54 have no case and return null, so the test skips their set assertion.
            switch (fnc)
            {
                case 3: return t.procesfncs[key].GetChk();
                case 4: return t.ifelsefncs[key].GetCondition();
                case 5: case 12: return t.timedfncs[key].GetOutput();
                case 6: return t.motorfncs[key].GetPower();
                case 7: return t.fanfncs[key].GetOutpLight();
                case 8: return t.localmoods[key].GetOutput(0);
                case 9: return t.timedlmoods[key].GetOutput(0);
                case 10: return t.generalmoods[key].GetExtFncs(0);
                case 11: return t.transfncs[key].GetOutput();
                case 60: return t.conditions[key].GetOutput(0);
            }
            return null;
        }

        // Types a name, gives the first function set and leaves by the button.
        private static void Edit(Form dialog, string name, FncSet set, string button)
        {
            dialog.Show();
            ((TextBox)dialog.Controls.Find(dialog is FormMessage ? "txbMessage" : "txbName", true)[0]).Text = name;
            Control[] selector = dialog.Controls.Find("fncSelector1", true);
            // The set is given only to dialogs that contain fncSelector1.
            if (selector.Length > 0)
                ((FncSelector)selector[0]).setFncSet(set);
            ((Button)dialog.Controls.Find(button, true)[0]).PerformClick();
            // Each window is disposed after its button, so every Open starts a new dialog.
            dialog.Dispose();
        }

        private static byte[] Snapshot(Tables tabel)
        {
            MemoryStream stream = new MemoryStream();
            // Equal byte arrays show that the serialized tables, every object in them, are
            // unchanged.
            new BinaryFormatter().Serialize(stream, tabel);
            return stream.ToArray();
        }

        [Theory]
        [InlineData(3)]
        [InlineData(4)]
        [InlineData(5)]
        [InlineData(6)]
        [InlineData(7)]
        [InlineData(8)]
        [InlineData(9)]
        [InlineData(10)]
        [InlineData(11)]
        [InlineData(15)]
        [InlineData(54)]
        [InlineData(60)]
        public void AFunctionMadeThroughItsDialogIsInItsTableAndCancelChangesNothing(int fnc)
        {
            FormList list = Functions();
            Tables tabel = list.FrmMain.tabel;
            // Saved is set first so that the assertion after OK shows the dialog cleared it.
            list.FrmMain.Saved = true;

            // Key -1 opens the dialog for a new object, and the first one made lands at key 0.
            Edit(Open(fnc, -1, list), "Made", new FncSet(1, 11, 0, 255), "btnOK");
            Assert.Equal("Made", tabel.GetName(fnc, 0));
            FncSet set = FirstSet(tabel, fnc, 0);
            if (set != null)
                Assert.Equal(new[] { 1, 11 }, new[] { set.GetFnc(), set.GetLd() });
            Assert.False(list.FrmMain.Saved);

            // Neither a new one nor a change of this one is kept on Cancel.
            byte[] before = Snapshot(tabel);
            // The set given here is empty and the name differs, so a kept change would alter the
            // snapshot.
            Edit(Open(fnc, -1, list), "Cancelled", new FncSet(), "btnCancel");
            Edit(Open(fnc, 0, list), "Cancelled", new FncSet(), "btnCancel");
            Assert.Equal(before, Snapshot(tabel));
        }
    }
}
