using System;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using ELTANEX;

namespace Belvevik
{
    // Missing designer part of FormMain (controls + InitializeComponent)
    public partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;
        private void InitializeComponent() { throw new NotImplementedException(); }

        private MenuStrip menuStrip1;
        private ToolStrip tstGeneral, tstBelvevik, tstTimesoft, tstCardSoft, tstGuisoft;
        private ToolStripStatusLabel tslLicence, tslVersion, tlsSystem;
        private ToolStripButton newToolStripButton, saveToolStripButton, HierarchicList, tsbTimesoft, tsbCardsoft, tsbGuisoft, Transmit;
        private ToolStripMenuItem pROJECTToolStripMenuItem, cOMPACTToolStripMenuItem, saveToolStripMenuItem, hierarchiclistToolStripMenuItem,
            GuiLicensestoolStripMenuItem, editCardsToolStripMenuItem, editToolStripMenuItem, editClocksToolStripMenuItem, editGuiToolStripMenuItem1,
            importCardsToolStripMenuItem, importClocksToolStripMenuItem, createGUIFilesforActiveGUIToolStripMenuItem, transmitToolStripMenuItem,
            receiveToolStripMenuItem, createWebservToolStripMenuItem, transmitToMicrosToolStripMenuItem;
        private ToolStripComboBox ListGuitoolStripComboBox;
        private TreeView trvList, trvClocks;
        private DateTimePicker dateTimePicker1;
        private ListView lsvGuiIcons;
        private Button btnLeft, btnRight, btnNextWeek, btnPrevWeek;
        private PictureBox picLogo, picPage;
        private SaveFileDialog DlgSave;
        private OpenFileDialog DlgOpen;
        private SplitContainer spcGuisoft, spcTimesoft, spcGUITabs;
        private Panel pnlCardSoft;
        private TableLayoutPanel tlpWeek;
        private FncSelector fncSelector1;
    }

}
