/*
 * Drives the card module of FormMain as a user would, through its toolbar handlers and named
 * fields reached by the Reach helpers, then checks the cards both in form.tabel.cards and in the
 * lsvCards list. Each test starts from the same two readers at addresses 10 and 11, so that after
 * a save and reopen, or after an import, each card's reader can be checked by its address.
 * Projects are saved to the temp folder under fixed names and deleted when a test ends.
 */
using System;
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
    public class CardsoftTests
    {
        // A new MICROS installation of version 2.80 with the card readers "Front door" (kind 25,
        // address 10) and "Garage" (kind 35, address 11), shown in the card module.
        private static FormMain CardModuleWithReaders()
        {
            FormMain form = NewMicros();
            form.tabel.iinterfaces.Add(10, new IInterface("Front door", 25));
            form.tabel.iinterfaces.Add(11, new IInterface("Garage", 35));
            form.Show();
            // The module is opened after the interfaces are added and the form is shown, so the
            // reader box lists both; the tests then find Front door, address 10, chosen for new
            // cards.
            Call(form, "tsbCardsoft_Click", form, EventArgs.Empty);
            return form;
        }

        // A new card of the chosen reader through the toolbar, with its number and name typed in
        // and the function set chosen in the selector.
        private static void NewCard(FormMain form, string nr, string name, FncSet fncSet)
        {
            Call(form, "tsbNewCard_Click", form, EventArgs.Empty);
            Field<TextBox>(form, "txbCardNr").Text = nr;
            Field<TextBox>(form, "txbCardName").Text = name;
            FncSelector selector = Field<FncSelector>(form, "fncSelector1");
            selector.setFncSet(fncSet);
            // The form's Changed handler is called right after setFncSet; the first test later
            // reads that set back from the card, as function 1 and load 11 for FncSet(1, 11).
            Call(form, "fncSelector1_Changed", selector);
        }

        private static string SavedProject(FormMain form, string name)
        {
            string file = Path.Combine(Path.GetTempPath(), name);
            Call(form, "SaveWELSAREX", file);
            return file;
        }

        [Fact]
        public void ACardMadeInTheModuleKeepsNumberNameReaderAndFunctionAcrossSaveAndOpen()
        {
            string file;
            using (FormMain form = CardModuleWithReaders())
            {
                NewCard(form, "1001", "Visitor", new FncSet(1, 3));
                NewCard(form, "1002", "J. Peeters", new FncSet(1, 11));
                // Making cards leaves the project unsaved, while the reopened one must report
                // Saved.
                Assert.False(form.Saved);
                ListView cards = Field<ListView>(form, "lsvCards");
                cards.Items[0].Selected = true;
                // The first item, card 1001, is deleted, so only 1002 is saved and the reopened
                // project must hold exactly that one card.
                Call(form, "tsbDeleteCard_Click", form, EventArgs.Empty);
                file = SavedProject(form, "CardsoftTests.welsarex");
            }

            // A plain new window, so its readers and cards can only come from the file.
            using (FormMain form = new FormMain())
            {
                form.mFilename = file;
                Call(form, "OpenFile", file);
                form.Show();
                Call(form, "tsbCardsoft_Click", form, EventArgs.Empty);
                Assert.Equal("Front door", Field<ComboBox>(form, "cmbReaders").Text);
                ListViewItem item = Assert.Single(Field<ListView>(form, "lsvCards").Items.Cast<ListViewItem>());
                Assert.Equal(new[] { "1002", "J. Peeters" }, item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                ClsCard card = Assert.Single(form.tabel.cards);
                Assert.Equal(10, card.mReader);
                Assert.Equal(1, card.mFncSet.GetFnc());
                Assert.Equal(11, card.mFncSet.GetLd());
                item.Selected = true;
                // Selecting the item fills the edit fields and enables the function selector,
                // which the second test finds disabled for a reader without cards.
                Assert.Equal("J. Peeters", Field<TextBox>(form, "txbCardName").Text);
                Assert.True(Field<FncSelector>(form, "fncSelector1").Enabled);
                Assert.True(form.Saved);
            }
            File.Delete(file);
        }

        [Fact]
        public void OnlyInterfacesOfKinds25And35AreCardReadersEachWithItsOwnCards()
        {
            using (FormMain form = CardModuleWithReaders())
            {
                NewCard(form, "1001", "Visitor", new FncSet(1, 3));
                ComboBox readers = Field<ComboBox>(form, "cmbReaders");
                Assert.Equal(new[] { "Front door", "Garage" }, readers.Items.Cast<object>().Select(o => o.ToString()));
                // Switching to Garage, address 11, hides the card made for Front door and leaves
                // no card selected, so the selector is disabled.
                readers.SelectedIndex = 1;
                Assert.Empty(Field<ListView>(form, "lsvCards").Items);
                Assert.False(Field<FncSelector>(form, "fncSelector1").Enabled);
            }
        }

        [Fact]
        public void ImportingAProjectAddsItsCardsToThisProjects()
        {
            string file;
            using (FormMain form = CardModuleWithReaders())
            {
                NewCard(form, "2001", "Gardener", new FncSet(1, 3));
                // Garage gets the second card, so the file holds cards of both readers.
                Field<ComboBox>(form, "cmbReaders").SelectedIndex = 1;
                NewCard(form, "2002", "Driver", new FncSet(1, 11));
                file = SavedProject(form, "CardsoftImport.welsarex");
            }

            using (FormMain form = CardModuleWithReaders())
            {
                NewCard(form, "1001", "Visitor", new FncSet(1, 3));
                // Set to true so the test can see the import mark the project unsaved again.
                form.Saved = true;
                Field<OpenFileDialog>(form, "DlgOpen").FileName = file;
                // Under Mono the file dialog is a modal form; its Open button takes the file name.
                using (Timer timer = new Timer())
                {
                    timer.Interval = 100;
                    timer.Tick += delegate
                    {
                        // The Windows Forms timer ticks on the UI thread, which the dialog's modal
                        // loop keeps running while the import handler waits in it; each tick
                        // accepts every modal form that has an accept button.
                        foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.AcceptButton != null).ToList())
                            dialog.AcceptButton.PerformClick();
                    };
                    timer.Start();
                    Call(form, "importCardsToolStripMenuItem_Click", form, EventArgs.Empty);
                }
                // Imported cards follow 1001 in their saved order and keep their readers, 10, 10
                // and 11, while the list shows only Front door's cards, 1001 and 2001.
                Assert.Equal(new[] { "1001", "2001", "2002" }, form.tabel.cards.Select(c => c.mNr));
                Assert.Equal(new[] { 10, 10, 11 }, form.tabel.cards.Select(c => c.mReader));
                Assert.Equal(new[] { "1001", "2001" }, Field<ListView>(form, "lsvCards").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.False(form.Saved);
            }
            File.Delete(file);
        }
    }
}
