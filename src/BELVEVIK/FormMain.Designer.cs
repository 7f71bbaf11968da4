namespace Belvevik
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode();
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode();
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode();
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode();
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode();
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode();
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pROJECTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cOMPACTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mICROSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputsandOthersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roomsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.functionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.hierarchiclistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editClocksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editCardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editGuiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.newGuiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteGuiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageColourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transmitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transmitToMicrosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.createWebservToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importClocksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importCardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GuiLicensestoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createGUIFilesforActiveGUIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tstGeneral = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBelvevik = new System.Windows.Forms.ToolStripButton();
            this.tsbTimesoft = new System.Windows.Forms.ToolStripButton();
            this.tsbCardsoft = new System.Windows.Forms.ToolStripButton();
            this.tsbGuisoft = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.Transmit = new System.Windows.Forms.ToolStripButton();
            this.Receive = new System.Windows.Forms.ToolStripButton();
            this.Options = new System.Windows.Forms.ToolStripButton();
            this.tstBelvevik = new System.Windows.Forms.ToolStrip();
            this.Outputs = new System.Windows.Forms.ToolStripButton();
            this.Inputs = new System.Windows.Forms.ToolStripButton();
            this.Rooms = new System.Windows.Forms.ToolStripButton();
            this.Functions = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.HierarchicList = new System.Windows.Forms.ToolStripButton();
            this.tstTimesoft = new System.Windows.Forms.ToolStrip();
            this.tsbNewClock = new System.Windows.Forms.ToolStripButton();
            this.tsbEditClock = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteClock = new System.Windows.Forms.ToolStripButton();
            this.tstCardSoft = new System.Windows.Forms.ToolStrip();
            this.tsbNewCard = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteCard = new System.Windows.Forms.ToolStripButton();
            this.tstGuisoft = new System.Windows.Forms.ToolStrip();
            this.NewGuitoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteGui = new System.Windows.Forms.ToolStripButton();
            this.ListGuitoolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNewPage = new System.Windows.Forms.ToolStripButton();
            this.tsbDeletePage = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslLicence = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlsSystem = new System.Windows.Forms.ToolStripStatusLabel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.trvList = new System.Windows.Forms.TreeView();
            this.spcTimesoft = new System.Windows.Forms.SplitContainer();
            this.trvClocks = new System.Windows.Forms.TreeView();
            this.btnPrevWeek = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.btnNextWeek = new System.Windows.Forms.Button();
            this.tlpWeek = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCardSoft = new System.Windows.Forms.Panel();
            this.lblReader = new System.Windows.Forms.Label();
            this.cmbReaders = new System.Windows.Forms.ComboBox();
            this.lsvCards = new System.Windows.Forms.ListView();
            this.chdCardNr = new System.Windows.Forms.ColumnHeader();
            this.chdCardName = new System.Windows.Forms.ColumnHeader();
            this.lblCardNr = new System.Windows.Forms.Label();
            this.txbCardNr = new System.Windows.Forms.TextBox();
            this.lblCardName = new System.Windows.Forms.Label();
            this.txbCardName = new System.Windows.Forms.TextBox();
            this.fncSelector1 = new ELTANEX.FncSelector();
            this.spcGuisoft = new System.Windows.Forms.SplitContainer();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.lsvGuiIcons = new System.Windows.Forms.ListView();
            this.lblGuiIcons = new System.Windows.Forms.Label();
            this.spcGUITabs = new System.Windows.Forms.SplitContainer();
            this.lblPageName = new System.Windows.Forms.Label();
            this.txtPageName = new System.Windows.Forms.TextBox();
            this.picPage = new System.Windows.Forms.PictureBox();
            this.cmsGuiItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DlgSave = new System.Windows.Forms.SaveFileDialog();
            this.DlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.tstGeneral.SuspendLayout();
            this.tstBelvevik.SuspendLayout();
            this.tstTimesoft.SuspendLayout();
            this.tstCardSoft.SuspendLayout();
            this.tstGuisoft.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.spcTimesoft.Panel1.SuspendLayout();
            this.spcTimesoft.Panel2.SuspendLayout();
            this.spcTimesoft.SuspendLayout();
            this.pnlCardSoft.SuspendLayout();
            this.spcGuisoft.Panel1.SuspendLayout();
            this.spcGuisoft.Panel2.SuspendLayout();
            this.spcGuisoft.SuspendLayout();
            this.spcGUITabs.Panel2.SuspendLayout();
            this.spcGUITabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPage)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.editClocksToolStripMenuItem,
            this.editCardsToolStripMenuItem,
            this.editGuiToolStripMenuItem1,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.printToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pROJECTToolStripMenuItem,
            this.cOMPACTToolStripMenuItem,
            this.mICROSToolStripMenuItem});
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            // 
            // pROJECTToolStripMenuItem
            // 
            this.pROJECTToolStripMenuItem.Name = "pROJECTToolStripMenuItem";
            resources.ApplyResources(this.pROJECTToolStripMenuItem, "pROJECTToolStripMenuItem");
            this.pROJECTToolStripMenuItem.Click += new System.EventHandler(this.pROJECTToolStripMenuItem_Click);
            // 
            // cOMPACTToolStripMenuItem
            // 
            this.cOMPACTToolStripMenuItem.Name = "cOMPACTToolStripMenuItem";
            resources.ApplyResources(this.cOMPACTToolStripMenuItem, "cOMPACTToolStripMenuItem");
            this.cOMPACTToolStripMenuItem.Click += new System.EventHandler(this.cOMPACTToolStripMenuItem_Click);
            // 
            // mICROSToolStripMenuItem
            // 
            this.mICROSToolStripMenuItem.Name = "mICROSToolStripMenuItem";
            resources.ApplyResources(this.mICROSToolStripMenuItem, "mICROSToolStripMenuItem");
            this.mICROSToolStripMenuItem.Click += new System.EventHandler(this.mICROSToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            resources.ApplyResources(this.printToolStripMenuItem, "printToolStripMenuItem");
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outputsToolStripMenuItem,
            this.inputsandOthersToolStripMenuItem,
            this.roomsToolStripMenuItem,
            this.functionsToolStripMenuItem,
            this.toolStripSeparator3,
            this.hierarchiclistToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            // 
            // outputsToolStripMenuItem
            // 
            this.outputsToolStripMenuItem.Name = "outputsToolStripMenuItem";
            resources.ApplyResources(this.outputsToolStripMenuItem, "outputsToolStripMenuItem");
            this.outputsToolStripMenuItem.Click += new System.EventHandler(this.outputsToolStripMenuItem_Click);
            // 
            // inputsandOthersToolStripMenuItem
            // 
            this.inputsandOthersToolStripMenuItem.Name = "inputsandOthersToolStripMenuItem";
            resources.ApplyResources(this.inputsandOthersToolStripMenuItem, "inputsandOthersToolStripMenuItem");
            this.inputsandOthersToolStripMenuItem.Click += new System.EventHandler(this.inputsandOthersToolStripMenuItem_Click);
            // 
            // roomsToolStripMenuItem
            // 
            this.roomsToolStripMenuItem.Name = "roomsToolStripMenuItem";
            resources.ApplyResources(this.roomsToolStripMenuItem, "roomsToolStripMenuItem");
            this.roomsToolStripMenuItem.Click += new System.EventHandler(this.roomsToolStripMenuItem_Click);
            // 
            // functionsToolStripMenuItem
            // 
            this.functionsToolStripMenuItem.Name = "functionsToolStripMenuItem";
            resources.ApplyResources(this.functionsToolStripMenuItem, "functionsToolStripMenuItem");
            this.functionsToolStripMenuItem.Click += new System.EventHandler(this.functionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // hierarchiclistToolStripMenuItem
            // 
            this.hierarchiclistToolStripMenuItem.Name = "hierarchiclistToolStripMenuItem";
            resources.ApplyResources(this.hierarchiclistToolStripMenuItem, "hierarchiclistToolStripMenuItem");
            this.hierarchiclistToolStripMenuItem.Click += new System.EventHandler(this.hierarchiclistToolStripMenuItem_Click);
            // 
            // editClocksToolStripMenuItem
            // 
            this.editClocksToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newClockToolStripMenuItem,
            this.editClockToolStripMenuItem,
            this.deleteClockToolStripMenuItem});
            this.editClocksToolStripMenuItem.Name = "editClocksToolStripMenuItem";
            resources.ApplyResources(this.editClocksToolStripMenuItem, "editClocksToolStripMenuItem");
            // 
            // newClockToolStripMenuItem
            // 
            this.newClockToolStripMenuItem.Name = "newClockToolStripMenuItem";
            resources.ApplyResources(this.newClockToolStripMenuItem, "newClockToolStripMenuItem");
            this.newClockToolStripMenuItem.Click += new System.EventHandler(this.tsbNewClock_Click);
            // 
            // editClockToolStripMenuItem
            // 
            this.editClockToolStripMenuItem.Name = "editClockToolStripMenuItem";
            resources.ApplyResources(this.editClockToolStripMenuItem, "editClockToolStripMenuItem");
            this.editClockToolStripMenuItem.Click += new System.EventHandler(this.tsbEditClock_Click);
            // 
            // deleteClockToolStripMenuItem
            // 
            this.deleteClockToolStripMenuItem.Name = "deleteClockToolStripMenuItem";
            resources.ApplyResources(this.deleteClockToolStripMenuItem, "deleteClockToolStripMenuItem");
            this.deleteClockToolStripMenuItem.Click += new System.EventHandler(this.tsbDeleteClock_Click);
            // 
            // editCardsToolStripMenuItem
            // 
            this.editCardsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newCardToolStripMenuItem,
            this.deleteCardToolStripMenuItem});
            this.editCardsToolStripMenuItem.Name = "editCardsToolStripMenuItem";
            resources.ApplyResources(this.editCardsToolStripMenuItem, "editCardsToolStripMenuItem");
            // 
            // newCardToolStripMenuItem
            // 
            this.newCardToolStripMenuItem.Name = "newCardToolStripMenuItem";
            resources.ApplyResources(this.newCardToolStripMenuItem, "newCardToolStripMenuItem");
            this.newCardToolStripMenuItem.Click += new System.EventHandler(this.tsbNewCard_Click);
            // 
            // deleteCardToolStripMenuItem
            // 
            this.deleteCardToolStripMenuItem.Name = "deleteCardToolStripMenuItem";
            resources.ApplyResources(this.deleteCardToolStripMenuItem, "deleteCardToolStripMenuItem");
            this.deleteCardToolStripMenuItem.Click += new System.EventHandler(this.tsbDeleteCard_Click);
            // 
            // editGuiToolStripMenuItem1
            // 
            this.editGuiToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newGuiToolStripMenuItem,
            this.deleteGuiToolStripMenuItem,
            this.newPageToolStripMenuItem,
            this.deletePageToolStripMenuItem,
            this.pageImageToolStripMenuItem,
            this.pageColourToolStripMenuItem});
            this.editGuiToolStripMenuItem1.Name = "editGuiToolStripMenuItem1";
            resources.ApplyResources(this.editGuiToolStripMenuItem1, "editGuiToolStripMenuItem1");
            // 
            // newGuiToolStripMenuItem
            // 
            this.newGuiToolStripMenuItem.Name = "newGuiToolStripMenuItem";
            resources.ApplyResources(this.newGuiToolStripMenuItem, "newGuiToolStripMenuItem");
            this.newGuiToolStripMenuItem.Click += new System.EventHandler(this.NewGuitoolStripButton_Click);
            // 
            // deleteGuiToolStripMenuItem
            // 
            this.deleteGuiToolStripMenuItem.Name = "deleteGuiToolStripMenuItem";
            resources.ApplyResources(this.deleteGuiToolStripMenuItem, "deleteGuiToolStripMenuItem");
            this.deleteGuiToolStripMenuItem.Click += new System.EventHandler(this.tsbDeleteGui_Click);
            // 
            // newPageToolStripMenuItem
            // 
            this.newPageToolStripMenuItem.Name = "newPageToolStripMenuItem";
            resources.ApplyResources(this.newPageToolStripMenuItem, "newPageToolStripMenuItem");
            this.newPageToolStripMenuItem.Click += new System.EventHandler(this.tsbNewPage_Click);
            // 
            // deletePageToolStripMenuItem
            // 
            this.deletePageToolStripMenuItem.Name = "deletePageToolStripMenuItem";
            resources.ApplyResources(this.deletePageToolStripMenuItem, "deletePageToolStripMenuItem");
            this.deletePageToolStripMenuItem.Click += new System.EventHandler(this.tsbDeletePage_Click);
            // 
            // pageImageToolStripMenuItem
            // 
            this.pageImageToolStripMenuItem.Name = "pageImageToolStripMenuItem";
            resources.ApplyResources(this.pageImageToolStripMenuItem, "pageImageToolStripMenuItem");
            this.pageImageToolStripMenuItem.Click += new System.EventHandler(this.pageImageToolStripMenuItem_Click);
            // 
            // pageColourToolStripMenuItem
            // 
            this.pageColourToolStripMenuItem.Name = "pageColourToolStripMenuItem";
            resources.ApplyResources(this.pageColourToolStripMenuItem, "pageColourToolStripMenuItem");
            this.pageColourToolStripMenuItem.Click += new System.EventHandler(this.pageColourToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transmitToolStripMenuItem,
            this.transmitToMicrosToolStripMenuItem,
            this.receiveToolStripMenuItem,
            this.toolStripSeparator4,
            this.createWebservToolStripMenuItem,
            this.importClocksToolStripMenuItem,
            this.importCardsToolStripMenuItem,
            this.GuiLicensestoolStripMenuItem,
            this.createGUIFilesforActiveGUIToolStripMenuItem,
            this.toolStripSeparator5,
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
            // 
            // transmitToolStripMenuItem
            // 
            this.transmitToolStripMenuItem.Name = "transmitToolStripMenuItem";
            resources.ApplyResources(this.transmitToolStripMenuItem, "transmitToolStripMenuItem");
            this.transmitToolStripMenuItem.Click += new System.EventHandler(this.transmitToolStripMenuItem_Click);
            // 
            // transmitToMicrosToolStripMenuItem
            // 
            this.transmitToMicrosToolStripMenuItem.Name = "transmitToMicrosToolStripMenuItem";
            resources.ApplyResources(this.transmitToMicrosToolStripMenuItem, "transmitToMicrosToolStripMenuItem");
            this.transmitToMicrosToolStripMenuItem.Click += new System.EventHandler(this.transmitToMicrosToolStripMenuItem_Click);
            // 
            // receiveToolStripMenuItem
            // 
            this.receiveToolStripMenuItem.Name = "receiveToolStripMenuItem";
            resources.ApplyResources(this.receiveToolStripMenuItem, "receiveToolStripMenuItem");
            this.receiveToolStripMenuItem.Click += new System.EventHandler(this.receiveToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // createWebservToolStripMenuItem
            // 
            this.createWebservToolStripMenuItem.Name = "createWebservToolStripMenuItem";
            resources.ApplyResources(this.createWebservToolStripMenuItem, "createWebservToolStripMenuItem");
            this.createWebservToolStripMenuItem.Click += new System.EventHandler(this.createWebservToolStripMenuItem_Click);
            // 
            // importClocksToolStripMenuItem
            // 
            this.importClocksToolStripMenuItem.Name = "importClocksToolStripMenuItem";
            resources.ApplyResources(this.importClocksToolStripMenuItem, "importClocksToolStripMenuItem");
            this.importClocksToolStripMenuItem.Click += new System.EventHandler(this.importClocksToolStripMenuItem_Click);
            // 
            // importCardsToolStripMenuItem
            // 
            this.importCardsToolStripMenuItem.Name = "importCardsToolStripMenuItem";
            resources.ApplyResources(this.importCardsToolStripMenuItem, "importCardsToolStripMenuItem");
            this.importCardsToolStripMenuItem.Click += new System.EventHandler(this.importCardsToolStripMenuItem_Click);
            // 
            // GuiLicensestoolStripMenuItem
            // 
            this.GuiLicensestoolStripMenuItem.Name = "GuiLicensestoolStripMenuItem";
            resources.ApplyResources(this.GuiLicensestoolStripMenuItem, "GuiLicensestoolStripMenuItem");
            // 
            // createGUIFilesforActiveGUIToolStripMenuItem
            // 
            this.createGUIFilesforActiveGUIToolStripMenuItem.Name = "createGUIFilesforActiveGUIToolStripMenuItem";
            resources.ApplyResources(this.createGUIFilesforActiveGUIToolStripMenuItem, "createGUIFilesforActiveGUIToolStripMenuItem");
            this.createGUIFilesforActiveGUIToolStripMenuItem.Click += new System.EventHandler(this.createGUIFilesforActiveGUIToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tstGeneral
            // 
            this.tstGeneral.Dock = System.Windows.Forms.DockStyle.None;
            this.tstGeneral.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.toolStripSeparator6,
            this.tsbBelvevik,
            this.tsbTimesoft,
            this.tsbCardsoft,
            this.tsbGuisoft,
            this.toolStripSeparator7,
            this.Transmit,
            this.Receive,
            this.Options});
            resources.ApplyResources(this.tstGeneral, "tstGeneral");
            this.tstGeneral.Name = "tstGeneral";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.Name = "newToolStripButton";
            resources.ApplyResources(this.newToolStripButton, "newToolStripButton");
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.Name = "openToolStripButton";
            resources.ApplyResources(this.openToolStripButton, "openToolStripButton");
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.Name = "saveToolStripButton";
            resources.ApplyResources(this.saveToolStripButton, "saveToolStripButton");
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // tsbBelvevik
            // 
            this.tsbBelvevik.Name = "tsbBelvevik";
            resources.ApplyResources(this.tsbBelvevik, "tsbBelvevik");
            this.tsbBelvevik.Click += new System.EventHandler(this.tsbBelvevik_Click);
            // 
            // tsbTimesoft
            // 
            this.tsbTimesoft.Name = "tsbTimesoft";
            resources.ApplyResources(this.tsbTimesoft, "tsbTimesoft");
            this.tsbTimesoft.Click += new System.EventHandler(this.tsbTimesoft_Click);
            // 
            // tsbCardsoft
            // 
            this.tsbCardsoft.Name = "tsbCardsoft";
            resources.ApplyResources(this.tsbCardsoft, "tsbCardsoft");
            this.tsbCardsoft.Click += new System.EventHandler(this.tsbCardsoft_Click);
            // 
            // tsbGuisoft
            // 
            this.tsbGuisoft.Name = "tsbGuisoft";
            resources.ApplyResources(this.tsbGuisoft, "tsbGuisoft");
            this.tsbGuisoft.Click += new System.EventHandler(this.tsbGuisoft_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // Transmit
            // 
            this.Transmit.Name = "Transmit";
            resources.ApplyResources(this.Transmit, "Transmit");
            this.Transmit.Click += new System.EventHandler(this.Transmit_Click);
            // 
            // Receive
            // 
            this.Receive.Name = "Receive";
            resources.ApplyResources(this.Receive, "Receive");
            this.Receive.Click += new System.EventHandler(this.Receive_Click);
            // 
            // Options
            // 
            this.Options.Name = "Options";
            resources.ApplyResources(this.Options, "Options");
            this.Options.Click += new System.EventHandler(this.Options_Click);
            // 
            // tstBelvevik
            // 
            this.tstBelvevik.Dock = System.Windows.Forms.DockStyle.None;
            this.tstBelvevik.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Outputs,
            this.Inputs,
            this.Rooms,
            this.Functions,
            this.toolStripSeparator8,
            this.HierarchicList});
            resources.ApplyResources(this.tstBelvevik, "tstBelvevik");
            this.tstBelvevik.Name = "tstBelvevik";
            // 
            // Outputs
            // 
            this.Outputs.Name = "Outputs";
            resources.ApplyResources(this.Outputs, "Outputs");
            this.Outputs.Click += new System.EventHandler(this.Outputs_Click);
            // 
            // Inputs
            // 
            this.Inputs.Name = "Inputs";
            resources.ApplyResources(this.Inputs, "Inputs");
            this.Inputs.Click += new System.EventHandler(this.Inputs_Click);
            // 
            // Rooms
            // 
            this.Rooms.Name = "Rooms";
            resources.ApplyResources(this.Rooms, "Rooms");
            this.Rooms.Click += new System.EventHandler(this.Rooms_Click);
            // 
            // Functions
            // 
            this.Functions.Name = "Functions";
            resources.ApplyResources(this.Functions, "Functions");
            this.Functions.Click += new System.EventHandler(this.Functions_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // HierarchicList
            // 
            this.HierarchicList.CheckOnClick = true;
            this.HierarchicList.Name = "HierarchicList";
            resources.ApplyResources(this.HierarchicList, "HierarchicList");
            this.HierarchicList.Click += new System.EventHandler(this.HierarchicList_Click);
            // 
            // tstTimesoft
            // 
            this.tstTimesoft.Dock = System.Windows.Forms.DockStyle.None;
            this.tstTimesoft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNewClock,
            this.tsbEditClock,
            this.tsbDeleteClock});
            resources.ApplyResources(this.tstTimesoft, "tstTimesoft");
            this.tstTimesoft.Name = "tstTimesoft";
            // 
            // tsbNewClock
            // 
            this.tsbNewClock.Name = "tsbNewClock";
            resources.ApplyResources(this.tsbNewClock, "tsbNewClock");
            this.tsbNewClock.Click += new System.EventHandler(this.tsbNewClock_Click);
            // 
            // tsbEditClock
            // 
            this.tsbEditClock.Name = "tsbEditClock";
            resources.ApplyResources(this.tsbEditClock, "tsbEditClock");
            this.tsbEditClock.Click += new System.EventHandler(this.tsbEditClock_Click);
            // 
            // tsbDeleteClock
            // 
            this.tsbDeleteClock.Name = "tsbDeleteClock";
            resources.ApplyResources(this.tsbDeleteClock, "tsbDeleteClock");
            this.tsbDeleteClock.Click += new System.EventHandler(this.tsbDeleteClock_Click);
            // 
            // tstCardSoft
            // 
            this.tstCardSoft.Dock = System.Windows.Forms.DockStyle.None;
            this.tstCardSoft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNewCard,
            this.tsbDeleteCard});
            resources.ApplyResources(this.tstCardSoft, "tstCardSoft");
            this.tstCardSoft.Name = "tstCardSoft";
            // 
            // tsbNewCard
            // 
            this.tsbNewCard.Name = "tsbNewCard";
            resources.ApplyResources(this.tsbNewCard, "tsbNewCard");
            this.tsbNewCard.Click += new System.EventHandler(this.tsbNewCard_Click);
            // 
            // tsbDeleteCard
            // 
            this.tsbDeleteCard.Name = "tsbDeleteCard";
            resources.ApplyResources(this.tsbDeleteCard, "tsbDeleteCard");
            this.tsbDeleteCard.Click += new System.EventHandler(this.tsbDeleteCard_Click);
            // 
            // tstGuisoft
            // 
            this.tstGuisoft.Dock = System.Windows.Forms.DockStyle.None;
            this.tstGuisoft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewGuitoolStripButton,
            this.tsbDeleteGui,
            this.ListGuitoolStripComboBox,
            this.toolStripSeparator9,
            this.tsbNewPage,
            this.tsbDeletePage});
            resources.ApplyResources(this.tstGuisoft, "tstGuisoft");
            this.tstGuisoft.Name = "tstGuisoft";
            // 
            // NewGuitoolStripButton
            // 
            this.NewGuitoolStripButton.Name = "NewGuitoolStripButton";
            resources.ApplyResources(this.NewGuitoolStripButton, "NewGuitoolStripButton");
            this.NewGuitoolStripButton.Click += new System.EventHandler(this.NewGuitoolStripButton_Click);
            // 
            // tsbDeleteGui
            // 
            this.tsbDeleteGui.Name = "tsbDeleteGui";
            resources.ApplyResources(this.tsbDeleteGui, "tsbDeleteGui");
            this.tsbDeleteGui.Click += new System.EventHandler(this.tsbDeleteGui_Click);
            // 
            // ListGuitoolStripComboBox
            // 
            this.ListGuitoolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ListGuitoolStripComboBox.Name = "ListGuitoolStripComboBox";
            resources.ApplyResources(this.ListGuitoolStripComboBox, "ListGuitoolStripComboBox");
            this.ListGuitoolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.ListGuitoolStripComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // tsbNewPage
            // 
            this.tsbNewPage.Name = "tsbNewPage";
            resources.ApplyResources(this.tsbNewPage, "tsbNewPage");
            this.tsbNewPage.Click += new System.EventHandler(this.tsbNewPage_Click);
            // 
            // tsbDeletePage
            // 
            this.tsbDeletePage.Name = "tsbDeletePage";
            resources.ApplyResources(this.tsbDeletePage, "tsbDeletePage");
            this.tsbDeletePage.Click += new System.EventHandler(this.tsbDeletePage_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslLicence,
            this.tslVersion,
            this.tlsSystem});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // tslLicence
            // 
            this.tslLicence.Name = "tslLicence";
            resources.ApplyResources(this.tslLicence, "tslLicence");
            this.tslLicence.Spring = true;
            this.tslLicence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tslVersion
            // 
            this.tslVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tslVersion.Name = "tslVersion";
            // 
            // tlsSystem
            // 
            this.tlsSystem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tlsSystem.Name = "tlsSystem";
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picLogo.Image = global::Belvevik.Resources.Pictures.Introstatic;
            resources.ApplyResources(this.picLogo, "picLogo");
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLogo.TabStop = false;
            // 
            // trvList
            // 
            this.trvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            resources.ApplyResources(this.trvList, "trvList");
            this.trvList.Name = "trvList";
            treeNode1.Name = "Relays";
            resources.ApplyResources(treeNode1, "treeNode1");
            treeNode2.Name = "Dimmers";
            resources.ApplyResources(treeNode2, "treeNode2");
            treeNode3.Name = "Motors";
            resources.ApplyResources(treeNode3, "treeNode3");
            treeNode4.Name = "Sensors";
            resources.ApplyResources(treeNode4, "treeNode4");
            treeNode5.Name = "AudioZones";
            resources.ApplyResources(treeNode5, "treeNode5");
            treeNode6.Name = "Flags";
            resources.ApplyResources(treeNode6, "treeNode6");
            treeNode7.Name = "Regimes";
            resources.ApplyResources(treeNode7, "treeNode7");
            this.trvList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7});
            this.trvList.Visible = false;
            this.trvList.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvList_NodeMouseDoubleClick);
            // 
            // spcTimesoft
            // 
            this.spcTimesoft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            resources.ApplyResources(this.spcTimesoft, "spcTimesoft");
            this.spcTimesoft.Name = "spcTimesoft";
            // 
            // spcTimesoft.Panel1
            // 
            this.spcTimesoft.Panel1.Controls.Add(this.trvClocks);
            // 
            // spcTimesoft.Panel2
            // 
            this.spcTimesoft.Panel2.Controls.Add(this.btnPrevWeek);
            this.spcTimesoft.Panel2.Controls.Add(this.dateTimePicker1);
            this.spcTimesoft.Panel2.Controls.Add(this.btnNextWeek);
            this.spcTimesoft.Panel2.Controls.Add(this.tlpWeek);
            this.spcTimesoft.SplitterDistance = 250;
            this.spcTimesoft.Visible = false;
            // 
            // trvClocks
            // 
            this.trvClocks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvClocks.Name = "trvClocks";
            this.trvClocks.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvClocks_AfterSelect);
            this.trvClocks.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvClocks_NodeMouseDoubleClick);
            // 
            // btnPrevWeek
            // 
            resources.ApplyResources(this.btnPrevWeek, "btnPrevWeek");
            this.btnPrevWeek.Name = "btnPrevWeek";
            this.btnPrevWeek.UseVisualStyleBackColor = true;
            this.btnPrevWeek.Click += new System.EventHandler(this.btnPrevWeek_Click);
            // 
            // dateTimePicker1
            // 
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // btnNextWeek
            // 
            resources.ApplyResources(this.btnNextWeek, "btnNextWeek");
            this.btnNextWeek.Name = "btnNextWeek";
            this.btnNextWeek.UseVisualStyleBackColor = true;
            this.btnNextWeek.Click += new System.EventHandler(this.btnNextWeek_Click);
            // 
            // tlpWeek
            // 
            this.tlpWeek.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpWeek.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpWeek.ColumnCount = 7;
            this.tlpWeek.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpWeek.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpWeek.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpWeek.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpWeek.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpWeek.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpWeek.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            resources.ApplyResources(this.tlpWeek, "tlpWeek");
            this.tlpWeek.Name = "tlpWeek";
            this.tlpWeek.RowCount = 1;
            this.tlpWeek.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // pnlCardSoft
            // 
            this.pnlCardSoft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardSoft.Controls.Add(this.lblReader);
            this.pnlCardSoft.Controls.Add(this.cmbReaders);
            this.pnlCardSoft.Controls.Add(this.lsvCards);
            this.pnlCardSoft.Controls.Add(this.lblCardNr);
            this.pnlCardSoft.Controls.Add(this.txbCardNr);
            this.pnlCardSoft.Controls.Add(this.lblCardName);
            this.pnlCardSoft.Controls.Add(this.txbCardName);
            this.pnlCardSoft.Controls.Add(this.fncSelector1);
            resources.ApplyResources(this.pnlCardSoft, "pnlCardSoft");
            this.pnlCardSoft.Name = "pnlCardSoft";
            this.pnlCardSoft.Visible = false;
            // 
            // lblReader
            // 
            resources.ApplyResources(this.lblReader, "lblReader");
            this.lblReader.Name = "lblReader";
            // 
            // cmbReaders
            // 
            this.cmbReaders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbReaders, "cmbReaders");
            this.cmbReaders.Name = "cmbReaders";
            this.cmbReaders.SelectedIndexChanged += new System.EventHandler(this.cmbReaders_SelectedIndexChanged);
            // 
            // lsvCards
            // 
            this.lsvCards.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lsvCards.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chdCardNr,
            this.chdCardName});
            this.lsvCards.FullRowSelect = true;
            this.lsvCards.HideSelection = false;
            resources.ApplyResources(this.lsvCards, "lsvCards");
            this.lsvCards.MultiSelect = false;
            this.lsvCards.Name = "lsvCards";
            this.lsvCards.View = System.Windows.Forms.View.Details;
            this.lsvCards.SelectedIndexChanged += new System.EventHandler(this.lsvCards_SelectedIndexChanged);
            // 
            // chdCardNr
            // 
            resources.ApplyResources(this.chdCardNr, "chdCardNr");
            // 
            // chdCardName
            // 
            resources.ApplyResources(this.chdCardName, "chdCardName");
            // 
            // lblCardNr
            // 
            resources.ApplyResources(this.lblCardNr, "lblCardNr");
            this.lblCardNr.Name = "lblCardNr";
            // 
            // txbCardNr
            // 
            resources.ApplyResources(this.txbCardNr, "txbCardNr");
            this.txbCardNr.Name = "txbCardNr";
            this.txbCardNr.TextChanged += new System.EventHandler(this.txbCardNr_TextChanged);
            // 
            // lblCardName
            // 
            resources.ApplyResources(this.lblCardName, "lblCardName");
            this.lblCardName.Name = "lblCardName";
            // 
            // txbCardName
            // 
            resources.ApplyResources(this.txbCardName, "txbCardName");
            this.txbCardName.Name = "txbCardName";
            this.txbCardName.TextChanged += new System.EventHandler(this.txbCardName_TextChanged);
            // 
            // fncSelector1
            // 
            resources.ApplyResources(this.fncSelector1, "fncSelector1");
            this.fncSelector1.Name = "fncSelector1";
            this.fncSelector1.Changed += new ELTANEX.FncSelectorHandler(this.fncSelector1_Changed);
            // 
            // spcGuisoft
            // 
            this.spcGuisoft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            resources.ApplyResources(this.spcGuisoft, "spcGuisoft");
            this.spcGuisoft.Name = "spcGuisoft";
            // 
            // spcGuisoft.Panel1
            // 
            this.spcGuisoft.Panel1.Controls.Add(this.btnLeft);
            this.spcGuisoft.Panel1.Controls.Add(this.btnRight);
            this.spcGuisoft.Panel1.Controls.Add(this.lsvGuiIcons);
            this.spcGuisoft.Panel1.Controls.Add(this.lblGuiIcons);
            // 
            // spcGuisoft.Panel2
            // 
            this.spcGuisoft.Panel2.Controls.Add(this.spcGUITabs);
            this.spcGuisoft.SplitterDistance = 220;
            this.spcGuisoft.Visible = false;
            // 
            // btnLeft
            // 
            resources.ApplyResources(this.btnLeft, "btnLeft");
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.UseVisualStyleBackColor = true;
            // 
            // btnRight
            // 
            this.btnRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            resources.ApplyResources(this.btnRight, "btnRight");
            this.btnRight.Name = "btnRight";
            this.btnRight.UseVisualStyleBackColor = true;
            // 
            // lsvGuiIcons
            // 
            this.lsvGuiIcons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvGuiIcons.HideSelection = false;
            resources.ApplyResources(this.lsvGuiIcons, "lsvGuiIcons");
            this.lsvGuiIcons.MultiSelect = false;
            this.lsvGuiIcons.Name = "lsvGuiIcons";
            this.lsvGuiIcons.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lsvGuiIcons_MouseDown);
            this.lsvGuiIcons.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lsvGuiIcons_MouseMove);
            this.lsvGuiIcons.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lsvGuiIcons_MouseUp);
            // 
            // lblGuiIcons
            // 
            resources.ApplyResources(this.lblGuiIcons, "lblGuiIcons");
            this.lblGuiIcons.Name = "lblGuiIcons";
            // 
            // spcGUITabs
            // 
            this.spcGUITabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcGUITabs.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spcGUITabs.Name = "spcGUITabs";
            this.spcGUITabs.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcGUITabs.Panel1
            // 
            this.spcGUITabs.Panel1.Controls.Add(this.lblPageName);
            this.spcGUITabs.Panel1.Controls.Add(this.txtPageName);
            // 
            // spcGUITabs.Panel2
            // 
            this.spcGUITabs.Panel2.AutoScroll = true;
            this.spcGUITabs.Panel2.Controls.Add(this.picPage);
            this.spcGUITabs.SplitterDistance = 30;
            // 
            // lblPageName
            // 
            resources.ApplyResources(this.lblPageName, "lblPageName");
            this.lblPageName.Name = "lblPageName";
            // 
            // txtPageName
            // 
            resources.ApplyResources(this.txtPageName, "txtPageName");
            this.txtPageName.Name = "txtPageName";
            this.txtPageName.TextChanged += new System.EventHandler(this.txtPageName_TextChanged);
            // 
            // picPage
            // 
            resources.ApplyResources(this.picPage, "picPage");
            this.picPage.Name = "picPage";
            this.picPage.TabStop = false;
            // 
            // cmsGuiItem
            // 
            this.cmsGuiItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.propertiesToolStripMenuItem,
            this.deleteItemToolStripMenuItem});
            this.cmsGuiItem.Name = "cmsGuiItem";
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            resources.ApplyResources(this.propertiesToolStripMenuItem, "propertiesToolStripMenuItem");
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // deleteItemToolStripMenuItem
            // 
            this.deleteItemToolStripMenuItem.Name = "deleteItemToolStripMenuItem";
            resources.ApplyResources(this.deleteItemToolStripMenuItem, "deleteItemToolStripMenuItem");
            this.deleteItemToolStripMenuItem.Click += new System.EventHandler(this.deleteItemToolStripMenuItem_Click);
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.trvList);
            this.Controls.Add(this.spcTimesoft);
            this.Controls.Add(this.pnlCardSoft);
            this.Controls.Add(this.spcGuisoft);
            this.Controls.Add(this.tstGuisoft);
            this.Controls.Add(this.tstCardSoft);
            this.Controls.Add(this.tstTimesoft);
            this.Controls.Add(this.tstBelvevik);
            this.Controls.Add(this.tstGeneral);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.Activated += new System.EventHandler(this.FormMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.ResizeBegin += new System.EventHandler(this.FormMain_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.FormMain_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tstGeneral.ResumeLayout(false);
            this.tstGeneral.PerformLayout();
            this.tstBelvevik.ResumeLayout(false);
            this.tstBelvevik.PerformLayout();
            this.tstTimesoft.ResumeLayout(false);
            this.tstTimesoft.PerformLayout();
            this.tstCardSoft.ResumeLayout(false);
            this.tstCardSoft.PerformLayout();
            this.tstGuisoft.ResumeLayout(false);
            this.tstGuisoft.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.spcTimesoft.Panel1.ResumeLayout(false);
            this.spcTimesoft.Panel2.ResumeLayout(false);
            this.spcTimesoft.ResumeLayout(false);
            this.pnlCardSoft.ResumeLayout(false);
            this.pnlCardSoft.PerformLayout();
            this.spcGuisoft.Panel1.ResumeLayout(false);
            this.spcGuisoft.Panel2.ResumeLayout(false);
            this.spcGuisoft.ResumeLayout(false);
            this.spcGUITabs.Panel2.ResumeLayout(false);
            this.spcGUITabs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pROJECTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cOMPACTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mICROSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outputsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inputsandOthersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem roomsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem functionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem hierarchiclistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editClocksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newClockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editClockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteClockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editCardsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newCardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteCardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editGuiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem newGuiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteGuiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deletePageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageColourToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transmitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transmitToMicrosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem createWebservToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importClocksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importCardsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GuiLicensestoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createGUIFilesforActiveGUIToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStrip tstGeneral;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbTimesoft;
        private System.Windows.Forms.ToolStripButton tsbCardsoft;
        private System.Windows.Forms.ToolStripButton tsbGuisoft;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton Transmit;
        private System.Windows.Forms.ToolStripButton Receive;
        private System.Windows.Forms.ToolStripButton Options;
        private System.Windows.Forms.ToolStrip tstBelvevik;
        private System.Windows.Forms.ToolStripButton Outputs;
        private System.Windows.Forms.ToolStripButton Inputs;
        private System.Windows.Forms.ToolStripButton Rooms;
        private System.Windows.Forms.ToolStripButton Functions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton HierarchicList;
        private System.Windows.Forms.ToolStrip tstTimesoft;
        private System.Windows.Forms.ToolStripButton tsbNewClock;
        private System.Windows.Forms.ToolStripButton tsbEditClock;
        private System.Windows.Forms.ToolStripButton tsbDeleteClock;
        private System.Windows.Forms.ToolStrip tstCardSoft;
        private System.Windows.Forms.ToolStripButton tsbNewCard;
        private System.Windows.Forms.ToolStripButton tsbDeleteCard;
        private System.Windows.Forms.ToolStrip tstGuisoft;
        private System.Windows.Forms.ToolStripButton NewGuitoolStripButton;
        private System.Windows.Forms.ToolStripButton tsbDeleteGui;
        private System.Windows.Forms.ToolStripComboBox ListGuitoolStripComboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tsbNewPage;
        private System.Windows.Forms.ToolStripButton tsbDeletePage;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tslLicence;
        private System.Windows.Forms.ToolStripStatusLabel tslVersion;
        private System.Windows.Forms.ToolStripStatusLabel tlsSystem;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.TreeView trvList;
        private System.Windows.Forms.SplitContainer spcTimesoft;
        private System.Windows.Forms.TreeView trvClocks;
        private System.Windows.Forms.Button btnPrevWeek;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button btnNextWeek;
        private System.Windows.Forms.TableLayoutPanel tlpWeek;
        private System.Windows.Forms.Panel pnlCardSoft;
        private System.Windows.Forms.Label lblReader;
        private System.Windows.Forms.ComboBox cmbReaders;
        private System.Windows.Forms.ListView lsvCards;
        private System.Windows.Forms.ColumnHeader chdCardNr;
        private System.Windows.Forms.ColumnHeader chdCardName;
        private System.Windows.Forms.Label lblCardNr;
        private System.Windows.Forms.TextBox txbCardNr;
        private System.Windows.Forms.Label lblCardName;
        private System.Windows.Forms.TextBox txbCardName;
        private ELTANEX.FncSelector fncSelector1;
        private System.Windows.Forms.SplitContainer spcGuisoft;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.ListView lsvGuiIcons;
        private System.Windows.Forms.SplitContainer spcGUITabs;
        private System.Windows.Forms.Label lblPageName;
        private System.Windows.Forms.TextBox txtPageName;
        private System.Windows.Forms.PictureBox picPage;
        private System.Windows.Forms.Label lblGuiIcons;
        private System.Windows.Forms.ContextMenuStrip cmsGuiItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteItemToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog DlgSave;
        private System.Windows.Forms.OpenFileDialog DlgOpen;
    }
}
