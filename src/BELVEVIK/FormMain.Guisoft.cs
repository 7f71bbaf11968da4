/*
 * Edits the project's GUIs inside the main form. A combo box holds the GUIs of tabel.guis, one
 * button per page of the chosen GUI picks a page, and picPage shows that page with its items and
 * their labels as child controls. SelectedGui comes from the combo box and mSelectedPage indexes
 * its pages (-1 for none), so every change to the page list runs FillPageButtons before ShowPage.
 * Icons dragged from the library onto the page become new items, which can be moved with the left
 * button or edited and deleted through a context menu acting on the last item pressed, and every
 * edit sets Saved to false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ELTANEX;

namespace Belvevik
{
    // Guisoft module of FormMain (GUIs)
    public partial class FormMain
    {
        /// <summary>
        /// GuiRes names of the icon library's categories, in the order of ELTANEX.GuiIcons.
        /// </summary>
        private static readonly string[] mIconCategories = { "All", "Lights", "Devices", "Moods", "Motors", "Sensors", "Audio", "Url" };
        /// <summary>
        /// Serves both as an index into mIconCategories and as the value compared with each icon's
        /// mIcon when filtering.
        /// </summary>
        private int mIconCategory = (int)GuiIcons.ALL;
        /// <summary>
        /// Library icon pressed with the left button; null when no drag is under way, and reset on
        /// every mouse release.
        /// </summary>
        private GuiIcon mDragIcon;
        /// <summary>
        /// Press point in the pressed item's own coordinates; moves are measured against it.
        /// </summary>
        private Point mMoveStart;
        /// <summary>
        /// Last item pressed; the properties and delete menu entries act on it.
        /// </summary>
        private GuiItem mSelectedItem;

        /// <summary>
        /// Null when the combo box has nothing selected.
        /// </summary>
        private GuiTable SelectedGui
        {
            get { return (GuiTable)ListGuitoolStripComboBox.SelectedItem; }
        }

        private Page SelectedPage
        {
            // Safe only while mSelectedPage is -1 whenever no GUI is chosen, which ShowGui keeps.
            get { return mSelectedPage < 0 ? null : SelectedGui.pages[mSelectedPage]; }
        }

        /// <summary>
        /// Fills the icon library and the list of the project's GUIs; the first GUI is shown.
        /// </summary>
        private void InitGui()
        {
            FillGuiIcons();
            ListGuitoolStripComboBox.Items.Clear();
            foreach (GuiTable gui in tabel.guis)
                ListGuitoolStripComboBox.Items.Add(gui);
            // Items.Clear resets SelectedIndex to -1, so setting it to 0 fires
            // SelectedIndexChanged and thus ShowGui; with no GUIs no event fires, so ShowGui is
            // called directly to clear the buttons and hide the page.
            if (ListGuitoolStripComboBox.Items.Count > 0)
                ListGuitoolStripComboBox.SelectedIndex = 0;
            else
                ShowGui();
        }

        /// <summary>
        /// picPage has the chosen GUI's screen size; spcGUITabs.Panel2 scrolls over it.
        /// </summary>
        private void RecalculateScrollbars()
        {
            // With no GUI picPage keeps its old size, but ShowPage has already hidden it.
            if (SelectedGui != null)
                picPage.Size = new Size(SelectedGui.mWidth, SelectedGui.mHeight);
        }

        private void ListGuitoolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGui();
        }

        private void ShowGui()
        {
            mSelectedPage = (SelectedGui == null || SelectedGui.pages.Count == 0) ? -1 : 0;
            // Buttons come first because ShowPage colours them by mSelectedPage.
            FillPageButtons();
            ShowPage();
            RecalculateScrollbars();
        }

        /// <summary>
        /// One button per page of the chosen GUI, side by side above the page.
        /// </summary>
        private void FillPageButtons()
        {
            // Old buttons are taken off the panel before the list is cleared, or they would stay
            // on screen.
            foreach (Button button in mPageButtons)
                spcGUITabs.Panel1.Controls.Remove(button);
            mPageButtons.Clear();
            if (SelectedGui == null)
                return;
            int left = 3;
            foreach (Page page in SelectedGui.pages)
            {
                Button button = new Button();
                button.Text = page.mName;
                button.AutoSize = true;
                button.Location = new Point(left, 3);
                button.Click += new EventHandler(PageButton_Click);
                spcGUITabs.Panel1.Controls.Add(button);
                mPageButtons.Add(button);
                // Each button starts 3 pixels past the previous one's right edge: one at 3 that is
                // 75 wide ends at 78, so the next starts at 81.
                left = button.Right + 3;
            }
        }

        private void PageButton_Click(object sender, EventArgs e)
        {
            // Buttons are made in page order, so the button's position in the list is the page
            // index.
            mSelectedPage = mPageButtons.IndexOf((Button)sender);
            ShowPage();
        }

        /// <summary>
        /// The chosen page on picPage: its colour, its background image and its items with their
        /// texts. Without a page picPage is hidden.
        /// </summary>
        private void ShowPage()
        {
            // Removes the previous page's items and labels; they stay in their page's items list
            // and are added again when that page is shown.
            picPage.Controls.Clear();
            for (int i = 0; i < mPageButtons.Count; i++)
                mPageButtons[i].BackColor = i == mSelectedPage ? Color.White : SystemColors.Control;
            picPage.Visible = SelectedPage != null;
            txtPageName.Enabled = SelectedPage != null;
            txtPageName.Text = SelectedPage == null ? "" : SelectedPage.mName;
            if (SelectedPage == null)
                return;
            picPage.BackColor = SelectedPage.mBackColor;
            picPage.Image = SelectedPage.GetImage();
            foreach (GuiItem item in SelectedPage.items)
                ShowItem(item);
        }

        private void ShowItem(GuiItem item)
        {
            item.ContextMenuStrip = cmsGuiItem;
            // Removing before adding keeps exactly one handler per event, although ShowItem runs
            // for the item each time its page is shown.
            item.MouseDown -= new MouseEventHandler(GuiItem_MouseDown);
            item.MouseDown += new MouseEventHandler(GuiItem_MouseDown);
            item.MouseMove -= new MouseEventHandler(GuiItem_MouseMove);
            item.MouseMove += new MouseEventHandler(GuiItem_MouseMove);
            picPage.Controls.Add(item);
            item.mLabel.AutoSize = true;
            picPage.Controls.Add(item.mLabel);
        }

        /// <summary>
        /// The item's text sits below (mTextLoc 0), above (1), left (2) or right (3) of the item.
        /// </summary>
        private void PlaceLabel(GuiItem item)
        {
            Label label = item.mLabel;
            label.Text = item.Text;
            Size size = label.PreferredSize;
            // Example for 1 (above): item at Left 100, Width 40 with a label 60 wide gives x = 100
            // + (40 - 60) / 2 = 90, so the label is centred over the item and its bottom touches
            // the item's top. Any value other than 1, 2 or 3 takes the default (below).
            switch (item.mTextLoc)
            {
                case 1:
                    label.Location = new Point(item.Left + (item.Width - size.Width) / 2, item.Top - size.Height);
                    break;
                case 2:
                    label.Location = new Point(item.Left - size.Width, item.Top + (item.Height - size.Height) / 2);
                    break;
                case 3:
                    label.Location = new Point(item.Right, item.Top + (item.Height - size.Height) / 2);
                    break;
                default:
                    label.Location = new Point(item.Left + (item.Width - size.Width) / 2, item.Bottom);
                    break;
            }
        }

        private void NewGuitoolStripButton_Click(object sender, EventArgs e)
        {
            FormNewGui frmNewGui = new FormNewGui();
            // Cancelling leaves the project unchanged.
            if (frmNewGui.ShowDialog() != DialogResult.OK)
                return;
            GuiTable gui = frmNewGui.mGui;
            // A new GUI starts with one page whose index is 1.
            gui.pages.Add(new Page(RsmGui.GetString("PAGE") + " 1", 1));
            tabel.guis.Add(gui);
            ListGuitoolStripComboBox.Items.Add(gui);
            // Selecting the new GUI fires SelectedIndexChanged, which shows it.
            ListGuitoolStripComboBox.SelectedItem = gui;
            Saved = false;
        }

        private void tsbDeleteGui_Click(object sender, EventArgs e)
        {
            if (SelectedGui == null)
                return;
            tabel.guis.Remove(SelectedGui);
            // Rebuilds the GUI list and shows the first remaining GUI, or an empty editor when
            // none is left.
            InitGui();
            Saved = false;
        }

        /// <summary>
        /// A page's index is one above the highest of its GUI; index 0 means no page.
        /// </summary>
        private void tsbNewPage_Click(object sender, EventArgs e)
        {
            if (SelectedGui == null)
                return;
            // Starting at 1 keeps 0 free for "no page". With pages of indices 1 and 3 the new page
            // gets 4, while its name comes from the page count, here "3".
            int index = 1;
            foreach (Page page in SelectedGui.pages)
                index = Math.Max(index, page.GetIndex() + 1);
            SelectedGui.pages.Add(new Page(RsmGui.GetString("PAGE") + " " + (SelectedGui.pages.Count + 1), index));
            mSelectedPage = SelectedGui.pages.Count - 1;
            FillPageButtons();
            ShowPage();
            Saved = false;
        }

        private void tsbDeletePage_Click(object sender, EventArgs e)
        {
            // The short-circuit means no question is asked when there is no page.
            if (SelectedPage == null || MessageBox.Show(RsmGui.GetString("DELETE_PAGE"), "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            SelectedGui.pages.RemoveAt(mSelectedPage);
            // The next page moves into the deleted one's place; deleting the last page picks the
            // new last one, and deleting the only page gives -1. Example: three pages, delete
            // index 2, Min(2, 1) = 1.
            mSelectedPage = Math.Min(mSelectedPage, SelectedGui.pages.Count - 1);
            FillPageButtons();
            ShowPage();
            Saved = false;
        }

        private void txtPageName_TextChanged(object sender, EventArgs e)
        {
            // ShowPage below writes txtPageName.Text, which raises this event again; the
            // equal-name test stops that repeat.
            if (SelectedPage == null || SelectedPage.mName == txtPageName.Text)
                return;
            SelectedPage.mName = txtPageName.Text;
            // Buttons are rebuilt so the renamed page's button shows its new text.
            FillPageButtons();
            ShowPage();
            Saved = false;
        }

        private void pageImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgImage = new OpenFileDialog();
            dlgImage.Filter = RsmGui.GetString("IMAGE_FILES");
            // Cancelling or having no page leaves the image as it was.
            if (SelectedPage == null || dlgImage.ShowDialog() != DialogResult.OK)
                return;
            SelectedPage.SetImage(dlgImage.FileName);
            picPage.Image = SelectedPage.GetImage();
            Saved = false;
        }

        private void pageColourToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedPage == null)
                return;
            ColorDialog dlgColour = new ColorDialog();
            // The dialog opens on the page's current colour.
            dlgColour.Color = SelectedPage.mBackColor;
            if (dlgColour.ShowDialog() != DialogResult.OK)
                return;
            SelectedPage.mBackColor = dlgColour.Color;
            picPage.BackColor = dlgColour.Color;
            Saved = false;
        }

        /// <summary>
        /// The icon library shows one category at a time; the arrows page through them.
        /// </summary>
        private void FillGuiIcons()
        {
            lblGuiIcons.Text = RsmGui.GetString(mIconCategories[mIconCategory]);
            lsvGuiIcons.Items.Clear();
            // The All category lists every icon; any other lists only icons whose mIcon equals its
            // index. The dictionary key is used both as the item's key and as its image key.
            foreach (KeyValuePair<string, GuiIcon> icon in mGuiIcons)
                if (mIconCategory == (int)GuiIcons.ALL || icon.Value.mIcon == mIconCategory)
                    lsvGuiIcons.Items.Add(icon.Key, icon.Value.mName, icon.Key);
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Adding Length - 1 instead of subtracting 1 keeps the value non-negative, so from 0
            // (All) it wraps to 7 (Url).
            mIconCategory = (mIconCategory + mIconCategories.Length - 1) % mIconCategories.Length;
            FillGuiIcons();
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            // Wraps from 7 (Url) back to 0 (All).
            mIconCategory = (mIconCategory + 1) % mIconCategories.Length;
            FillGuiIcons();
        }

        private void lsvGuiIcons_MouseDown(object sender, MouseEventArgs e)
        {
            ListViewItem icon = lsvGuiIcons.GetItemAt(e.X, e.Y);
            // A right press or a press on empty space starts no drag.
            mDragIcon = (icon == null || e.Button != MouseButtons.Left) ? null : mGuiIcons[icon.Name];
        }

        /// <summary>
        /// While an icon is dragged, FrmDrag shows it under the mouse.
        /// </summary>
        private void lsvGuiIcons_MouseMove(object sender, MouseEventArgs e)
        {
            if (mDragIcon == null)
                return;
            Point mouse = lsvGuiIcons.PointToScreen(e.Location);
            FrmDrag.BackgroundImage = mDragIcon.mImage;
            FrmDrag.Size = mDragIcon.mImage.Size;
            // Centres FrmDrag on the mouse: a 32 by 32 image at screen point (500, 300) is placed
            // at (484, 284).
            FrmDrag.Location = new Point(mouse.X - FrmDrag.Width / 2, mouse.Y - FrmDrag.Height / 2);
            FrmDrag.Visible = true;
        }

        /// <summary>
        /// An icon let go over the shown part of the page becomes a new item there, centred on
        /// the mouse.
        /// </summary>
        private void lsvGuiIcons_MouseUp(object sender, MouseEventArgs e)
        {
            // Hidden on every release, whether or not the icon is dropped.
            FrmDrag.Visible = false;
            Point mouse = lsvGuiIcons.PointToScreen(e.Location);
            Point place = picPage.PointToClient(mouse);
            // Both tests are needed because picPage can be larger than the scrolling panel: a
            // release over a scrolled-away part of the page adds nothing.
            if (mDragIcon != null && SelectedPage != null && picPage.ClientRectangle.Contains(place)
                && spcGUITabs.Panel2.RectangleToScreen(spcGUITabs.Panel2.ClientRectangle).Contains(mouse))
            {
                GuiItem item = new GuiItem(mDragIcon, mDragIcon.mIcon);
                // Centred on the drop point: an item 48 wide and high dropped at (100, 100) lands
                // at (76, 76).
                item.Location = new Point(place.X - item.Width / 2, place.Y - item.Height / 2);
                // Each new item gets its own transparent label; PlaceLabel fills in its text and
                // position.
                item.mLabel = new Label();
                item.mLabel.BackColor = Color.Transparent;
                SelectedPage.items.Add(item);
                ShowItem(item);
                PlaceLabel(item);
                Saved = false;
            }
            // Cleared whether or not the icon was dropped, so the next press starts afresh.
            mDragIcon = null;
        }

        /// <summary>
        /// The item pressed, with either button, is the one the item menu works on.
        /// </summary>
        private void GuiItem_MouseDown(object sender, MouseEventArgs e)
        {
            mSelectedItem = (GuiItem)sender;
            mMoveStart = e.Location;
        }

        /// <summary>
        /// An item dragged with the left button moves with the mouse, inside the page.
        /// </summary>
        private void GuiItem_MouseMove(object sender, MouseEventArgs e)
        {
            GuiItem item = (GuiItem)sender;
            // Ignores moves without the left button and the move reported at the press point
            // itself.
            if (e.Button != MouseButtons.Left || e.Location == mMoveStart)
                return;
            // The item moves by the mouse's offset from the press point, which keeps that point
            // under the cursor, and stays between 0 and picPage.Width - item.Width. Example: page
            // 800 wide, item 48, Left 760 moved by 20 gives Min(752, 780) = 752; an item wider
            // than the page is held at 0.
            item.Left = Math.Max(0, Math.Min(picPage.Width - item.Width, item.Left + e.X - mMoveStart.X));
            item.Top = Math.Max(0, Math.Min(picPage.Height - item.Height, item.Top + e.Y - mMoveStart.Y));
            PlaceLabel(item);
            Saved = false;
        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormGuiItem frmGuiItem = new FormGuiItem(mSelectedItem, SelectedGui, this);
            // On OK the label is placed again so it shows the item's current text and text
            // position.
            if (frmGuiItem.ShowDialog() == DialogResult.OK)
                PlaceLabel(mSelectedItem);
        }

        private void deleteItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item leaves both the page's data and picPage, and its label is removed too.
            SelectedPage.items.Remove(mSelectedItem);
            picPage.Controls.Remove(mSelectedItem);
            picPage.Controls.Remove(mSelectedItem.mLabel);
            Saved = false;
        }
    }
}
