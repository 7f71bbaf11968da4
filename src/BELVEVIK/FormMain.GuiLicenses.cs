/*
 * Opens the GUI licences window as a modal dialog over the main form when its menu item is
 * clicked.
 */
using System;

namespace Belvevik
{
    // GUI licences of FormMain
    public partial class FormMain
    {
        private void GuiLicensestoolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormGuiLicenses frmLicenses = new FormGuiLicenses(this);
            frmLicenses.ShowDialog();
        }
    }
}
