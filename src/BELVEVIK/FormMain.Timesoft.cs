using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ELTANEX;

namespace Belvevik
{
    // Timesoft module of FormMain (clocks)
    public partial class FormMain
    {
        /// <summary>
        /// Draws the whole row: the clock's text and then the function it switches. A multiple
        /// clock, which runs more than once a day, is drawn in blue.
        /// </summary>
        private void trvClocks_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            Clock clock = tabel.clocks[(int)e.Node.Tag];
            bool selected = e.Node.IsSelected;
            e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Window, e.Bounds);
            Brush brush = selected ? SystemBrushes.HighlightText : clock.IsMultipleClock() ? Brushes.Blue : SystemBrushes.WindowText;
            e.Graphics.DrawString(e.Node.Text + "   " + MakeFncText(clock), trvClocks.Font, brush, e.Bounds.Left, e.Bounds.Top);
        }

        /// <summary>
        /// Time and repetition of a clock; a clock once, every few weeks or months also shows its
        /// date.
        /// </summary>
        private string MakeNodeText(Clock clock)
        {
            string text = clock.mDate.ToString("HH:mm");
            if (clock.repInterval == 0 || clock.repInterval == 4 || clock.repInterval == 5)
                text = clock.mDate.ToString("ddd dd-MM-yyyy ") + text;
            return text + " " + string.Format(RsmText.GetString("REPEAT" + clock.repInterval), clock.repCount);
        }

        private string MakeFncText(Clock clock)
        {
            return GlbVar.FncShort[clock.mOutput.GetFnc()] + " " + tabel.MakeString(clock.mOutput.GetFnc(), clock.mOutput.GetLd());
        }

        // The options set the workdays, which decide the days of the clocks. The card module is
        // offered while the project has a card reader; its button widens or narrows tstGeneral, so
        // the module strips move beside it again.
        private void SetTimeSoftOptions()
        {
            tsbCardsoft.Visible = tabel.HasCardReader();
            tstBelvevik.Left = tstTimesoft.Left = tstCardSoft.Left = tstGuisoft.Left = tstGeneral.Right + 3;
            if (tsbTimesoft.Checked)
                UpdateAll();
        }

        /// <summary>
        /// Rebuilds the clock tree, in IsLaterClock order, and the week. The selected clock stays
        /// selected while it exists.
        /// </summary>
        internal void UpdateAll()
        {
            int selected = mSelectedClock;
            trvClocks.BeginUpdate();
            trvClocks.Nodes.Clear();
            foreach (KeyValuePair<int, Clock> clock in tabel.clocks)
            {
                TreeNode node = new TreeNode(MakeNodeText(clock.Value));
                node.Tag = clock.Key;
                int i = 0;
                while (i < trvClocks.Nodes.Count && !tabel.clocks[(int)trvClocks.Nodes[i].Tag].IsLaterClock(clock.Value))
                    i++;
                trvClocks.Nodes.Insert(i, node);
                if (clock.Key == selected)
                    trvClocks.SelectedNode = node;
            }
            trvClocks.EndUpdate();
            // Clearing the tree can pass the selection on through the nodes it removes, so the
            // selected clock is the one the tree holds now.
            mSelectedClock = trvClocks.SelectedNode == null ? -1 : (int)trvClocks.SelectedNode.Tag;
            WeekChanged();
        }

        /// <summary>
        /// Shows the week of dateTimePicker1 in tlpWeek, Monday first: per day its name and date
        /// and a panel for each clock that runs on it (Clock.OnDay with the day's workday flag),
        /// in order of time.
        /// </summary>
        private void WeekChanged()
        {
            string[] days = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };
            DateTime monday = dateTimePicker1.Value.Date;
            if ((int)monday.DayOfWeek == 0)
                monday = monday.AddDays(-6);
            else
                monday = monday.AddDays(-1 * (int)monday.DayOfWeek + 1);
            tlpWeek.SuspendLayout();
            for (int i = 0; i < 7; i++)
            {
                Control pnlDay = tlpWeek.GetControlFromPosition(i, 0);
                if (pnlDay == null)
                {
                    pnlDay = new Panel();
                    pnlDay.Dock = DockStyle.Fill;
                    pnlDay.Margin = new Padding(0);
                    ((Panel)pnlDay).AutoScroll = true;
                    tlpWeek.Controls.Add(pnlDay, i, 0);
                }
                while (pnlDay.Controls.Count > 0)
                    pnlDay.Controls[0].Dispose();
                DrawnClocks[i].Clear();
                DateTime day = monday.AddDays(i);
                List<int> keys = new List<int>();
                foreach (KeyValuePair<int, Clock> clock in tabel.clocks)
                {
                    if (clock.Value.OnDay(day, tabel.glbVar.workdays[i]))
                        keys.Add(clock.Key);
                }
                keys.Sort(delegate(int a, int b) { return tabel.clocks[a].mDate.TimeOfDay.CompareTo(tabel.clocks[b].mDate.TimeOfDay); });
                // Docking stacks the last added control on top, so the latest clock comes first
                // and the day's name last.
                for (int k = keys.Count - 1; k >= 0; k--)
                {
                    Panel pnlClock = new Panel();
                    pnlClock.Dock = DockStyle.Top;
                    pnlClock.Height = Font.Height + 4;
                    pnlClock.Tag = keys[k];
                    pnlClock.BackColor = keys[k] == mSelectedClock ? SystemColors.Highlight : SystemColors.Window;
                    pnlClock.Paint += new PaintEventHandler(pnlClock_Paint);
                    pnlClock.Click += new EventHandler(pnlClock_Click);
                    pnlClock.DoubleClick += new EventHandler(pnlClock_DoubleClick);
                    pnlDay.Controls.Add(pnlClock);
                    DrawnClocks[i].Add(keys[k], pnlClock);
                }
                Label lblDay = new Label();
                lblDay.Dock = DockStyle.Top;
                lblDay.Height = 2 * Font.Height + 4;
                lblDay.TextAlign = ContentAlignment.MiddleCenter;
                lblDay.Text = RsmText.GetString(days[i]) + "\n" + day.ToShortDateString();
                pnlDay.Controls.Add(lblDay);
            }
            tlpWeek.ResumeLayout();
            // OnDay moves a clock back to an earlier week shown, so the tree gets its new date.
            foreach (TreeNode node in trvClocks.Nodes)
                node.Text = MakeNodeText(tabel.clocks[(int)node.Tag]);
        }

        private void pnlClock_Paint(object sender, PaintEventArgs e)
        {
            Panel pnlClock = (Panel)sender;
            Clock clock = tabel.clocks[(int)pnlClock.Tag];
            Brush brush = (int)pnlClock.Tag == mSelectedClock ? SystemBrushes.HighlightText : clock.IsMultipleClock() ? Brushes.Blue : SystemBrushes.WindowText;
            e.Graphics.DrawString(clock.mDate.ToString("HH:mm") + " " + MakeFncText(clock), Font, brush, 2, 2);
        }

        // A clock in the week is selected through the tree.
        private void pnlClock_Click(object sender, EventArgs e)
        {
            foreach (TreeNode node in trvClocks.Nodes)
            {
                if ((int)node.Tag == (int)((Control)sender).Tag)
                    trvClocks.SelectedNode = node;
            }
        }

        private void pnlClock_DoubleClick(object sender, EventArgs e)
        {
            tsbEditClock_Click(sender, e);
        }

        private void trvClocks_AfterSelect(object sender, TreeViewEventArgs e)
        {
            mSelectedClock = (int)e.Node.Tag;
            // The tree may select a node on its own, on focus, without drawing it again.
            trvClocks.Invalidate();
            for (int i = 0; i < 7; i++)
            {
                foreach (KeyValuePair<int, Panel> pnlClock in DrawnClocks[i])
                    pnlClock.Value.BackColor = pnlClock.Key == mSelectedClock ? SystemColors.Highlight : SystemColors.Window;
            }
        }

        private void trvClocks_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tsbEditClock_Click(sender, e);
        }

        // mInitTimeSoft holds the week while the module opens.
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            if (!mInitTimeSoft)
                WeekChanged();
        }

        // The picker goes back no further than its MinDate.
        private void btnPrevWeek_Click(object sender, EventArgs e)
        {
            if (dateTimePicker1.Value.AddDays(-7) < dateTimePicker1.MinDate)
                dateTimePicker1.Value = dateTimePicker1.MinDate;
            else
                dateTimePicker1.Value = dateTimePicker1.Value.AddDays(-7);
        }

        private void btnNextWeek_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Value = dateTimePicker1.Value.AddDays(7);
        }

        private void tsbNewClock_Click(object sender, EventArgs e)
        {
            if (tabel.GetNextFunctionAdress(69) == -1)
            {
                MessageBox.Show(tabel.Rsm.GetString("msbText3"), "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FormClock frmClock = new FormClock(-1, 0, this);
            frmClock.ShowDialog();
        }

        private void tsbEditClock_Click(object sender, EventArgs e)
        {
            if (mSelectedClock == -1)
                return;
            FormClock frmClock = new FormClock(mSelectedClock, 0, this);
            frmClock.ShowDialog();
        }

        private void tsbDeleteClock_Click(object sender, EventArgs e)
        {
            if (mSelectedClock == -1)
                return;
            if (MessageBox.Show(tabel.Rsm.GetString("DELETE") + " " + MakeNodeText(tabel.clocks[mSelectedClock]) + "?", "CYLADEX " + RsmPro.GetString("Domotic_System"),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                tabel.clocks.Remove(mSelectedClock);
                Saved = false;
                UpdateAll();
            }
        }

        private void importClocksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DlgOpen.Filter = RsmPro.GetString("All_files") + " (*.*)|*.*";
            if (DlgOpen.ShowDialog() == DialogResult.OK)
                ImportClocks(DlgOpen.FileName);
        }

        /// <summary>
        /// Adds the clocks of an old clock file under the free keys, as far as they go, and brings
        /// them to this week as a loaded project's clocks are.
        /// </summary>
        private void ImportClocks(string filename)
        {
            SortedList<int, Clock> clocks = new welsarexLezer().ReadKlokken(filename, tabel);
            if (clocks.Count == 0)
                return;
            foreach (Clock clock in clocks.Values)
            {
                int key = tabel.GetNextFunctionAdress(69);
                if (key == -1)
                {
                    MessageBox.Show(tabel.Rsm.GetString("msbText3"), "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                }
                tabel.clocks.Add(key, clock);
            }
            tabel.RecalculateClocks();
            Saved = false;
            UpdateAll();
        }
    }
}
