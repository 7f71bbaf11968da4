/*
 * Lists one category of the data in FrmMain.tabel, chosen by the constructor's index (rooms, input
 * interfaces with their inputs and zones, output interfaces with their channels, or functions),
 * and opens the matching dialogs to create, edit, copy or delete entries. The chosen combo entry
 * sets mKind. FillDataGrid turns that list into SortItem rows, and SortDataGrid orders them and
 * adds them to dtgList. Each row's name cell carries the key that every other handler acts on.
 * Each selection change starts a worker running UpdateTestOnline against the port, Report events
 * from the port reach UpdateGUI on the UI thread, and btnLevel_Click sends a chosen level back.
 */
#region Usings

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using ELTANEX;
using Cyladex;

#endregion

namespace Belvevik {
    /// <summary>
    /// The int constants below are the codes this form shares with the combo entries, the port
    /// functions, the dialogs it opens and FrmMain.Glb.sortorder, so changing one changes what all
    /// of those compare against.
    /// </summary>
    public class FormList : System.Windows.Forms.Form {
        // list kinds
        private const int LIST_ROOM = 101;
        /// <summary>
        /// LIST_ values are the index the constructor takes and mIndex keeps. LIST_ROOM also serves
        /// as the rooms combo entry, as mKind for rooms and as the index into GlbVar.FncShort for
        /// their short name. LIST_INPUT adds no combo entries and leaves mKind at 0.
        /// </summary>
        private const int LIST_INTERFACE = 203;
        private const int LIST_OUTPUT = 204;
        private const int LIST_INPUT = 205;
        private const int LIST_FUNCTION = 206;

        // object kinds in the selection list
        private const int OBJ_OINTERFACE = 207;
        /// <summary>
        /// OBJ_ values are the indexes of the output and input combo entries, and so the values
        /// mKind and mFnc take. OBJ_RELAY and OBJ_DIMMER are also handled like functions when
        /// testing online, through GetOutputFnc and GetListFnc.
        /// </summary>
        private const int OBJ_RELAY = 208;
        private const int OBJ_DIMMER = 209;
        private const int OBJ_MOTOR = 210;
        private const int OBJ_IINTERFACE = 211;
        private const int OBJ_AUDIOZONE = 212;
        private const int OBJ_SENSORZONE = 213;
        private const int OBJ_INPUT = 214;

        // function kinds
        private const int FNC_PROCES = 3;
        /// <summary>
        /// FNC_ values are the indexes of the function combo entries, the index into
        /// GlbVar.FncShort for each list's short name, and the function numbers handed to the port
        /// and to FormTwoFnc. FNC_SENSOR and FNC_AUDIO are compared with an input's getSFnc() to
        /// find the inputs of a zone.
        /// </summary>
        private const int FNC_IFELSE = 4;
        private const int FNC_TIMER = 5;
        private const int FNC_MOTOR = 6;
        private const int FNC_FAN = 7;
        private const int FNC_LMD = 8;
        private const int FNC_TLM = 9;
        private const int FNC_GMD = 10;
        private const int FNC_TRANSFER = 11;
        private const int FNC_TIMER2 = 12;
        private const int FNC_FLAG = 15;
        private const int FNC_SENSOR = 20;
        private const int FNC_AUDIO = 31;
        private const int FNC_DISPLAY = 54;
        private const int FNC_CONDITION = 60;

        // output functions
        private const int OUT_FNC_RELAY = 1;
        /// <summary>
        /// OUT_FNC_ values are the port's function numbers for relay and dimmer outputs. No FNC_
        /// value is 1 or 2, so GetListFnc can map these back to OBJ_RELAY and OBJ_DIMMER without
        /// clashing with a function kind.
        /// </summary>
        private const int OUT_FNC_DIMMER = 2;

        // input zones
        private const int ZONE_GENERAL = 1;
        /// <summary>
        /// ZONE_ values are passed to FormInputDef as the kind of interface to create. StartEdit
        /// also compares them with Belvevik.GetListGroup to find the inputs of sensor and audio
        /// zones.
        /// </summary>
        private const int ZONE_ANALOG = 2;
        private const int ZONE_DIGITAL = 3;
        private const int ZONE_AUDIO = 4;

        // output zones
        private const int OZONE_RELAY = 11;
        /// <summary>
        /// OZONE_ values are passed to FormOutputDef for new outputs. FillDataGrid compares
        /// OZONE_RELAY and OZONE_DIMMER with Belvevik.GetListGroup to pick the interfaces whose
        /// channels it lists.
        /// </summary>
        private const int OZONE_MOTOR = 12;
        private const int OZONE_DIMMER = 13;

        // sort orders
        private const int SORT_NONE = 0;
        /// <summary>
        /// SORT_ values are compared with FrmMain.Glb.sortorder in SortDataGrid and in
        /// SetupDataGrid.
        /// </summary>
        private const int SORT_ROOM = 1;
        private const int SORT_ICON = 2;

        /// <summary>
        /// Designer container. cmsNew is created with it, so Dispose releases the menu together
        /// with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each item is a CmbObject, and code reads its index, not its position, to learn which
        /// list is shown.
        /// </summary>
        private System.Windows.Forms.ComboBox m_cmbList;
        private System.Windows.Forms.Button m_btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button m_btnNew;
        private System.Windows.Forms.Button m_btnEdit;
        private System.Windows.Forms.Button m_btnDelete;
        /// <summary>
        /// Rows hold CmbObject cells. The column named "name" carries each row's key, which edit,
        /// copy, delete and the online test all read.
        /// </summary>
        private System.Windows.Forms.DataGridView dtgList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.ContextMenuStrip cmsNew;
        private System.Windows.Forms.ToolStripMenuItem cmiRelais;
        private System.Windows.Forms.ToolStripMenuItem cmiDimmer;
        private System.Windows.Forms.ToolStripMenuItem cmiMotor;
        private System.Windows.Forms.ToolStripMenuItem cmiGeneral;
        private System.Windows.Forms.ToolStripMenuItem cmiDigital;
        private System.Windows.Forms.ToolStripMenuItem cmiAnalog;
        private System.Windows.Forms.ToolStripMenuItem cmiAudio;
        private System.Windows.Forms.GroupBox grbInterfaces;
        private System.Windows.Forms.Label m_lblType;
        private System.Windows.Forms.Button m_btnCopie;
        private System.Windows.Forms.GroupBox grbTestOnline;
        private System.Windows.Forms.Button m_btnLevel;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.Label m_lblLevelVal;
        /// <summary>
        /// Level choices for btnLevel_Click, filled by FilldudLevel. Each item is a CmbObject whose
        /// index is the level before GetLvlVal converts it.
        /// </summary>
        private System.Windows.Forms.DomainUpDown m_dudLevel;

        /// <summary>
        /// List category from the constructor, a LIST_ value. It never changes, and FillList,
        /// StartEdit, btnNew_Click, btnCopie_Click and btnDelete_Click switch on it.
        /// </summary>
        private int mIndex;
        /// <summary>
        /// Index of the combo entry whose rows are shown. The constructor sets the entry FillList
        /// will preselect, cmbList_SelectedIndexChanged then sets it from the combo, and
        /// FillDataGrid switches on it.
        /// </summary>
        private int mKind;
        /// <summary>
        /// Connection used for testing online. It is opened in the constructor from the COM port or
        /// IP settings in FrmMain.Glb, and closed on every combo change and when the form closes.
        /// </summary>
        private Cyladex.Tds_Port mPort;
        /// <summary>
        /// Rsm holds this form's texts, RsmPS the function names shown in the function combo, and
        /// RsmPro the product name used in message box titles.
        /// </summary>
        public System.Resources.ResourceManager Rsm;
        public System.Resources.ResourceManager RsmPS;
        public System.Resources.ResourceManager RsmPro;
        /// <summary>
        /// Combo index at the last selection change, or -1 when no row was selected.
        /// UpdateTestOnline reads it on its worker thread.
        /// </summary>
        private int mFnc;
        /// <summary>
        /// Key of the selected row at the last selection change. It keeps its old value when the
        /// selection goes empty; mFnc is set to -1 instead.
        /// </summary>
        private int mLd;
        /// <summary>
        /// The row Enter was pressed on, kept in dtgList_KeyDown before the grid moves the
        /// selection.
        /// </summary>
        private int mEnterRow;

        /// <summary>
        /// Standard form disposal: the designer container is disposed only on an explicit dispose,
        /// and then the base class releases the window.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer-built layout; sizes, positions and texts come from the form's resources through
        /// ApplyResources. btnOK has DialogResult Cancel and is the CancelButton, and btnEdit is
        /// the AcceptButton. The grid is read-only, full-row, single-select and headerless, and the
        /// constructor adds its columns later. The order of cmsNew's items matters because
        /// btnNew_Click hides them by position: 0 to 2 are the relay, dimmer and motor outputs, and
        /// 3 to 6 are the general, digital, analog and audio input kinds.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormList ) );
            this.m_cmbList = new System.Windows.Forms.ComboBox();
            this.m_btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_btnDelete = new System.Windows.Forms.Button();
            this.m_btnCopie = new System.Windows.Forms.Button();
            this.m_btnEdit = new System.Windows.Forms.Button();
            this.m_btnNew = new System.Windows.Forms.Button();
            this.dtgList = new System.Windows.Forms.DataGridView();
            this.cmsNew = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.cmiRelais = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDimmer = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiMotor = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiGeneral = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDigital = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiAnalog = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiAudio = new System.Windows.Forms.ToolStripMenuItem();
            this.grbInterfaces = new System.Windows.Forms.GroupBox();
            this.m_lblType = new System.Windows.Forms.Label();
            this.grbTestOnline = new System.Windows.Forms.GroupBox();
            this.m_dudLevel = new System.Windows.Forms.DomainUpDown();
            this.m_lblLevelVal = new System.Windows.Forms.Label();
            this.lblLevel = new System.Windows.Forms.Label();
            this.m_btnLevel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.dtgList ) ).BeginInit();
            this.cmsNew.SuspendLayout();
            this.grbInterfaces.SuspendLayout();
            this.grbTestOnline.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbList
            // 
            this.m_cmbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmbList.FormattingEnabled = true;
            resources.ApplyResources( this.m_cmbList, "cmbList" );
            this.m_cmbList.Name = "cmbList";
            this.m_cmbList.SelectedIndexChanged += new System.EventHandler( this.cmbList_SelectedIndexChanged );
            // 
            // btnOK
            // 
            this.m_btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources( this.m_btnOK, "btnOK" );
            this.m_btnOK.Name = "btnOK";
            this.m_btnOK.Click += new System.EventHandler( this.btnOK_Click );
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.m_btnDelete );
            this.groupBox1.Controls.Add( this.m_btnCopie );
            this.groupBox1.Controls.Add( this.m_btnEdit );
            this.groupBox1.Controls.Add( this.m_btnNew );
            resources.ApplyResources( this.groupBox1, "groupBox1" );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.UseCompatibleTextRendering = true;
            // 
            // btnDelete
            // 
            resources.ApplyResources( this.m_btnDelete, "btnDelete" );
            this.m_btnDelete.Name = "btnDelete";
            this.m_btnDelete.Click += new System.EventHandler( this.btnDelete_Click );
            // 
            // btnCopie
            // 
            resources.ApplyResources( this.m_btnCopie, "btnCopie" );
            this.m_btnCopie.Name = "btnCopie";
            this.m_btnCopie.Click += new System.EventHandler( this.btnCopie_Click );
            // 
            // btnEdit
            // 
            resources.ApplyResources( this.m_btnEdit, "btnEdit" );
            this.m_btnEdit.Name = "btnEdit";
            this.m_btnEdit.Click += new System.EventHandler( this.btnEdit_Click );
            // 
            // btnNew
            // 
            resources.ApplyResources( this.m_btnNew, "btnNew" );
            this.m_btnNew.Name = "btnNew";
            this.m_btnNew.Click += new System.EventHandler( this.btnNew_Click );
            // 
            // dtgList
            // 
            this.dtgList.AllowUserToAddRows = false;
            this.dtgList.AllowUserToDeleteRows = false;
            this.dtgList.AllowUserToResizeColumns = false;
            this.dtgList.AllowUserToResizeRows = false;
            this.dtgList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dtgList.ColumnHeadersVisible = false;
            this.dtgList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            resources.ApplyResources( this.dtgList, "dtgList" );
            this.dtgList.MultiSelect = false;
            this.dtgList.Name = "dtgList";
            this.dtgList.ReadOnly = true;
            this.dtgList.RowHeadersVisible = false;
            this.dtgList.RowTemplate.Height = 20;
            this.dtgList.RowTemplate.ReadOnly = true;
            this.dtgList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dtgList_CellDoubleClick );
            this.dtgList.SelectionChanged += new System.EventHandler( this.dtgList_SelectionChanged );
            this.dtgList.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.dtgList_KeyPress );
            this.dtgList.KeyDown += new System.Windows.Forms.KeyEventHandler( this.dtgList_KeyDown );
            // 
            // cmsNew
            // 
            this.cmsNew.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.cmiRelais,
            this.cmiDimmer,
            this.cmiMotor,
            this.cmiGeneral,
            this.cmiDigital,
            this.cmiAnalog,
            this.cmiAudio} );
            this.cmsNew.Name = "cmsNew";
            resources.ApplyResources( this.cmsNew, "cmsNew" );
            // 
            // cmiRelais
            // 
            this.cmiRelais.Name = "cmiRelais";
            resources.ApplyResources( this.cmiRelais, "cmiRelais" );
            this.cmiRelais.Click += new System.EventHandler( this.cmiRelais_Click );
            // 
            // cmiDimmer
            // 
            this.cmiDimmer.Name = "cmiDimmer";
            resources.ApplyResources( this.cmiDimmer, "cmiDimmer" );
            this.cmiDimmer.Click += new System.EventHandler( this.cmiDimmer_Click );
            // 
            // cmiMotor
            // 
            this.cmiMotor.Name = "cmiMotor";
            resources.ApplyResources( this.cmiMotor, "cmiMotor" );
            this.cmiMotor.Click += new System.EventHandler( this.cmiMotor_Click );
            // 
            // cmiGeneral
            // 
            this.cmiGeneral.Name = "cmiGeneral";
            resources.ApplyResources( this.cmiGeneral, "cmiGeneral" );
            this.cmiGeneral.Click += new System.EventHandler( this.cmiGeneral_Click );
            // 
            // cmiDigital
            // 
            this.cmiDigital.Name = "cmiDigital";
            resources.ApplyResources( this.cmiDigital, "cmiDigital" );
            this.cmiDigital.Click += new System.EventHandler( this.cmiDigital_Click );
            // 
            // cmiAnalog
            // 
            this.cmiAnalog.Name = "cmiAnalog";
            resources.ApplyResources( this.cmiAnalog, "cmiAnalog" );
            this.cmiAnalog.Click += new System.EventHandler( this.cmiAnalog_Click );
            // 
            // cmiAudio
            // 
            this.cmiAudio.Name = "cmiAudio";
            resources.ApplyResources( this.cmiAudio, "cmiAudio" );
            this.cmiAudio.Click += new System.EventHandler( this.cmiAudio_Click );
            // 
            // grbInterfaces
            // 
            this.grbInterfaces.Controls.Add( this.m_lblType );
            this.grbInterfaces.Controls.Add( this.dtgList );
            this.grbInterfaces.Controls.Add( this.m_cmbList );
            resources.ApplyResources( this.grbInterfaces, "grbInterfaces" );
            this.grbInterfaces.Name = "grbInterfaces";
            this.grbInterfaces.TabStop = false;
            // 
            // lblType
            // 
            resources.ApplyResources( this.m_lblType, "lblType" );
            this.m_lblType.Name = "lblType";
            // 
            // grbTestOnline
            // 
            this.grbTestOnline.Controls.Add( this.m_dudLevel );
            this.grbTestOnline.Controls.Add( this.m_lblLevelVal );
            this.grbTestOnline.Controls.Add( this.lblLevel );
            this.grbTestOnline.Controls.Add( this.m_btnLevel );
            resources.ApplyResources( this.grbTestOnline, "grbTestOnline" );
            this.grbTestOnline.Name = "grbTestOnline";
            this.grbTestOnline.TabStop = false;
            // 
            // dudLevel
            // 
            resources.ApplyResources( this.m_dudLevel, "dudLevel" );
            this.m_dudLevel.Name = "dudLevel";
            this.m_dudLevel.ReadOnly = true;
            // 
            // lblLevelVal
            // 
            resources.ApplyResources( this.m_lblLevelVal, "lblLevelVal" );
            this.m_lblLevelVal.Name = "lblLevelVal";
            // 
            // lblLevel
            // 
            resources.ApplyResources( this.lblLevel, "lblLevel" );
            this.lblLevel.Name = "lblLevel";
            // 
            // btnLevel
            // 
            resources.ApplyResources( this.m_btnLevel, "btnLevel" );
            this.m_btnLevel.Name = "btnLevel";
            this.m_btnLevel.Click += new System.EventHandler( this.btnLevel_Click );
            // 
            // FormList
            // 
            this.AcceptButton = this.m_btnEdit;
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnOK;
            this.Controls.Add( this.grbTestOnline );
            this.Controls.Add( this.grbInterfaces );
            this.Controls.Add( this.groupBox1 );
            this.Controls.Add( this.m_btnOK );
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.FormList_FormClosing );
            this.groupBox1.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.dtgList ) ).EndInit();
            this.cmsNew.ResumeLayout( false );
            this.grbInterfaces.ResumeLayout( false );
            this.grbTestOnline.ResumeLayout( false );
            this.grbTestOnline.PerformLayout();
            this.ResumeLayout( false );

        }

        /// <summary>
        /// Function number the port is currently logging, or -1 when no log is active.
        /// UpdateTestOnline sets it, and SetTestOnlineOptions keeps the test box hidden while it is
        /// -1.
        /// </summary>
        private int mLog = -1;
        /// <summary>
        /// Main form that owns the data. Its tabel holds the lists shown here, Glb holds the
        /// connection and sort settings, GlbVar holds the short-name tables, and Saved is cleared
        /// after a delete.
        /// </summary>
        public FormMain FrmMain;

        //Initialize Resource
        public FormList( FormMain parent, int index ) {
            // Order matters here. FillList's selection runs cmbList_SelectedIndexChanged, which
            // reads the resources, fills the columns and closes mPort. So the resources, the
            // columns and the port must all exist before FillList is called at the end.
            InitializeComponent();
            Rsm = new System.Resources.ResourceManager( "BELVEVIK.NET.Resources.ListForm", typeof( FormMain ).Assembly );
            RsmPS = new System.Resources.ResourceManager( "BELVEVIK.NET.WELSAREXRes.BelveVikRes", typeof( FormMain ).Assembly );
            RsmPro = new System.Resources.ResourceManager( "BELVEVIK.NET.Resources.BelvevikNames", typeof( FormMain ).Assembly );
            FrmMain = parent;
            // The four text columns are made here, not in InitializeComponent, and added in this
            // order. SetupDataGrid later sizes, shows and names them for each list, and rows are
            // added with their values in column order.
            Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dtgList.Columns.Clear();
            dtgList.Columns.Add( Column1 );
            dtgList.Columns.Add( Column2 );
            dtgList.Columns.Add( Column3 );
            dtgList.Columns.Add( Column4 );

            mIndex = index;
            // Sets the caption and, through mKind, the combo entry FillList will preselect. For
            // example, LIST_FUNCTION starts on the FNC_LMD entry and LIST_INTERFACE on
            // OBJ_IINTERFACE. LIST_INPUT sets neither, so mKind stays 0, no entry matches and no
            // rows are filled.
            switch ( mIndex ) {
                // Rooms
                case LIST_ROOM:
                    mKind = LIST_ROOM;
                    Text = Rsm.GetString( "LIST_ROOMS" );
                    break;
                // Interfaces
                case LIST_INTERFACE:
                    mKind = OBJ_IINTERFACE;    // InputInterface
                    Text = Rsm.GetString( "LIST_INTERFACES" );
                    break;
                // Output ( Relais, Dimmer, Motor )
                case LIST_OUTPUT:
                    mKind = OBJ_OINTERFACE;
                    Text = Rsm.GetString( "LIST_OUTPUTS" );
                    break;
                // Functions ( Motor, LMD, GMD.. )
                case LIST_FUNCTION:
                    mKind = FNC_LMD;  
                    Text = Rsm.GetString( "LIST_FUNCTIONS" );
                    break;
                case LIST_INPUT:
                    break;
            }
            // FrmMain.Glb.mComPort chooses a serial connection on ComPort. Otherwise the IP
            // address and port number from Glb are used.
            if ( FrmMain.Glb.mComPort ) {
                mPort = new Tds_Port( (int)FrmMain.Glb.ComPort,true );
            }
            else {
                mPort = new Tds_Port( FrmMain.Glb.IpAddress.ToString(), FrmMain.Glb.IpPortNr, true );
            }
            // Reports may come from the port's own thread. UpdateGUI moves them onto the UI
            // thread, which needs the window: it is made here, before FillList selects the first
            // row and starts its test, so that no report comes before it.
            CreateHandle();
            mPort.Report += new ReportEventHandler( mPort_Report );
            // Fills the combo and, by selecting the preset entry, the grid and the first test
            // thread.
            FillList();
        }

        /// <summary>
        /// Clears and rebuilds the combo for mIndex, then selects the entry whose index equals
        /// mKind. Selecting raises cmbList_SelectedIndexChanged, which fills the grid.
        /// btnDelete_Click calls this after a delete, so the same list is rebuilt from tabel with
        /// mKind unchanged.
        /// </summary>
        private void FillList() {
            m_cmbList.Items.Clear();
            switch ( mIndex ) {
                case LIST_ROOM:
                    grbInterfaces.Text = Rsm.GetString( "SELECT_ROOM" );
                    m_lblType.Enabled = false;
                    // Rooms have a single entry, LIST_ROOM, and the combo is disabled so the
                    // choice cannot change.
                    m_cmbList.Items.Add( new CmbObject( LIST_ROOM, Rsm.GetString( "ROOMS" ) ) );
                    m_cmbList.BackColor = Color.White;
                    m_cmbList.Enabled = false;
                    break;
                    
                case LIST_OUTPUT:
                    grbInterfaces.Text = Rsm.GetString( "SELECT_OUTPUT" );
                    m_cmbList.Items.Add( new CmbObject( OBJ_OINTERFACE, Rsm.GetString( "O_INTERFACES" ) ) );
                    m_cmbList.Items.Add( new CmbObject( OBJ_RELAY, Rsm.GetString( "RELAY_LIST" ) ) );
                    m_cmbList.Items.Add( new CmbObject( OBJ_DIMMER, Rsm.GetString( "DIMMER_LIST" ) ) );
                    m_cmbList.Items.Add( new CmbObject( OBJ_MOTOR, Rsm.GetString( "MOTOR_LIST" ) ) );
                    break;
                    
                case LIST_INTERFACE:
                    grbInterfaces.Text = Rsm.GetString( "SELECT_INPUT" );
                    m_cmbList.Items.Add( new CmbObject( OBJ_IINTERFACE, Rsm.GetString( "I_INTERFACES" ) ) );
                    m_cmbList.Items.Add( new CmbObject( OBJ_INPUT, Rsm.GetString( "INPUT_LIST" ) ) );
                    m_cmbList.Items.Add( new CmbObject( OBJ_SENSORZONE, Rsm.GetString( "SENS_ZONE_LIST" ) ) );
                    m_cmbList.Items.Add( new CmbObject( OBJ_AUDIOZONE, Rsm.GetString( "AUD_ZONE_LIST" ) ) );
                    break;
                    
                case LIST_FUNCTION:
                    grbInterfaces.Text = Rsm.GetString( "SELECT_FUNCTION" );
                    // Entries are added in display order, not numeric order. Code reads each
                    // entry's index, so reordering these lines only changes what the user sees.
                    m_cmbList.Items.Add( new CmbObject( FNC_TIMER, RsmPS.GetString( "IDS_Timer" ) ) );
                    m_cmbList.Items.Add( new CmbObject( FNC_MOTOR, RsmPS.GetString( "IDS_Motor" ) ) );
                    m_cmbList.Items.Add( new CmbObject( FNC_FAN, RsmPS.GetString( "IDS_FanFnc" ) ) );
                    m_cmbList.Items.Add( new CmbObject( FNC_LMD, RsmPS.GetString( "IDS_LMD" ) ) );
                    m_cmbList.Items.Add( new CmbObject( FNC_TLM, RsmPS.GetString( "IDS_TLM" ) ) );
                    m_cmbList.Items.Add( new CmbObject( FNC_GMD, RsmPS.GetString( "IDS_GMD" ) ) );
                    m_cmbList.Items.Add( new CmbObject( FNC_TRANSFER, RsmPS.GetString( "IDS_Trans" ) ) );
                    m_cmbList.Items.Add( new CmbObject( FNC_DISPLAY, RsmPS.GetString( "IDS_TpDisp" ) ) );
                    m_cmbList.Items.Add( new CmbObject( FNC_CONDITION, RsmPS.GetString( "IDS_Cond" ) ) );
                    m_cmbList.Items.Add( new CmbObject( FNC_PROCES, RsmPS.GetString( "IDS_ProcesFnc" ) ) );
                    m_cmbList.Items.Add( new CmbObject( FNC_IFELSE, RsmPS.GetString( "IDS_IfElseFnc" ) ) );
                    m_cmbList.Items.Add( new CmbObject( FNC_FLAG, RsmPS.GetString( "IDS_Flag" ) ) );
                    break;
                case LIST_INPUT:
                    break;
            }
            // With distinct indexes at most one entry matches. If none matches, nothing is
            // selected and the grid is not refilled.
            for ( int i=0; i<m_cmbList.Items.Count;i++) {
                if(((CmbObject)m_cmbList.Items[i]).GetIndex()==mKind)
                    m_cmbList.SelectedIndex = i;
            }
        }

        // FillDataGrid() 
        internal void FillDataGrid() {
            // Rebuilds the grid for mKind. Each case gathers SortItems whose name CmbObject index
            // is the row key the rest of the form acts on. That key is the interface key for
            // interface lists, a computed input or channel key for their sub-lists, and the tabel
            // key for zones, functions and rooms. SetupDataGrid is called first with 2 or 4
            // columns to match the rows. SortDataGrid then orders and adds them, and Edit is
            // enabled only when at least one row exists.
            var SortList = new List<SortItem>();
            dtgList.Rows.Clear();

            CmbObject Name,Room,Icon;
            string ShStr;
            switch ( mKind ) {
                // One row per input interface with a non-empty name, keyed by its tabel key. For
                // key 3 the short name is "I 03 " followed by GlbVar.IntShort for its kind; keys
                // with three digits are not cut.
                case OBJ_IINTERFACE: {
                        SetupDataGrid( 2 );
                        ObjectList<int, IInterface> Ilst = FrmMain.tabel.iinterfaces;
                        for ( int i = 0; i < Ilst.Count; i++ ) {
                            if ( !Ilst.Values[i].GetName().Equals( "" ) ) {
                                // default Input-list is sorted by address 
                                ShStr = "" + Ilst.Keys[i];
                                ShStr = ShStr.PadLeft( 2, '0' );
                                ShStr += " ";
                                ShStr = "I " + ShStr + FrmMain.GlbVar.IntShort[Ilst.Values[i].getKind()];
                                Name = new CmbObject( Ilst.Keys[i], Ilst.Values[i].GetName() );
                                SortList.Add( new SortItem( ShStr, Name ) );
                            }
                        }
                        break;
                    }
                // One row per input. Interfaces whose list group is 8 give all eight inputs, kind
                // 16 gives inputs 6 to 8, and kind 6 gives inputs 7 and 8. The row key is 8 *
                // (interface key - 1) + input - 1, so interface 2, input 3 gives key 10 and shown
                // number 11. StartEdit turns key 10 back into interface 2, slot 2.
                case OBJ_INPUT: {
                        SetupDataGrid( 2 );
                        ObjectList<int, IInterface> Ilst = FrmMain.tabel.iinterfaces;
                        for ( int i = 0; i < Ilst.Count; i++ ) {
                            if ( Belvevik.GetListGroup( Ilst.Values[i].getKind() ) == 8 ) {
                                for ( int j = 1; j <= 8; j++ ) {
                                    ShStr = "INP " + Ilst.Keys[i] + "/" + j;
                                    // A blank input comment falls back to the DIG_INP_NUMBER text
                                    // plus the one-based input number.
                                    if ( Ilst.Values[i].getSw( j - 1 ).GetComment().Trim().Equals( "" ) )                                        
                                        Name = new CmbObject( 8 * ( Ilst.Keys[i] - 1 ) + j - 1, Rsm.GetString( "DIG_INP_NUMBER" ) + " " + ( 8 * ( Ilst.Keys[i] - 1 ) + j ) );
                                    else
                                        Name = new CmbObject( 8 * ( Ilst.Keys[i] - 1 ) + j - 1, Ilst.Values[i].getSw( j - 1 ).GetComment().Trim() );
                                    SortList.Add( new SortItem( ShStr, Name ) );
                                }
                            }
                            else if ( Ilst.Values[i].getKind() == 16 ) {
                                for ( int j = 6; j <= 8; j++ ) {
                                    ShStr = "INP " + Ilst.Keys[i] + "/" + j;
                                    if ( Ilst.Values[i].getSw( j - 1 ).GetComment().Trim().Equals( "" ) )
                                        Name = new CmbObject( 8 * ( Ilst.Keys[i] - 1 ) + j - 1, Rsm.GetString( "DIG_INP_NUMBER" ) + " " + ( 8 * ( Ilst.Keys[i] - 1 ) + j ) );
                                    else
                                        Name = new CmbObject( 8 * ( Ilst.Keys[i] - 1 ) + j - 1, Ilst.Values[i].getSw( j - 1 ).GetComment().Trim() );
                                    SortList.Add( new SortItem( ShStr, Name ) );
                                }
                            }
                            else if ( Ilst.Values[i].getKind() == 6 ) {
                                for ( int j = 7; j <= 8; j++ ) {
                                    ShStr = "INP " + Ilst.Keys[i] + "/" + j;
                                    if ( Ilst.Values[i].getSw( j - 1 ).GetComment().Trim().Equals( "" ) )                                        
                                        Name = new CmbObject( 8 * ( Ilst.Keys[i] - 1 ) + j - 1, Rsm.GetString( "DIG_INP_NUMBER" ) + " " + ( 8 * ( Ilst.Keys[i] - 1 ) + j ) );
                                    else
                                        Name = new CmbObject( 8 * ( Ilst.Keys[i] - 1 ) + j - 1, Ilst.Values[i].getSw( j - 1 ).GetComment().Trim() );
                                    SortList.Add( new SortItem( ShStr, Name ) );
                                }
                            }
                        }
                        break;
                    }           
                case OBJ_AUDIOZONE: {
                        SetupDataGrid( 2 );
                        // Zones use the generic helper; which FillDataGridRows overload runs
                        // follows from the type of the tabel list. SetupDataGrid(2) shows only the
                        // short name and the name.
                        SortList = FillDataGridRows<AudioZone>( FrmMain.tabel.audiozones, FrmMain.GlbVar.FncShort[FNC_AUDIO] );
                        break;
                    }
                case OBJ_SENSORZONE: {
                        SetupDataGrid( 2 );
                        SortList = FillDataGridRows<Sensor>( FrmMain.tabel.sensors, FrmMain.GlbVar.FncShort[FNC_SENSOR] );
                        break;
                    }           
                // Built like the input interface rows, with "O " in front and the output kind's
                // IntShort text.
                case OBJ_OINTERFACE: {                        
                        SetupDataGrid( 2 );
                        ObjectList<int, OInterface> Olst = FrmMain.tabel.ointerfaces;
                        for ( int i = 0; i < Olst.Count; i++ ) {
                            if ( Olst.Values[i].GetName() != "" ) {                                
                                ShStr = "" + Olst.Keys[i];
                                ShStr = ShStr.PadLeft( 2, '0' );
                                ShStr += " ";
                                ShStr = "O " + ShStr + FrmMain.GlbVar.IntShort[Olst.Values[i].GetKind()];
                                Name = new CmbObject( Olst.Keys[i], Olst.Values[i].GetName() );
                                SortList.Add( new SortItem( ShStr, Name ) );
                            }
                        }
                        break;
                    }
                // Eight rows per interface in the relay group. The short name counts from the
                // interface's latch, so latch 2, channel 0 gives "REL 17". The row key is 8 *
                // interface key + channel, zero-based unlike the input keys, so interface key 5,
                // channel 3 gives 43. SortDataGrid, StartEdit and GetOutputLd all split keys this
                // way.
                case OBJ_RELAY: {
                        SetupDataGrid( 4 );
                        ObjectList<int, OInterface> Olst = FrmMain.tabel.ointerfaces;
                        for ( int i = 0; i < Olst.Count; i++ ) {
                            if ( Belvevik.GetListGroup( Olst.Values[i].GetKind() ) == OZONE_RELAY ) {
                                for ( int j = 0; j < 8; j++ ) {
                                    ShStr = "REL " + ( Olst.Values[i].GetLatch() * 8 + j + 1 );
                                    // Room and icon cells carry their own keys, which SortDataGrid
                                    // groups by under SORT_ROOM and SORT_ICON.
                                    Room = new CmbObject(Olst.Values[i].GetOutput(j).GetRoom(), FrmMain.tabel.GetRoomName(Olst.Values[i].GetOutput(j).GetRoom()));
                                    Icon = new CmbObject(Olst.Values[i].GetOutput(j).GetIcon(), FrmMain.tabel.GetIconName(Olst.Values[i].GetOutput(j).GetIcon()));
                                    Name = new CmbObject( 8 * Olst.Keys[i] + j, Olst.Values[i].GetOutput(j).GetName() );
                                    SortList.Add( new SortItem( ShStr, Room, Icon, Name ) );
                                }
                            }
                        }
                        break;
                    }
                // Dimmers are listed exactly like relays, with "DIM" and the dimmer group.
                case OBJ_DIMMER: {
                        SetupDataGrid( 4 );
                        ObjectList<int, OInterface> Olst = FrmMain.tabel.ointerfaces;
                        for ( int i = 0; i < Olst.Count; i++ ) {
                            if ( Belvevik.GetListGroup( Olst.Values[i].GetKind() ) == OZONE_DIMMER ) {
                                for ( int j = 0; j < 8; j++ ) {
                                    ShStr = "DIM " + ( Olst.Values[i].GetLatch() * 8 + j + 1 );
                                    Room = new CmbObject(Olst.Values[i].GetOutput(j).GetRoom(), FrmMain.tabel.GetRoomName(Olst.Values[i].GetOutput(j).GetRoom()));
                                    Icon = new CmbObject( Olst.Values[i].GetOutput( j ).GetIcon(),FrmMain.tabel.GetIconName( Olst.Values[i].GetOutput( j ).GetIcon() ) );
                                    Name = new CmbObject( 8 * Olst.Keys[i] + j, Olst.Values[i].GetOutput( j ).GetName() );
                                    SortList.Add( new SortItem( ShStr, Room, Icon, Name ) );
                                }
                            }
                        }
                        break;
                    }
                // Motor interfaces are picked by GetGroup against GROUPS.OUT_MOTORS rather than by
                // list group, and each gives four rows numbered latch * 4 + channel + 1. Their
                // keys still use the 8 * key + channel scheme, so only slots 0 to 3 occur.
                case OBJ_MOTOR: {
                        SetupDataGrid( 4 );
                        ObjectList<int, OInterface> Olst = FrmMain.tabel.ointerfaces;
                        for ( int i = 0; i < Olst.Count; i++ ) {
                            if ( Olst.Values[i].GetGroup() == (int)GROUPS.OUT_MOTORS ) {
                                for ( int j = 0; j < 4; j++ ) {
                                    ShStr = "MOT " + ( Olst.Values[i].GetLatch() * 4 + j + 1 );
                                    Room = new CmbObject( Olst.Values[i].GetOutput( j ).GetRoom(), FrmMain.tabel.GetRoomName( Olst.Values[i].GetOutput( j ).GetRoom() ) );
                                    Icon = new CmbObject( Olst.Values[i].GetOutput( j ).GetIcon(), FrmMain.tabel.GetIconName( Olst.Values[i].GetOutput( j ).GetIcon() ) );
                                    Name = new CmbObject( 8 * Olst.Keys[i] + j, Olst.Values[i].GetOutput( j ).GetName() );
                                    SortList.Add( new SortItem( ShStr, Room, Icon, Name ) );
                                }
                            }
                        }
                        break;
                    }
                // LMD, TLM, GMD, motor functions and flags are set up with four columns; the other
                // function lists use two.
                case FNC_LMD: {
                        SetupDataGrid( 4 );
                        SortList = FillDataGridRows<LocalMood>( FrmMain.tabel.localmoods, FrmMain.GlbVar.FncShort[FNC_LMD] );
                        break;
                    }
                case FNC_TIMER: {
                        SetupDataGrid( 2 );
                        SortList = FillDataGridRows<TimedFnc>(FrmMain.tabel.timedfncs, FrmMain.GlbVar.FncShort[FNC_TIMER]);
                        break;
                    }
                // Motor functions look up their room and icon through tabel by mKind and key,
                // instead of reading them from the function, and those with a blank name are
                // skipped.
                case FNC_MOTOR: {
                        SetupDataGrid( 4 );
                        ObjectList<int, MotorFnc> MLst = FrmMain.tabel.motorfncs;
                        for ( int i = 0; i < MLst.Count; i++ ) {
                            if ( !MLst.Values[i].GetName().Trim().Equals( "" ) ) {                                
                                ShStr = "" + MLst.Keys[i];
                                ShStr = ShStr.PadLeft( 2, '0' );
                                ShStr = FrmMain.GlbVar.FncShort[FNC_MOTOR] + " " + ShStr;
                                Room = new CmbObject( FrmMain.tabel.GetRoomNr( mKind, MLst.Keys[i] ), FrmMain.tabel.GetRoomName( mKind, MLst.Keys[i], false ) );
                                Icon = new CmbObject( FrmMain.tabel.GetIconNr( mKind, MLst.Keys[i] ), FrmMain.tabel.GetIconName( mKind, MLst.Keys[i], false ) );
                                Name = new CmbObject( MLst.Keys[i], MLst.Values[i].GetName() );
                                SortList.Add( new SortItem( ShStr, Room, Icon, Name ) );
                            }
                        }
                        break;
                    }
                case FNC_FAN: {
                        SetupDataGrid( 2 );
                        SortList = FillDataGridRows<FanFnc>(FrmMain.tabel.fanfncs, FrmMain.GlbVar.FncShort[FNC_FAN]);
                        break;
                    }
                case FNC_TLM: {
                        SetupDataGrid( 4 );
                        SortList = FillDataGridRows<LocalMood>( FrmMain.tabel.timedlmoods, FrmMain.GlbVar.FncShort[FNC_TLM] );
                        break;
                    }
                case FNC_GMD: {
                        SetupDataGrid( 4 );
                        SortList = FillDataGridRows<GeneralMood>(FrmMain.tabel.generalmoods, FrmMain.GlbVar.FncShort[FNC_GMD]);
                        break;
                    }
                case FNC_TRANSFER:{
                        SetupDataGrid( 2 );
                        SortList = FillDataGridRows<TransFnc>(FrmMain.tabel.transfncs, FrmMain.GlbVar.FncShort[FNC_TRANSFER]);
                        break;
                    }
                case FNC_DISPLAY: {
                        SetupDataGrid( 2 );
                        SortList = FillDataGridRows<ELTANEX.Message>(FrmMain.tabel.messages, FrmMain.GlbVar.FncShort[FNC_DISPLAY]);
                        break;
                    }
                case FNC_CONDITION: {
                        SetupDataGrid( 2 );
                        SortList = FillDataGridRows<Condition>(FrmMain.tabel.conditions, FrmMain.GlbVar.FncShort[FNC_CONDITION]);
                        break;
                    }
                case FNC_PROCES:{
                        SetupDataGrid( 2 );
                        SortList = FillDataGridRows<ProcesFnc>( FrmMain.tabel.procesfncs, FrmMain.GlbVar.FncShort[FNC_PROCES] );
                        break;
                    }
                case FNC_IFELSE:{
                        SetupDataGrid( 2 );
                        SortList = FillDataGridRows<IfElseFnc>(FrmMain.tabel.ifelsefncs, FrmMain.GlbVar.FncShort[FNC_IFELSE]);
                        break;
                    }
                // Both branches fill the same rows. Without ServusOn, the room and icon columns
                // are hidden by the names SetupDataGrid gave them, the name column takes the
                // remaining width, and SortDataGrid adds the rows in list order.
                case FNC_FLAG: {
                        if ( FrmMain.tabel.ServusOn() ) {
                            SetupDataGrid( 4 );
                            SortList = FillDataGridRows<Flag>(FrmMain.tabel.flags, FrmMain.GlbVar.FncShort[FNC_FLAG]);
                        }
                        else {
                            SetupDataGrid( 4 );
                            SortList = FillDataGridRows<Flag>(FrmMain.tabel.flags, FrmMain.GlbVar.FncShort[FNC_FLAG]);
                            dtgList.Columns["icon"].Visible = false;
                            dtgList.Columns["room"].Visible = false;
                            dtgList.Columns["name"].Width = dtgList.Width - dtgList.Columns[0].Width;
                        }
                        break;
                    }
                // The first entry of the returned list is dropped, which is the first named room
                // in key order. The list must therefore hold at least one named room, or RemoveAt
                // throws.
                case LIST_ROOM:{
                        SetupDataGrid( 2 );
                        SortList = FillDataGridRows<ELTANEX.Room>(FrmMain.tabel.rooms, FrmMain.GlbVar.FncShort[LIST_ROOM]);
                        SortList.RemoveAt(0); //We don't want to show the first room in the room list.
                        break;
                    }
            }
            // Rows reach the grid only through SortDataGrid. Edit is enabled only when the grid
            // has at least one row.
            SortDataGrid( SortList );
            if ( dtgList.Rows.Count == 0 ) {
                m_btnEdit.Enabled = false;
            }
            else {
                m_btnEdit.Enabled = true;
            }
        }

        /// <summary>
        /// Refills the grid and selects the row whose key equals key, as btnCopie_Click does for a
        /// new copy. A matching row past index 10 is scrolled to five rows above it (row 14 shows
        /// from row 9); earlier rows show from the top. Rows are deselected up to the match, the
        /// loop stops there, and with no match every row ends deselected.
        /// </summary>
        internal void FillDataGrid( int key ) {
            FillDataGrid();
            for ( int i = 0; i < dtgList.Rows.Count; i++ ) {
                dtgList.Rows[i].Selected = false;
                if( ( (CmbObject)dtgList.Rows[i].Cells["name"].Value ).GetIndex() == key ) {
                    dtgList.Rows[i].Selected = true;
                    if ( i > 10 ) {
                        dtgList.FirstDisplayedScrollingRowIndex = i - 5;
                        break;
                    }
                    else {
                        dtgList.FirstDisplayedScrollingRowIndex = 0;
                        break;
                    }
                }
            }
        }

        
        #region sortering
        /// <summary>
        /// Orders the rows in two steps and adds them to the grid. First, with SORT_NONE, relay,
        /// dimmer and motor rows are put in latch order; with any other sort order, every list
        /// except the interface lists is ordered by name. Then four-column kinds are added with
        /// room and icon, grouped by room or icon when the sort order asks. All other kinds are
        /// added as short name and name only.
        /// </summary>
        private void SortDataGrid( List<SortItem> sortlist ) {
            int KindIndex = 0;
            try {
                // GetIndex on a missing entry throws, so KindIndex becomes 0, which matches no
                // case below.
                KindIndex = ( (CmbObject)m_cmbList.SelectedItem ).GetIndex();
            }
            catch ( Exception ) {
                KindIndex = 0;
            }
            if ( FrmMain.Glb.sortorder == SORT_NONE ) {
                switch ( KindIndex ) {
                    case OBJ_RELAY:
                    case OBJ_DIMMER:
                    case OBJ_MOTOR: {
                            // sorteer cyladex.outputs naar latch,lvl
                            SortedList<int, SortItem> tmpsort = new SortedList<int, SortItem>();
                            int rowKey, latch;
                            foreach( SortItem SrtItem in sortlist ) {
                                rowKey = SrtItem.GetName();
                                // rowKey % 8 is the output slot, and (rowKey - slot) / 8 is the
                                // interface key the row key was built from. Motor rows use only
                                // slots 0..3 of the same 8 * key + slot scheme.
                                latch = rowKey % 8;
                                // latch first holds the slot, then the interface's latch. For key
                                // 43 the slot is 3 and the interface is 5; with latch 2 the sort
                                // key is 8 * 2 + 3 = 19.
                                latch = FrmMain.tabel.ointerfaces[( rowKey - latch ) / 8].GetLatch();
                                // overhang latch is 8 mogelijkheden, 
                                // inoutputkaart heeft max latch = 500
                                // 8*500 = 4000 dus max bereik ( 12bit uit 16 integer ) OK!
                                tmpsort.Add( ( 8 * latch + rowKey % 8 ), SrtItem );
                            }
                            // SortedList.Add throws on a repeated sort key, so two listed
                            // interfaces must not share a latch. The list is rebuilt in place, so
                            // the caller's SortList sees the new order.
                            sortlist.Clear();
                            foreach( KeyValuePair<int,SortItem> srt in tmpsort ) {
                                sortlist.Add( srt.Value );
                            }
                            break;
                        }
                }
            }
            else {
                switch ( KindIndex ) {
                    case OBJ_OINTERFACE:
                    case OBJ_IINTERFACE:
                        break;
                    default: {
                            // Orders rows by mName.ToString(). A repeated text gets spaces
                            // appended until it is unique: two rows whose text is "Hall" become
                            // "Hall" and "Hall ", and the later one sorts after the earlier. Input
                            // and output interface lists skip this and keep their key order.
                            SortedList<string, SortItem> srtlist = new SortedList<string, SortItem>();
                            string str;
                            foreach( SortItem SrtItem in sortlist ) {
                                //duplicaten uitschakelen 
                                str = SrtItem.mName.ToString();
                                while( srtlist.ContainsKey( str ) ) {
                                    str += " ";
                                }
                                srtlist.Add( str, SrtItem );
                            }
                            sortlist.Clear();
                            foreach( KeyValuePair<string, SortItem> srt in srtlist ) {
                                sortlist.Add( srt.Value );
                            }
                            break;
                        }
                }
            }
            // Four-column kinds add room and icon cells. Every other kind adds only the short name
            // and the name, leaving the hidden columns empty.
            switch ( KindIndex ) {
                case FNC_MOTOR:
                case FNC_LMD:
                case FNC_TLM:
                case FNC_GMD:
                case FNC_FLAG:
                case OBJ_RELAY:
                case OBJ_DIMMER:
                case OBJ_MOTOR: {
                        // Flags without ServusOn are added in the order FillDataGrid made,
                        // whatever the sort order. This test reads the combo directly rather than
                        // KindIndex.
                        if ( ( (CmbObject)m_cmbList.SelectedItem ).GetIndex() == FNC_FLAG && !FrmMain.tabel.ServusOn() ) { //Flags
                            // sorteer cyladex.flags naar nummer, gedaan bij het invoeren
                            foreach( SortItem SrtItem in sortlist ) {
                                dtgList.Rows.Add( SrtItem.ShortName, SrtItem.mRoom, SrtItem.mIcon, SrtItem.mName );
                            }
                            return;
                        }
                        switch( FrmMain.Glb.sortorder ) {
                            // geen sorteerorder： sorteer cyladex.xxx naar tijdstip van invoering verwacht 
                            case SORT_NONE:
                                // Rows keep the order the first step left: latch order for relays,
                                // dimmers and motors, and list order for the functions.
                                foreach( SortItem SrtItem in sortlist ) {
                                    dtgList.Rows.Add( SrtItem.ShortName, SrtItem.mRoom, SrtItem.mIcon, SrtItem.mName );
                                }
                                break;
                            // sorteer op ruimte daarna op icoons    
                            case SORT_ROOM:
                                // Buckets rows by the position of their room key in tabel.rooms,
                                // then, within each room, by icon 0 to 9, keeping the earlier
                                // order inside a bucket. For rooms keyed 0, 3 and 7, a row in room
                                // 7 goes to bucket 2. Every row's room key must be in rooms and
                                // its icon must be in 0 to 9, or an array index is out of range.
                                List<SortItem>[] ArRooms = new List<SortItem>[FrmMain.tabel.rooms.Count];
                                for ( int i = 0; i < ArRooms.Length; i++ ) {
                                    ArRooms[i] = new List<SortItem>();
                                }
                                for ( int i = 0; i < sortlist.Count; i++ ) {
                                    ArRooms[FrmMain.tabel.rooms.IndexOfKey( sortlist[i].GetRoom() )].Add( sortlist[i] );
                                }
                                for ( int roomnr = 0; roomnr < ArRooms.Length; roomnr++ ) {
                                    List<SortItem>[] ArIco = new List<SortItem>[10];
                                    for ( int ico = 0; ico < ArIco.Length; ico++ ) {
                                        ArIco[ico] = new List<SortItem>();
                                    }
                                    for ( int prunr = 0; prunr < ArRooms[roomnr].Count; prunr++ ) {
                                        ArRooms[roomnr][prunr].GetIcon();
                                        ArIco[ArRooms[roomnr][prunr].GetIcon()].Add( ArRooms[roomnr][prunr] );
                                    }
                                    ArRooms[roomnr].Clear();
                                    for ( int icon = 0; icon < ArIco.Length; icon++ ) {
                                        for ( int prunr = 0; prunr < ArIco[icon].Count; prunr++ ) {
                                            ArRooms[roomnr].Add( ArIco[icon][prunr] );
                                        }
                                    }                                           
                                }
                                sortlist.Clear();
                                for ( int roomnr = 0; roomnr < ArRooms.Length; roomnr++ ) {
                                    for ( int prunr = 0; prunr < ArRooms[roomnr].Count; prunr++ ) {
                                        sortlist.Add( ArRooms[roomnr][prunr] );
                                    }
                                }                                                                               
                                foreach( SortItem SrtItem in sortlist ) {
                                    dtgList.Rows.Add( SrtItem.ShortName, SrtItem.mRoom, SrtItem.mIcon, SrtItem.mName );
                                }
                                break;
                            // sorteer op iconen daarna op ruimtes    
                            case SORT_ICON:
                                // The reverse grouping: icon 0 to 9 first, then rooms in the key
                                // order of tabel.rooms. Here the room lists are indexed by room
                                // key rather than position, so a room key missing from rooms
                                // throws KeyNotFoundException.
                                List<SortItem>[] ArIcon = new List<SortItem>[10];
                                for ( int icon = 0; icon < ArIcon.Length; icon++ ) {
                                    ArIcon[icon] = new List<SortItem>();
                                }
                                for ( int prunr = 0; prunr < sortlist.Count; prunr++ ) {
                                    ArIcon[sortlist[prunr].GetIcon()].Add( sortlist[prunr] );
                                }
                                for ( int icon = 0; icon < ArIcon.Length; icon++ ) {
                                    SortedList<int, List<SortItem>> ArRoom = new SortedList<int, List<SortItem>>( FrmMain.tabel.rooms.Count );
                                    foreach( int i in FrmMain.tabel.rooms.Keys ) {
                                        ArRoom.Add( i, new List<SortItem>() );
                                    }
                                    for ( int prunr = 0; prunr < ArIcon[icon].Count; prunr++ ) {
                                        ArRoom[ArIcon[icon][prunr].GetRoom()].Add( ArIcon[icon][prunr] );
                                    }
                                    ArIcon[icon].Clear();
                                    foreach( int i in FrmMain.tabel.rooms.Keys ) {
                                        for ( int prunr = 0; prunr < ArRoom[i].Count; prunr++ ) {
                                            ArIcon[icon].Add( ArRoom[i][prunr] );
                                        }
                                    }                                           
                                }
                                sortlist.Clear();
                                for ( int roomnr = 0; roomnr < ArIcon.Length; roomnr++ ) {
                                    for ( int prunr = 0; prunr < ArIcon[roomnr].Count; prunr++ ) {
                                        sortlist.Add( ArIcon[roomnr][prunr] );
                                    }
                                }                                                                               
                                foreach( SortItem SrtItem in sortlist ) {                                            
                                    dtgList.Rows.Add( SrtItem.ShortName, SrtItem.mRoom, SrtItem.mIcon, SrtItem.mName );
                                }
                                break;
                        }
                        break;
                    }
                // Lists without room and icon, including interfaces, zones and the two-column
                // functions, add just two cells per row.
                default: {
                        foreach( SortItem SrtItem in sortlist ) {
                            dtgList.Rows.Add( SrtItem.ShortName, SrtItem.mName );
                        }
                        break;
                    }
            }
            dtgList.ScrollBars = ScrollBars.None;
            dtgList.ScrollBars = ScrollBars.Vertical;
            dtgList.Refresh();
        }
        #endregion

        #region events
        // on_cmbList_SelectedIndexChanged
        private void cmbList_SelectedIndexChanged( object sender, System.EventArgs e ) {
            // Switches the grid to the newly chosen entry. The port is closed and the test box
            // hidden first, so no test of the old list stays open. Output and input kinds get
            // their own group box caption, while function lists keep the one FillList set. The
            // level choices are rebuilt for the entry before the rows. The direct call at the end
            // makes the buttons and the test thread follow the new rows whether or not filling
            // raised SelectionChanged.
            mKind = ( (CmbObject)m_cmbList.SelectedItem ).GetIndex();
            mPort.Close();
            SetTestOnlineOptions( false, 0, 0 );
            switch ( mKind ) {
                case OBJ_OINTERFACE:
                    grbInterfaces.Text = Rsm.GetString( "SELECT_OINT" );
                    break;
                case OBJ_RELAY:
                    grbInterfaces.Text = Rsm.GetString( "SELECT_RELAYS_LIST" );
                    break;
                case OBJ_DIMMER:
                    grbInterfaces.Text = Rsm.GetString( "SELECT_DIM_LIST" );
                    break;
                case OBJ_MOTOR:
                    grbInterfaces.Text = Rsm.GetString( "SELECT_MOT_LIST" );
                    break;
                case OBJ_IINTERFACE:
                    grbInterfaces.Text = Rsm.GetString( "SELECT_IINT_LIST" );
                    break;
                case OBJ_INPUT:
                    grbInterfaces.Text = Rsm.GetString( "SELECT_INP_LIST" );
                    break;
                case OBJ_SENSORZONE:
                    grbInterfaces.Text = Rsm.GetString( "SELECT_SENS_LIST" );
                    break;
                case OBJ_AUDIOZONE:
                    grbInterfaces.Text = Rsm.GetString( "SELECT_AUD_LIST" );
                    break;
            }
            FilldudLevel();
            FillDataGrid();
            dtgList_SelectionChanged( dtgList, EventArgs.Empty );
        }

        // on_dtgList_CellDoubleClick
        private void dtgList_CellDoubleClick( object sender, System.Windows.Forms.DataGridViewCellEventArgs e ) {
            // Edits the selected row rather than e.RowIndex, which lets btnEdit_Click call this
            // with any arguments; a selected row must exist.
            StartEdit( dtgList.SelectedRows[0].Index );
        }

        // on_dtgList_SelectionChanged
        private void dtgList_SelectionChanged( object sender, System.EventArgs e ) {
            // Mono adds a row to the grid before it sets the row's values, and selects it in
            // between. Such a row is passed over; a new sub-list runs this again once it is filled.
            if ( dtgList.SelectedRows.Count > 0 && dtgList.SelectedRows[0].Cells["name"].Value == null )
                return;
            // Records the test target, starts a new worker for UpdateTestOnline on every selection
            // change, then enables or disables Delete and Copy for the selected entry. mFnc and
            // mLd are written before the thread starts, so the worker reads this selection. With
            // no row selected, mFnc is -1 and the worker only hides the test box.
            mFnc = ( (CmbObject)m_cmbList.SelectedItem ).GetIndex();
            if ( dtgList.SelectedRows.Count>0)
                mLd = ( (CmbObject)dtgList.SelectedRows[0].Cells["name"].Value ).GetIndex();
            else
                mFnc = -1;
            grbTestOnline.Visible = false;
            Thread RefThread = new Thread(new ThreadStart( UpdateTestOnline ));
            RefThread.Start();

            try {
                int cbIndex, kind;
                // With full-row selection this is the row's second cell, which is the name cell in
                // two-column lists; cbIndex is only used for the interface lists, which have two
                // columns. With no selection it throws ArgumentOutOfRangeException, and the
                // handler below disables both buttons.
                DataGridViewCell cell = dtgList.SelectedCells[1]; //[0]: index 
                cbIndex = ( (CmbObject)cell.Value ).GetIndex();
                switch ( mIndex ) {
                    case LIST_INTERFACE: {
                            if ( ( (CmbObject)m_cmbList.SelectedItem ).GetIndex() == OBJ_IINTERFACE ) {
                                kind = FrmMain.tabel.iinterfaces[cbIndex].getKind();
                                // Input interface kinds 1 and 17 to 21 can be neither deleted nor
                                // copied; kinds 23, 28, 31, 39, 41 and 44 can only be deleted.
                                // Kind 42 can be copied only when getOptions() is not 0, and any
                                // other kind allows both. btnCopie_Click copies kinds 22 and 27
                                // together with the kind 23 or 28 interfaces that follow them.
                                switch ( kind ) {
                                    case 1:
                                    case 17:
                                    case 18:
                                    case 19:
                                    case 20:
                                    case 21:
                                        m_btnDelete.Enabled = false;
                                        m_btnCopie.Enabled = false;
                                        break;
                                    case 23:
                                    case 28:
                                    case 31:
                                    case 39:
                                    case 41:
                                    case 44:
                                        m_btnDelete.Enabled = true;
                                        m_btnCopie.Enabled = false;
                                        break;
                                    case 42:
                                        if ( FrmMain.tabel.iinterfaces[cbIndex].getOptions() == 0 ) {
                                            m_btnDelete.Enabled = true;
                                            m_btnCopie.Enabled = false;
                                        }
                                        else {
                                            m_btnDelete.Enabled = true;
                                            m_btnCopie.Enabled = true;
                                        }
                                        break;
                                    default:
                                        m_btnDelete.Enabled = true;
                                        m_btnCopie.Enabled = true;
                                        break;
                                }
                            }
                            else {
                                // The input, sensor zone and audio zone sub-lists disable both
                                // buttons.
                                m_btnDelete.Enabled = false;
                                m_btnCopie.Enabled = false;
                            }                           
                            break;
                        }
                    case LIST_OUTPUT: {
                            if ( ( (CmbObject)m_cmbList.SelectedItem ).GetIndex() == OBJ_OINTERFACE ) {
                                kind = FrmMain.tabel.ointerfaces[cbIndex].GetKind();
                                // Output kinds 101, 102 and 103 can be neither deleted nor copied.
                                // The relay, dimmer and motor sub-lists disable both buttons.
                                switch ( kind ) {
                                    case 101:
                                    case 102:
                                    case 103: {
                                            m_btnDelete.Enabled = false;
                                            m_btnCopie.Enabled = false;
                                            break;
                                        }
                                    default: {
                                            m_btnDelete.Enabled = true;
                                            m_btnCopie.Enabled = true;
                                            break;
                                        }
                                }
                            }
                            else {
                                m_btnDelete.Enabled = false;
                                m_btnCopie.Enabled = false;
                            }
                            break;
                        }
                    // Rooms can be deleted but not copied; every function list allows both.
                    case LIST_ROOM:
                        m_btnDelete.Enabled = true;
                        m_btnCopie.Enabled = false;
                        break;
                    default:
                        m_btnDelete.Enabled = true;
                        m_btnCopie.Enabled = true;
                        break;
                }
            }
            catch ( ArgumentOutOfRangeException ) {
                m_btnDelete.Enabled = false;
                m_btnCopie.Enabled = false;
            }
        }

        // on_dtgList_KeyDown
        private void dtgList_KeyDown( object sender, System.Windows.Forms.KeyEventArgs e ) {
            if ( e.KeyCode == Keys.Enter )
                mEnterRow = dtgList.SelectedRows[0].Index;
        }

        // on_dtgList_KeyPress
        private void dtgList_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e ) {
            if (e.KeyChar == '\r')
            {
                // Enter is handled by the grid, which moves the selection one row down, except
                // from the last row, before KeyPress arrives. The row Enter was pressed on is the
                // one dtgList_KeyDown kept.
                StartEdit(mEnterRow);
            }
        }

        //On_btnNew_Click
        private void btnNew_Click( object sender, System.EventArgs e ) {
            // Starts a new entry for the list. Interface lists first show every cmsNew item, hide
            // by position the ones that do not apply, and open the menu at the mouse; its click
            // handlers open the definition dialogs. Function and room lists open their dialog
            // directly with key -1, and any exception from the dialog is shown in a message box.
            // LIST_INPUT does nothing.
            for ( int i = 0; i < 7; i++ ) {
                cmsNew.Items[i].Visible = true;	// show all Items in ContextMenuStrip
            }

            switch ( mIndex ) {
                case LIST_INTERFACE: {
                        // Without a free input interface, a message is shown and no menu opens.
                        if ( !FrmMain.tabel.IInterfaceFree() ) {
                            MessageBox.Show( Rsm.GetString( "msbText1" ) , "CYLADEX " + RsmPro.GetString( "Domotic_System" ), MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                            break;
                        }
                        // Audio (item 6) needs a free audio slot and analog (item 5) a free sensor
                        // slot. Items 0 to 2, the output kinds, are always hidden here.
                        if ( !FrmMain.tabel.AudioFree() ) {
                            cmsNew.Items[6].Visible = false;
                        }
                        if ( !FrmMain.tabel.SensorFree() ) {
                            cmsNew.Items[5].Visible = false;
                        }
                        for ( int i = 0; i < 3; i++ ) {
                            cmsNew.Items[i].Visible = false;
                        }
                        cmsNew.Show( Control.MousePosition );
                        break;
                    }
                case LIST_OUTPUT: {
                        // The output list shows only items 0 to 2, each kept only while a relay,
                        // dimmer or motor interface can still be added.
                        if ( !FrmMain.tabel.OInterfaceFree() ) {
                            MessageBox.Show( Rsm.GetString( "msbText2" ), "CYLADEX " + RsmPro.GetString( "Domotic_System" ), MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                            break;
                        }
                        if ( !FrmMain.tabel.RelaisFree() ) {
                            cmsNew.Items[0].Visible = false;
                        }
                        if ( !FrmMain.tabel.MotorFree() ) {
                            cmsNew.Items[2].Visible = false;
                        }
                        if ( !FrmMain.tabel.DimmerFree() ) {
                            cmsNew.Items[1].Visible = false;
                        }
                        for ( int i = 3; i < 7; i++ ) {
                            cmsNew.Items[i].Visible = false;
                        }
                        cmsNew.Show( Control.MousePosition );
                        break;
                    }
                case LIST_FUNCTION: {
                        // Each function kind has its own dialog, and key -1 asks for a new entry.
                        // FNC_TLM opens FormLMD with true as its third argument, and FNC_LMD with
                        // false.
                        int FuncIndex = ( (CmbObject)m_cmbList.SelectedItem ).GetIndex();
                        try {
                            switch ( FuncIndex ) {
                                case FNC_LMD: {
                                        FormLMD frmLMD = new FormLMD( -1, this, false );
                                        frmLMD.ShowDialog();
                                        break;
                                    }
                                case FNC_TLM: {
                                        FormLMD frmLMD = new FormLMD( -1, this, true );
                                        frmLMD.ShowDialog();
                                        break;
                                    }
                                case FNC_PROCES:
                                case FNC_IFELSE:
                                case FNC_TIMER:
                                case FNC_MOTOR:
                                case FNC_FAN:
                                case FNC_TRANSFER:
                                case FNC_TIMER2: {
                                        FormTwoFnc frm2Fnc = new FormTwoFnc( -1, this, FuncIndex );
                                        frm2Fnc.ShowDialog();
                                        break;
                                    }
                                case FNC_FLAG: {
                                        FormFlag frmFlag = new FormFlag( -1, this );
                                        frmFlag.ShowDialog();
                                        break;
                                    }
                                case FNC_DISPLAY: {
                                        FormMessage frmMes = new FormMessage( -1, this );
                                        frmMes.ShowDialog();
                                        break;
                                    }
                                case FNC_GMD: {
                                        FormGMD frmGMD = new FormGMD( -1, this );
                                        frmGMD.ShowDialog();
                                        break;
                                    }
                                case FNC_CONDITION: {
                                        FormCondition frmConmd = new FormCondition( -1, this );
                                        frmConmd.ShowDialog();
                                        break;
                                    }
                            }
                        }
                        catch ( Exception ex ) {
                            MessageBox.Show( ex.Message, "CYLADEX " + RsmPro.GetString( "Domotic_System" ), MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                        }
                        break;
                    }
                case LIST_ROOM: {
                        try {
                            FormRoom frmRoom = new FormRoom( this, -1 );
                            frmRoom.ShowDialog();
                        }
                        catch ( Exception ex ) {
                            MessageBox.Show( ex.Message, "CYLADEX " + RsmPro.GetString( "Domotic_System" ), MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                        }						
                        break;
                    }
            }
        }

        /// <summary>
        /// The input interface items go through CallFormInputDef, which checks again for a free
        /// interface, passing the zone kind and key -1.
        /// </summary>
        private void cmiGeneral_Click( object sender, System.EventArgs e ) {
            CallFormInputDef( ZONE_GENERAL, -1 );
        }

        private void cmiDigital_Click( object sender, System.EventArgs e ) {
            CallFormInputDef( ZONE_DIGITAL, -1 );
        }

        private void cmiAnalog_Click( object sender, System.EventArgs e ) {
            CallFormInputDef( ZONE_ANALOG, -1 );
        }

        private void cmiAudio_Click( object sender, System.EventArgs e ) {
            CallFormInputDef( ZONE_AUDIO, -1 );
        }

        /// <summary>
        /// The output items open FormOutputDef with the output group and key -1 for a new
        /// interface. btnNew_Click already checked for free slots before showing the menu.
        /// </summary>
        private void cmiRelais_Click( object sender, System.EventArgs e ) {            
            FormOutputDef OutputDef = new FormOutputDef( OZONE_RELAY, -1, this );
            OutputDef.ShowDialog();
        }

        private void cmiDimmer_Click( object sender, System.EventArgs e ) {            
            FormOutputDef OutputDef = new FormOutputDef( OZONE_DIMMER, -1, this );
            OutputDef.ShowDialog();
        }

        private void cmiMotor_Click( object sender, System.EventArgs e ) {
            FormOutputDef OutputDef = new FormOutputDef( OZONE_MOTOR, -1, this );
            OutputDef.ShowDialog();
        }

        //Button_Edit_Click
        private void btnEdit_Click( object sender, System.EventArgs e ) {
            // Forwards to the double-click handler, which ignores its arguments. CurrentRow must
            // exist; this button is disabled when the grid is empty.
            dtgList_CellDoubleClick( sender, new System.Windows.Forms.DataGridViewCellEventArgs( 0, dtgList.CurrentRow.Index ) );
        }


        // btn_Copie_Click
        private void btnCopie_Click( object sender, System.EventArgs e ) {

            // prevent SelectedIndexChanged 
            // (zou in feite niet mogen 'n row is nog geselecteerd )
            SuspendLayout();
            // The selected row's key is the entry to copy. Each branch adds clones under new keys,
            // then FillDataGrid(key) rebuilds the list and selects the new row. When no key,
            // address or latch is free, a message is shown and nothing is added. The SuspendLayout
            // above is paired with the ResumeLayout at the end.
            int index = ( (CmbObject)dtgList.SelectedRows[0].Cells["name"].Value ).GetIndex();
            switch ( mIndex ) {
                case LIST_INTERFACE: {
                        int adr, cnt, kind;
                        ELTANEX.IInterface IInt;
                        // Input interfaces are copied as a block of cnt consecutive keys, starting
                        // at the next input address.
                        adr = FrmMain.tabel.GetNextInputAdress();
                        cnt = 1;
                        IInt = FrmMain.tabel.iinterfaces[index].Clone();
                        kind = IInt.getKind();
                        // Kinds 30, 38, 40 and 43 copy two interfaces, and kind 42 copies as many
                        // as its mOption. Kinds 22 and 27 copy themselves plus up to four
                        // following keys, as long as those are of kind 23 or 28. For kind 22 at
                        // key 5, with key 6 of kind 23, key 7 of kind 28 and key 8 of kind 1, cnt
                        // is 3.
                        switch ( kind ) {
                            case 30:
                            case 38:
                            case 40:
                            case 43: {
                                    cnt = 2;
                                    break;
                                }
                            case 42:
                                cnt = IInt.mOption;
                                break;
                            case 22:
                            case 27: {
                                    for ( int n = 1; n < 5; n++ ) {
                                        try {
                                            // A missing key ends the block the same way as a key
                                            // of another kind.
                                            if ( FrmMain.tabel.iinterfaces[index + n].getKind() == 23 ||
                                                FrmMain.tabel.iinterfaces[index + n].getKind() == 28 )
                                                cnt++;
                                            else
                                                break;
                                        }
                                        catch ( KeyNotFoundException ) {
                                            break;
                                        }
                                    }
                                    break;
                                }
                        }
                        bool ok = true;
                        // Every target address from adr to adr + cnt - 1 must be free before
                        // anything is added, so a block is copied whole or not at all.
                        for ( int i = 0; i < cnt; i++ ) {
                            if ( !FrmMain.tabel.IInterfaceFree( adr + i ) ) {
                                MessageBox.Show( Rsm.GetString( "msbText1" ), "CYLADEX " + RsmPro.GetString( "Domotic_System" ), MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                                ok = false;
                                break;
                            }
                        }
                        if ( ok ) {
                            for ( int i = 0; i < cnt; i++ ) {
                                // Each target gets a new clone of index + i; the clone IInt above
                                // only supplied the kind.
                                FrmMain.tabel.iinterfaces.Add( adr + i, FrmMain.tabel.iinterfaces[index + i].Clone() );
                            }
                            FillDataGrid( adr );
                        }
                        break;
                    }
                case LIST_OUTPUT: {
                        // Outputs are copied one interface at a time, to the next free output
                        // address and the first free block of its group.
                        ELTANEX.OInterface copy = FrmMain.tabel.ointerfaces[index].Clone();
                        // GetFreeLatch returns -1 when the group has no free latch. Otherwise the
                        // copy takes that latch in place of the original's.
                        int latch = FrmMain.tabel.GetFreeLatch( copy.GetGroup() );
                        if ( FrmMain.tabel.OInterfaceFree() && latch != -1 ) {
                            int adr = FrmMain.tabel.GetNextOutputAdress();
                            copy.SetLatch( latch );
                            FrmMain.tabel.ointerfaces.Add( adr, copy );
                            FillDataGrid( adr );
                        }
                        else {
                            MessageBox.Show( Rsm.GetString( "msbText2" ), "CYLADEX " + RsmPro.GetString( "Domotic_System" ), MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                        }
                        break;
                    }
                case LIST_FUNCTION: {
                        int FncIndex = ( (CmbObject)m_cmbList.SelectedItem ).GetIndex();
                        // The next free key for this function kind, or -1, which shows msbText3
                        // instead of copying.
                        int key = FrmMain.tabel.GetNextFunctionAdress( FncIndex );
                        if ( key != -1 ) {
                            // add a real copy, so that the copy and the original are edited apart
                            switch ( FncIndex ) {
                                case FNC_LMD:
                                    FrmMain.tabel.localmoods.Add( key, (LocalMood)( (ICloneable)FrmMain.tabel.localmoods[index] ).Clone() );
                                    break;
                                case FNC_TLM:
                                    FrmMain.tabel.timedlmoods.Add( key, (LocalMood)( (ICloneable)FrmMain.tabel.timedlmoods[index] ).Clone() );
                                    break;
                                case FNC_FAN:
                                    FrmMain.tabel.fanfncs.Add( key, FrmMain.tabel.fanfncs[index].Clone() );
                                    break;
                                case FNC_IFELSE:
                                    FrmMain.tabel.ifelsefncs.Add( key, (IfElseFnc)( (ICloneable)FrmMain.tabel.ifelsefncs[index] ).Clone() );
                                    break;
                                case FNC_MOTOR:
                                    FrmMain.tabel.motorfncs.Add( key, (MotorFnc)( (ICloneable)FrmMain.tabel.motorfncs[index] ).Clone() );
                                    break;
                                case FNC_TIMER:
                                case FNC_TIMER2:
                                    FrmMain.tabel.timedfncs.Add( key, FrmMain.tabel.timedfncs[index].Clone() );
                                    break;
                                case FNC_PROCES:
                                    FrmMain.tabel.procesfncs.Add( key, (ProcesFnc)( (ICloneable)FrmMain.tabel.procesfncs[index] ).Clone() );
                                    break;
                                case FNC_TRANSFER:
                                    FrmMain.tabel.transfncs.Add( key, FrmMain.tabel.transfncs[index].Clone() );
                                    break;
                                case FNC_FLAG:
                                    FrmMain.tabel.flags.Add( key, (Flag)( (ICloneable)FrmMain.tabel.flags[index] ).Clone() );
                                    break;
                                case FNC_DISPLAY:
                                    FrmMain.tabel.messages.Add( key, (ELTANEX.Message)( (ICloneable)FrmMain.tabel.messages[index] ).Clone() );
                                    break;
                                case FNC_GMD:
                                    FrmMain.tabel.generalmoods.Add( key, FrmMain.tabel.generalmoods[index].Clone() );
                                    break;
                                case FNC_CONDITION:
                                    FrmMain.tabel.conditions.Add( key, (Condition)( (ICloneable)FrmMain.tabel.conditions[index] ).Clone() );
                                    break;
                            }
                            FillDataGrid( key );
                        }
                        else {
                            MessageBox.Show( Rsm.GetString( "msbText3" ), "CYLADEX " + RsmPro.GetString( "Domotic_System" ), MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                        }
                        break;
                    }
            }
            ResumeLayout();
        }

        //Button Delete click
        private void btnDelete_Click( object sender, System.EventArgs e ) {
            // Deletes the selected entry and rebuilds the list through FillList, which reselects
            // the same combo entry because mKind is unchanged. Interfaces, outputs and rooms ask
            // for confirmation first; functions are deleted at once through tabel.DeleteFunction.
            // FrmMain.Saved is cleared after each delete.
            if ( dtgList.SelectedCells.Count == 0 ) {
                return;
            }
            // The key is in the second cell of a two-column list. In a four-column list the second
            // column is room or icon, so the fourth cell is taken instead.
            DataGridViewCell cell = dtgList.SelectedCells[1]; //[0]: index 
            if ( dtgList.Columns[1].Name != "name" )
                cell = dtgList.SelectedCells[3];
            int index = ( (CmbObject)cell.Value ).GetIndex();
            string del = "?";
            switch (mIndex)
            {
                case LIST_INTERFACE:
                    {
                        int kind = FrmMain.tabel.iinterfaces[index].getKind();
                        // Kinds for which IsMultipleType is true add the DELETE_RELATED line to
                        // the question.
                        if ( IsMultipleType( kind ) ) {
                            del = del + " \n" + Rsm.GetString( "DELETE_RELATED" );
                        }
                        if ( MessageBox.Show( Rsm.GetString( "DELETE" ) + " " + FrmMain.tabel.iinterfaces[index].GetName()
                            + del, "CYLADEX " + RsmPro.GetString( "Domotic_System" ), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1 ) == DialogResult.OK ) {
                            // tabel.DeleteIInterface does the removal here, whereas output
                            // interfaces and rooms are removed from their lists directly.
                            FrmMain.tabel.DeleteIInterface( index );
                            FrmMain.Saved = false;
                            FillList();
                        }
                        break;
                    }
                case LIST_OUTPUT:
                    {
                        if ( MessageBox.Show( Rsm.GetString( "DELETE" ) + " " + FrmMain.tabel.ointerfaces[index].GetName(), "CYLADEX " + RsmPro.GetString( "Domotic_System" ), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1 ) == DialogResult.OK ) {
                            FrmMain.tabel.ointerfaces.Remove( index );
                            FrmMain.Saved = false;
                            FillList();
                        }
                        break;
                    }
                case LIST_FUNCTION:
                    {
                        int FuncIndex = ( (CmbObject)m_cmbList.SelectedItem ).GetIndex();
                        FrmMain.tabel.DeleteFunction( FuncIndex, index );
                        FrmMain.Saved = false;
                        FillList();
                        break;
                    }
                case LIST_ROOM:
                    {
                        if ( MessageBox.Show( Rsm.GetString( "DELETE" ) + " " + FrmMain.tabel.rooms[index].GetName(), "CYLADEX " + RsmPro.GetString( "Domotic_System" ), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1 ) == DialogResult.OK ) {
                            FrmMain.tabel.rooms.Remove( index );
                            FrmMain.Saved = false;
                            FillList();
                        }
                        break;
                    }
            }
        }
        //Button OK clicked
        private void btnOK_Click( object sender, System.EventArgs e ) {
        }
        #endregion


        // DataGridView line selected

        private void StartEdit( int rowindex ) {
            // Opens the edit dialog for row rowindex, turning the row key back into what each
            // dialog takes, and afterwards selects a single row again.
            int n = rowindex;
            int index = ( (CmbObject)dtgList.Rows[n].Cells["name"].Value ).GetIndex();
            switch ( mIndex ) {
                case LIST_INTERFACE: {
                        // For input rows, key 10 gives slot 10 % 8 = 2 and interface (10 - 2) / 8
                        // + 1 = 2, and the dialog opens on that slot's button.
                        if ( ( (CmbObject)m_cmbList.SelectedItem ).GetIndex() == OBJ_INPUT ) {
                            int InpFrm;
                            int KoppNr = index % 8;
                            index = ( index - KoppNr ) / 8 + 1;
                            InpFrm = Belvevik.GetListGroup( FrmMain.tabel.iinterfaces[index].getKind() );
                            FormInputDef FrmInput = new FormInputDef( InpFrm, index, this );
                            FrmInput.SetActiveButton( KoppNr );
                            FrmInput.ShowDialog();
                        }
                        else if ( ( (CmbObject)m_cmbList.SelectedItem ).GetIndex() == OBJ_SENSORZONE ) {
                            // Sensor zone rows hold the zone key. Every input of an analog
                            // interface whose function is FNC_SENSOR with that key opens the
                            // interface's dialog on that input, one dialog after another if
                            // several match. Kind 21 is scanned over two inputs, kinds 11 and 247
                            // over eight, kind 12 over four, and other analog kinds over none.
                            ObjectList<int, IInterface> Ilst = FrmMain.tabel.iinterfaces;
                            for ( int i = 0; i < Ilst.Count; i++ ) {
                                if ( Belvevik.GetListGroup( Ilst.Values[i].getKind() ) == ZONE_ANALOG ) {
                                    int aantal = 0;
                                    if ( Ilst.Values[i].getKind() == 21 ) {
                                        aantal = 2;
                                    }
                                    else
                                        if ( Ilst.Values[i].getKind() == 11 || Ilst.Values[i].getKind() == 247 ) {
                                        aantal = 8;
                                    }
                                    else
                                        if ( Ilst.Values[i].getKind() == 12 ) {
                                        aantal = 4;
                                    }
                                    for ( int j = 0; j < aantal; j++ ) {
                                        if ( Ilst.Values[i].getSw( j ).getSFnc() == FNC_SENSOR && Ilst.Values[i].getSw( j ).getSFncSet().GetLd() == index ) {
                                            FormInputDef InpFrm = new FormInputDef( ZONE_ANALOG, Ilst.Keys[i], this );
                                            InpFrm.SetActiveButton( j );
                                            InpFrm.ShowDialog();
                                        }
                                    }
                                }
                            }
                        }
                        else if ( ( (CmbObject)m_cmbList.SelectedItem ).GetIndex() == OBJ_AUDIOZONE ) {
                            // Audio zones are found the same way, scanning all eight inputs of
                            // each audio interface for FNC_AUDIO.
                            ObjectList<int, IInterface> Ilst = FrmMain.tabel.iinterfaces;
                            for ( int i = 0; i < Ilst.Count; i++ ) {
                                if ( Belvevik.GetListGroup( Ilst.Values[i].getKind() ) == ZONE_AUDIO ) {
                                    for ( int j = 0; j < 8; j++ ) {
                                        if ( Ilst.Values[i].getSw( j ).getSFnc() == FNC_AUDIO && Ilst.Values[i].getSw( j ).getSFncSet().GetLd() == index ) {
                                            FormInputDef InpFrm = new FormInputDef( ZONE_AUDIO, Ilst.Keys[i], this );
                                            InpFrm.SetActiveButton( j );
                                            InpFrm.ShowDialog();
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            // Interface rows hold the interface key itself.
                            int InpFrm = Belvevik.GetListGroup( FrmMain.tabel.iinterfaces[index].getKind() );
                            FormInputDef FrmInput = new FormInputDef( InpFrm, index, this );
                            FrmInput.ShowDialog();
                        }
                        break;
                    }
                case LIST_OUTPUT: {
                        // Channel rows are split as in GetOutputLd: key 43 gives channel 3 of
                        // interface 5. Interface rows keep channel 0.
                        int segment;
                        int index2 = 0;
                        int listvalue = ( (CmbObject)m_cmbList.SelectedItem ).GetIndex();
                        if ( listvalue == OBJ_RELAY || listvalue == OBJ_DIMMER || listvalue == OBJ_MOTOR ) {
                            index2 = index % 8;
                            index = ( index - index2 ) / 8;
                        }
                        segment = Belvevik.GetListGroup( FrmMain.tabel.ointerfaces[index].GetKind() );
                        FormOutputDef OutpFrm = new FormOutputDef( segment, index, this );
                        OutpFrm.SetActiveButton( index2 );
                        OutpFrm.ShowDialog();
                        break;
                    }
                case LIST_FUNCTION: {
                        // Each function kind reopens its dialog with the row key, just as
                        // btnNew_Click opens it with -1.
                        int FuncIndex = ( (CmbObject)m_cmbList.SelectedItem ).GetIndex();
                        switch ( FuncIndex ) {
                            case FNC_LMD: { // Local Mood
                                    FormLMD frmLMD = new FormLMD( index, this, false );
                                    frmLMD.ShowDialog();
                                    break;
                                }
                            case FNC_TLM: { // Timed Local Mood
                                    FormLMD frmLMD = new FormLMD( index, this, true );
                                    frmLMD.ShowDialog();
                                    break;
                                }
                            case FNC_PROCES:
                            case FNC_IFELSE:
                            case FNC_TIMER:
                            case FNC_MOTOR:
                            case FNC_FAN:
                            case FNC_TRANSFER:
                            case FNC_TIMER2: {
                                    FormTwoFnc frm2Fnc = new FormTwoFnc( index, this, FuncIndex );
                                    frm2Fnc.ShowDialog();
                                    break;
                                }
                            case FNC_FLAG: { // Flags
                                    FormFlag frmFlag = new FormFlag( index, this );
                                    frmFlag.ShowDialog();
                                    break;
                                }
                            case FNC_DISPLAY: { // Message
                                    FormMessage frmMes = new FormMessage( index, this );
                                    frmMes.ShowDialog();
                                    break;
                                }
                            case FNC_GMD: { // General Mood
                                    FormGMD frmGMD = new FormGMD( index, this );
                                    frmGMD.ShowDialog();
                                    break;
                                }
                            case FNC_CONDITION: { // Condition
                                    FormCondition frmConmd = new FormCondition( index, this );
                                    frmConmd.ShowDialog();
                                    break;
                                }
                        }
                        break;
                    }
                case LIST_ROOM: {
                        FormRoom frmRoom = new FormRoom( this, index );
                        frmRoom.ShowDialog();
                        break;
                    }
            }                
            // highlight the row that was edited, and only that row. Where the rows carry the keys
            // the dialogs store, the dialog's FillDataGrid has selected it, also when it moved; the
            // rows of an interface's inputs, zones and outputs keep their place.
            int kind = ( (CmbObject)m_cmbList.SelectedItem ).GetIndex();
            // For the other lists n is still rowindex. The chosen row is scrolled into view by the
            // same rule as in FillDataGrid(int).
            if ( dtgList.SelectedRows.Count > 0 && ( mIndex == LIST_FUNCTION || mIndex == LIST_ROOM || kind == OBJ_IINTERFACE || kind == OBJ_OINTERFACE ) ) {
                n = dtgList.SelectedRows[0].Index;
            }
            for ( int i = 0; i < dtgList.Rows.Count; i++ ) {
                dtgList.Rows[i].Selected = false;
                if ( i == n ) {
                    dtgList.Rows[i].Selected = true;
                    if ( i > 10 ) {
                        dtgList.FirstDisplayedScrollingRowIndex = i - 5;
                    }
                    else {
                        dtgList.FirstDisplayedScrollingRowIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// True for the eleven input kinds 22, 27, 30, 31 and 38 to 44. btnDelete_Click uses it to
        /// add the DELETE_RELATED line to its question.
        /// </summary>
        public bool IsMultipleType( int type ) {
            switch ( type ) {
                case 22:
                case 27:
                case 30:
                case 31:
                case 38:
                case 39:
                case 40:
                case 41:
                case 42:
                case 43:
                case 44: {
                        return true;
                    }
                default: {
                        return false;
                    }
            }
        }

        /// <summary>
        /// Shows and names the columns for rows of aantal cells; any value but 4 gives the
        /// two-column layout. With four, room and icon are 75 wide and the name column takes the
        /// rest. With SORT_ICON the second column is named "icon" and the third "room", otherwise
        /// the reverse. The names matter because other methods find cells and columns by "name",
        /// "room" and "icon", and btnDelete_Click tests whether column 1 is "name".
        /// </summary>
        private void SetupDataGrid( int aantal ) {
            if ( aantal == 4 ) {
                Column2.Visible = true;
                Column3.Visible = true;
                Column4.Visible = true;
                Column2.Width = 75;
                Column3.Width = 75;
                Column4.Width = dtgList.Width - Column1.Width - Column2.Width - Column3.Width;
                if ( FrmMain.Glb.sortorder == SORT_ICON ) {
                    Column2.Name = "icon";
                    Column3.Name = "room";
                }
                else {
                    Column2.Name = "room";
                    Column3.Name = "icon";
                }
                Column4.Name = "name";
            }
            else {
                Column3.Visible = false;
                Column4.Visible = false;
                Column2.Visible = true;
                // In two-column mode the name column fills the grid width less 75.
                Column2.Width = dtgList.Width - 75;
                Column2.Name = "name";
            }
        }

        // General Function , not as in Library but as in Usage                         
        private List<SortItem> FillDataGridRows<V>(ObjectList<int, V> OList, string shortname) where V : ELTANEX.TTObject {            
            // Builds two-cell rows for every item with a non-blank name. The short name is
            // shortname, a space and the key padded to two digits (key 7 gives "07", 123 stays
            // "123"), and the name cell holds the item's key and name.
            var SrtList = new List<SortItem>();		          
            string ShStr;            
            for (int i = 0; i < OList.Count; i++)
            {
                V item = OList.Values[i];				
                if (!item.GetName().Trim().Equals(""))
                {					
                    // default Input-list is sorted by address                     
                    ShStr = "" + OList.Keys[i];
                    ShStr = ShStr.PadLeft(2, '0');
                    SrtList.Add(new SortItem(shortname + " " + ShStr, new CmbObject(OList.Keys[i], OList.Values[i].GetName())));
                }
            }
            return SrtList;
        }
        /// <summary>
        /// Same as the ObjectList overload for functions, adding room and icon cells built from the
        /// function's own room and icon keys and named through tabel.
        /// </summary>
        private List<SortItem> FillDataGridRows<V>(FunctionList<int, V> OList, string shortname) where V : Function {
            var srtlist = new List<SortItem>();
            string ShStr;
            CmbObject Name, Room, Icon;
            for (int i = 0; i < OList.Count; i++)
            {
                V item = OList.Values[i];
                if (!item.GetName().Trim().Equals(""))
                {
                    // default Input-list is sorted by address                     
                    ShStr = "" + OList.Keys[i];
                    ShStr = ShStr.PadLeft(2, '0');
                    ShStr = shortname + " " + ShStr;
                    Room = new CmbObject(item.GetRoom(), FrmMain.tabel.GetRoomName(item.GetRoom()));
                    Icon = new CmbObject(item.GetIcon(), FrmMain.tabel.GetIconName(item.GetIcon()));
                    Name = new CmbObject(OList.Keys[i], item.GetName());
                    srtlist.Add(new SortItem(ShStr, Room, Icon, Name));
                }
            }
            return srtlist;
        }

        // Call Form InputDef
        private void CallFormInputDef( int type, int key ) {
            // Opens FormInputDef for kind type and key only while an input interface is free;
            // otherwise msbText1 is shown.
            if ( !FrmMain.tabel.IInterfaceFree() ) {
                MessageBox.Show( Rsm.GetString( "msbText1" ), "CYLADEX " + RsmPro.GetString( "Domotic_System" ), MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                return;
            }
            FormInputDef FrmInput = new FormInputDef( type, key, this );
            FrmInput.ShowDialog();
        }

        /// <summary>
        /// Closes the port, ignoring any error, then disposes the form. Disposing destroys the
        /// window that the IsHandleCreated checks in UpdateGUI and SetTestOnlineOptions look for.
        /// Finally it refreshes FrmMain's list when FrmMain.HList is set.
        /// </summary>
        private void FormList_FormClosing( object sender, System.Windows.Forms.FormClosingEventArgs e ) {
            try {
                mPort.Close();
            }
            catch ( Exception ) {
                // skip 
            }
            Dispose();
            if ( FrmMain.HList ) {
                FrmMain.FillHList();
            }
            this.Close();
        }
        #region test online
        /// <summary>
        /// Runs on a worker thread started by dtgList_SelectionChanged and reads mFnc and mLd as
        /// they were then. For the listed function kinds and for relay and dimmer rows, it
        /// connects, makes sure the port logs this function, and asks for the current value of the
        /// selected key. The value itself reaches the form only through Report and UpdateGUI. Any
        /// other kind hides the test box and closes the port.
        /// </summary>
        public void UpdateTestOnline() {
            if ( mFnc == -1 ) {
                SetTestOnlineOptions( false, 0, 0 );
                return;
            }
            int Fnc, Ld, Result;
            switch ( mFnc ) {
                case FNC_PROCES:
                case FNC_MOTOR:
                case FNC_LMD:
                case FNC_TLM:
                case FNC_GMD:
                case FNC_FLAG:
                case FNC_DISPLAY:
                case FNC_CONDITION:
                case OBJ_RELAY:
                case OBJ_DIMMER: { // Actors
                        // Relay and dimmer rows become the port's output function and output
                        // number; other kinds pass through unchanged.
                        Fnc = GetOutputFnc( mFnc );
                        Ld = mLd;
                        Ld = GetOutputLd( Fnc, Ld );
                        if ( mPort.Connect() ) {
                            Result = 0;
                            // At most one function is logged at a time. If none is logged yet,
                            // logging of Fnc starts with 255; if a different one is logged, it is
                            // first stopped with 0; the same one is left running with Result 0. A
                            // non-zero answer hides the test box and ends here without recording
                            // the log.
                            if ( mLog == -1 ) { // nog geen log actief
                                Result = mPort.FunctionLog( Fnc, 255 );
                            }
                            else if ( mLog != Fnc ) { // er is een log actief, maar dan een andere functie
                                mPort.FunctionLog( mLog, 0 ); // eerst oude log stopzetten
                                Result = mPort.FunctionLog( Fnc, 255 ); // dan functie loggen					
                            }
                            if ( Result == 0 ) {
                                mLog = Fnc;
                            }
                            else {
                                SetTestOnlineOptions( false, 0, 0 );
                                return;
                            }

                            // FunctionGet returning -1 or -2 hides the test box; other results
                            // leave the display to the Report event.
                            Result = mPort.FunctionGet( Fnc, Ld );
                            if ( Result == -2 || Result == -1 ) {
                                SetTestOnlineOptions( false, 0, 0 );
                            }
                        }//mPort.Connect()
                        else {
                            try {
                                grbTestOnline.Visible = false;
                            }
                            catch {
                                // form closed while thread is running -> ignore 
                            }
                        }
                        break;
                    }//Actors
                default: {
                        SetTestOnlineOptions( false, 0, 0 );
                        mPort.Close();
                        break;
                    }
            }
            // Ends the worker by aborting it; the early returns above end the thread by leaving
            // the method.
            Thread.CurrentThread.Abort();
        }

        
        /// <summary>
        /// Shows or hides the test box and sets up the level controls for fnc. Calls from other
        /// threads are posted with BeginInvoke, so the worker does not wait for the UI. Nothing
        /// shows while mLog is -1. With a log active, LMD enables the level only when
        /// localmoods[key] toggles, GMD shows it disabled, a condition hides both the level and the
        /// button, and anything else shows both. Callers that hide the box pass 0 and so fall into
        /// that last case.
        /// </summary>
        private void SetTestOnlineOptions( bool visible, int fnc, int key ) {
            if ( this.InvokeRequired ) {
                // Under Mono a worker thread still running when the list is closed gets here
                // too, and there is no window left to post to.
                if ( !IsHandleCreated )
                    return;
                UpdateTOHandler updtHnd = new UpdateTOHandler( SetTestOnlineOptions );
                this.BeginInvoke( updtHnd, new object[] { visible, fnc, key } );
                return;
            }
            if ( mLog == -1 ) { // geen actieve log
                grbTestOnline.Visible = false;
            }
            else {
                grbTestOnline.Visible = visible;
                switch ( fnc ) {
                    case FNC_LMD: {// Local Mood
                            // key here is the local mood key, the row key that UpdateGUI passes
                            // on.
                            if ( dtgList.SelectedRows.Count > 0 ) {
                                if ( FrmMain.tabel.localmoods[key].GetToggle() ) {
                                    m_dudLevel.Enabled = true;
                                }
                                else {
                                    m_dudLevel.Enabled = false;
                                    m_dudLevel.BackColor = SystemColors.Window;
                                    m_dudLevel.SelectedIndex = 0;
                                }
                            }
                            break;
                        }
                    case FNC_GMD: { // General Mood
                            m_dudLevel.Visible = true;
                            m_dudLevel.Enabled = false;
                            break;
                        }
                    case FNC_CONDITION: { // Condition
                            m_dudLevel.Visible = false;
                            m_btnLevel.Visible = false;
                            break;
                        }
                    default: {
                            m_dudLevel.Visible = true;
                            m_dudLevel.Enabled = true;
                            m_btnLevel.Visible = true;
                            break;
                        }
                }
            }
            m_dudLevel.BackColor = SystemColors.Window; // workaround for Domainupdown Textbox-Backgrounderror
        }
        
        // omzetten output fnc naar input fnc voor testen online
        private int GetOutputLd( int fnc, int ld ) {
            // Turns a relay or dimmer row key into the port's output number, 8 * latch + slot + 1.
            // Key 43 is slot 3 of interface 5; with latch 2 that gives 8 * 2 + 4 = 20, the same
            // number FillDataGrid shows as "REL 20". Keys of other functions pass through
            // unchanged.
            if ( fnc == OUT_FNC_RELAY || fnc == OUT_FNC_DIMMER ) {
                ObjectList<int, OInterface> ZnLst = FrmMain.tabel.ointerfaces;
                int sw_ld = ld % 8;
                int zn_ld = ( ld - sw_ld ) / 8;
                sw_ld = sw_ld + 1;
                int lt_ld = ZnLst[zn_ld].GetLatch();
                return 8 * lt_ld + sw_ld;
            }
            return ld;
        }

        // omzetten listfunctie naar outputfuntie
        private int GetOutputFnc( int listfnc ) {
            // Maps the relay and dimmer list entries to the port functions OUT_FNC_RELAY and
            // OUT_FNC_DIMMER; function kinds are passed to the port as they are.
            switch ( listfnc ) {
                case OBJ_RELAY: {
                        return OUT_FNC_RELAY;
                    }
                case OBJ_DIMMER: {
                        return OUT_FNC_DIMMER;
                    }
                default: {
                        return listfnc;
                    }
            }
        }

        // omzetten outputfuntie naar listfunctie 
        private int GetListFnc( int outpfnc ) {
            // Inverse of GetOutputFnc, used on reported function numbers.
            switch ( outpfnc ) {
                case OUT_FNC_RELAY: {
                        return OBJ_RELAY;
                    }
                case OUT_FNC_DIMMER: {
                        return OBJ_DIMMER;
                    }
                default: {
                        return outpfnc;
                    }
            }
        }

        private void mPort_Report( int fnc, int ld, int lvl ) {
            // Report may be raised on the port's own thread; UpdateGUI moves it to the UI thread.
            UpdateGUI( fnc, ld, lvl );
        }

        private void UpdateGUI( int fnc, int ld, int lvl ) {
            // Shows a reported level when it belongs to the selected row. The selected key is
            // converted with the reported function, so for a relay report key 43 is compared as
            // output 20. A missing selection, or a key not in the output list, throws and leaves
            // -1, which never matches. The reported function is turned back into a list entry
            // before comparing.
            if ( this.InvokeRequired ) {
                // As in SetTestOnlineOptions: a report that comes before the list has its window
                // or after it closed has nowhere to go (Mono's BeginInvoke would throw on the
                // port's thread, which then stops receiving).
                if ( !IsHandleCreated )
                    return;
                ReportEventHandler dlgt = new ReportEventHandler( UpdateGUI );
                this.BeginInvoke( dlgt, new object[] { fnc, ld, lvl } );
                return;
            }
            int selected_fnc, selected_ld;
            try {
                selected_fnc = ( (CmbObject)m_cmbList.SelectedItem ).GetIndex();
                selected_ld = ( (CmbObject)dtgList.SelectedRows[0].Cells["name"].Value ).GetIndex();
                selected_ld = GetOutputLd( fnc, selected_ld );
            }
            catch ( Exception ) {
                selected_fnc = -1; // geen rij of kolom geselecteerd, kunnen niet testen online
                selected_ld = -1;
            }
            fnc = GetListFnc( fnc );
            if ( fnc == selected_fnc && ld == selected_ld ) { // testen online
                SetTestOnlineOptions( true, fnc, ld );
                m_lblLevelVal.Text = GetTextVal( fnc, lvl );
            }
            // GetTextVal gives empty text for levels it does not name, and the label keeps its
            // last text when a report did not match. Empty text hides the level controls.
            if ( m_lblLevelVal.Text.Equals( "" ) ) {
                m_dudLevel.Visible = false;
                m_btnLevel.Visible = false;
            }
        }

        /// <summary>
        /// Turns a reported level into label text; fnc is already a list entry. For OBJ_DIMMER the
        /// raw level is first converted to a percentage, then 0 shows OFF, 255 UNCOUPLED, and
        /// anything else "n%". For other kinds 0 shows OFF, 255 ON, and any other value gives empty
        /// text.
        /// </summary>
        private string GetTextVal( int fnc, int lvl ) {
            string tmp = "";
            switch ( fnc ) {
                case OBJ_DIMMER: {
                        lvl = Tds_Port.ConvertDimValToPerc( lvl );
                        if ( lvl == 0 ) {
                            tmp = Rsm.GetString( "OFF" );
                        }
                        else if ( lvl == 255 ) {
                            tmp = Rsm.GetString( "UNCOUPLED" );
                        }
                        else {
                            tmp = lvl + "%";
                        }
                        break;
                    }
                default: {
                        if ( lvl == 0 ) {
                            tmp = Rsm.GetString( "OFF" );
                        }
                        else if ( lvl == 255 ) {
                            tmp = Rsm.GetString( "ON" );
                        }
                        break;
                    }
            }
            return tmp;
        }

        /// <summary>
        /// Converts a chosen level for sending; fnc is the port function here. Dimmer outputs and
        /// motor functions turn their percentage into the port's value through ConvertPercToDimVal.
        /// ON (255) and OFF (0) of other kinds pass unchanged.
        /// </summary>
        private int GetLvlVal( int fnc, int lvl ) {
            switch ( fnc ) {
                case OUT_FNC_DIMMER:
                case FNC_MOTOR:
                    return mPort.ConvertPercToDimVal( lvl );
                default:
                    return lvl;
            }
        }
        #endregion

        #region combobox dudLevel
        /// <summary>
        /// Rebuilds the level choices for the combo entry, highest first. Motor functions get 100%
        /// down to 5% in steps of 5, then OFF, 21 items in all. Dimmer rows get 100% down to 1%,
        /// then OFF, 101 items. GMD gets only ON, and anything else gets ON (255) and OFF (0).
        /// </summary>
        private void FilldudLevel() {
            // Mono keeps the selected index through Clear and moves it up with every Add, past
            // the new items; with no selection left the SelectedIndex below holds.
            m_dudLevel.SelectedIndex = -1;
            m_dudLevel.Items.Clear();
            int i;
            switch ( ( (CmbObject)m_cmbList.SelectedItem ).GetIndex() ) {
                case FNC_MOTOR: {
                        for ( i = 100; i > 0; i -= 5 ) {
                            m_dudLevel.Items.Add( new CmbObject( i, i + "%" ) );
                        }
                        m_dudLevel.Items.Add( new CmbObject( 0, Rsm.GetString( "OFF" ) ) );
                        break;
                    }
                case FNC_GMD: {
                        m_dudLevel.Items.Add( new CmbObject( 255, Rsm.GetString( "ON" ) ) );
                        break;
                    }
                case OBJ_DIMMER: {
                        for ( i = 100; i > 0; i-- ) {
                            m_dudLevel.Items.Add( new CmbObject( i, i + "%" ) );
                        }
                        m_dudLevel.Items.Add( new CmbObject( 0, Rsm.GetString( "OFF" ) ) );
                        break;
                    }
                default: {
                        m_dudLevel.Items.Add( new CmbObject( 255, Rsm.GetString( "ON" ) ) );
                        m_dudLevel.Items.Add( new CmbObject( 0, Rsm.GetString( "OFF" ) ) );
                        break;
                    }
            }
            // The text is cleared before item 0 is selected, which shows 100% or ON.
            m_dudLevel.Text = "";
            m_dudLevel.SelectedIndex = 0;
        }
        #endregion

        // btnLevel_Click()
        private void btnLevel_Click( object sender, System.EventArgs e ) {
            // Sends the chosen level to the selected row. The port function comes from
            // GetOutputFnc, the output number from GetOutputLd and the level from GetLvlVal, so
            // 50% on a dimmer row goes out as ConvertPercToDimVal(50). When Connect fails, the
            // test box is hidden instead.
            if ( dtgList.SelectedRows.Count == 0 ) {
                return;
            }
            int fnc = GetOutputFnc( ( (CmbObject)m_cmbList.SelectedItem ).GetIndex() );
            int ld = ( (CmbObject)dtgList.SelectedRows[0].Cells["name"].Value ).GetIndex();
            ld = GetOutputLd( fnc, ld );
            int lvl = ( (CmbObject)m_dudLevel.SelectedItem ).GetIndex();
            lvl = GetLvlVal( fnc, lvl );
            if ( mPort.Connect() ) {
                mPort.FunctionSet( fnc, 0, ld, lvl );
            }
            else {
                grbTestOnline.Visible = false;
            }
        }
        #region SortItem
        /// <summary>
        /// Holds one grid row before it is added: ShortName for the first column and CmbObject
        /// cells for room, icon and name. The two-argument constructor leaves room and icon null,
        /// so GetRoom and GetIcon may only be called on four-column rows, which are the only rows
        /// SortDataGrid groups by them.
        /// </summary>
        private class SortItem {
            public CmbObject mRoom;
            public CmbObject mIcon;
            public CmbObject mName;
            public string ShortName;

            public SortItem( string shname, CmbObject room, CmbObject icon, CmbObject name ) {
                ShortName = shname;
                mRoom = room;
                mIcon = icon;
                mName = name;
            }

            public SortItem( string shname, CmbObject name ) {
                ShortName = shname;
                mRoom = null;
                mIcon = null;
                mName = name;
            }

            public int GetRoom() {
                return mRoom.GetIndex();
            }

            public int GetIcon() {
                return mIcon.GetIndex();
            }

            /// <summary>
            /// Returns the row key from the name cell, not the name text; SortDataGrid builds its
            /// latch order on this key.
            /// </summary>
            public int GetName() {
                return mName.GetIndex();
            }
        }

        #endregion

    }
}
