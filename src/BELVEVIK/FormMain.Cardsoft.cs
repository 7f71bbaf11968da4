using System;
using System.Windows.Forms;
using ELTANEX;

namespace Belvevik
{
    // Cardsoft module of FormMain (access cards)
    public partial class FormMain
    {
        /// <summary>
        /// The card readers are the input interfaces of kinds 25 and 35 (as Tables.HasCardReader).
        /// Selecting the first one fills its cards.
        /// </summary>
        private void FillCmbReaders()
        {
            cmbReaders.Items.Clear();
            for (int i = 0; i < tabel.iinterfaces.Count; i++)
            {
                if (tabel.IsCardReader(tabel.iinterfaces.Keys[i]))
                {
                    cmbReaders.Items.Add(new CmbObject(tabel.iinterfaces.Keys[i], tabel.iinterfaces.Values[i].GetName()));
                }
            }
            if (cmbReaders.Items.Count > 0)
            {
                cmbReaders.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lists the cards of the chosen reader, in the order of tabel.cards, with no card chosen.
        /// </summary>
        private void FillCards()
        {
            lsvCards.Items.Clear();
            if (cmbReaders.SelectedItem != null)
            {
                int reader = ((CmbObject)cmbReaders.SelectedItem).GetIndex();
                foreach (ClsCard card in tabel.cards)
                {
                    if (card.mReader == reader)
                    {
                        ListViewItem item = lsvCards.Items.Add(card.mNr);
                        item.SubItems.Add(card.mName);
                        item.Tag = card;
                    }
                }
            }
            lsvCards_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private ClsCard SelectedCard()
        {
            if (lsvCards.SelectedItems.Count == 0)
            {
                return null;
            }
            return (ClsCard)lsvCards.SelectedItems[0].Tag;
        }

        private void cmbReaders_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillCards();
        }

        /// <summary>
        /// Showing a card's number and name raises the TextChanged handlers; they change nothing
        /// while the texts equal the card's.
        /// </summary>
        private void lsvCards_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClsCard card = SelectedCard();
            if (card == null)
            {
                txbCardNr.Text = "";
                txbCardName.Text = "";
                fncSelector1.setFncSet(new FncSet());
                fncSelector1.Enabled = false;
                return;
            }
            txbCardNr.Text = card.mNr;
            txbCardName.Text = card.mName;
            fncSelector1.setFncSet(card.mFncSet);
            fncSelector1.Enabled = true;
        }

        private void txbCardNr_TextChanged(object sender, EventArgs e)
        {
            ClsCard card = SelectedCard();
            if (card != null && card.mNr != txbCardNr.Text)
            {
                card.mNr = txbCardNr.Text;
                lsvCards.SelectedItems[0].Text = card.mNr;
                Saved = false;
            }
        }

        private void txbCardName_TextChanged(object sender, EventArgs e)
        {
            ClsCard card = SelectedCard();
            if (card != null && card.mName != txbCardName.Text)
            {
                card.mName = txbCardName.Text;
                lsvCards.SelectedItems[0].SubItems[1].Text = card.mName;
                Saved = false;
            }
        }

        // fncSelector1 is enabled only while a card is chosen.
        private void fncSelector1_Changed(object sender)
        {
            SelectedCard().mFncSet = fncSelector1.GetFncSet();
            Saved = false;
        }

        /// <summary>
        /// A new card belongs to the chosen reader and is chosen at once; without a reader there is
        /// no card to make.
        /// </summary>
        private void tsbNewCard_Click(object sender, EventArgs e)
        {
            if (cmbReaders.SelectedItem == null)
            {
                return;
            }
            tabel.cards.Add(new ClsCard(((CmbObject)cmbReaders.SelectedItem).GetIndex()));
            Saved = false;
            FillCards();
            lsvCards.Items[lsvCards.Items.Count - 1].Selected = true;
        }

        private void tsbDeleteCard_Click(object sender, EventArgs e)
        {
            ClsCard card = SelectedCard();
            if (card == null)
            {
                return;
            }
            tabel.cards.Remove(card);
            Saved = false;
            FillCards();
        }

        /// <summary>
        /// Adds the cards of another project file to this project's, each with its own reader. Only
        /// the cards of this project's readers (Tables.IsCardReader, as FillCmbReaders) come in; others
        /// could not be listed.
        /// </summary>
        private void importCardsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DlgOpen.Filter = "BELVEVIK " + RsmPro.GetString("files") + "(*.welsarex)|*.welsarex";
            if (DlgOpen.ShowDialog() == DialogResult.OK)
            {
                Tables imported = new welsarexLezer().readTables(DlgOpen.FileName);
                if (imported != null)
                {
                    tabel.cards.AddRange(imported.cards.FindAll(card => tabel.IsCardReader(card.mReader)));
                    Saved = false;
                    FillCards();
                }
            }
        }
    }
}
