/*
 * Edits the main window's settings on six tab pages while working on copies: the constructor
 * clones FrmMain.Glb into clsGlb and FrmMain.tabel.glbVar into glbVar, then the SetTab methods
 * fill the controls from those copies. Control event handlers write each change straight back into
 * the copies, and RecalHeatPWM, RecalCoolPWM and RecalDud keep derived labels and typed values in
 * step. btnOK_Click checks the licence, confirms a change of system, writes the registry and hands
 * both copies to FrmMain. Cancel closes and drops the copies. The TV import is the exception and
 * writes into FrmMain.tabel at once.
 */
#region Using directives

using System;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;

using ELTANEX;
using IntervalPicker;

#endregion

namespace Belvevik
{
	public class FormOption : Form
	{
		/// <summary>
		/// Source of the settings when the form opens and their destination on OK.
		/// </summary>
		public FormMain FrmMain;

		/// <summary>
		/// Set by any language change; on OK it shows the restart message.
		/// </summary>
		private bool mRestart;

		/// <summary>
		/// System in force when the form opened; btnOK_Click and the radio handlers compare against
		/// it.
		/// </summary>
		private int oldSystem;
		/// <summary>
		/// System currently chosen by the radios; it becomes FrmMain.TDSSystem only after OK is
		/// confirmed.
		/// </summary>
		private int mSystem;
		/// <summary>
		/// Backing field for Version, whose setter also shows or hides chbAutoModus.
		/// </summary>
		private int mVersion;

		/// <summary>
		/// Working copy of FrmMain.tabel.glbVar; on OK it replaces the original.
		/// </summary>
		private GlbVar glbVar;
		/// <summary>
		/// Working copy of FrmMain.Glb; on OK it is written to the registry and replaces the
		/// original.
		/// </summary>
		private ClsGlb clsGlb;

		/// <summary>
		/// True while SetTabSensor sets chbAutoModus itself, so chbAutoModus_CheckedChanged does
		/// not rebuild the sensor tab from inside that rebuild.
		/// </summary>
		private bool EventStarted = false;

		/// <summary>
		/// Source of this form's localised texts; SetStringLabels, SetTabSensor and the message
		/// boxes read from it.
		/// </summary>
		private System.Resources.ResourceManager RsmOpt;

		#region Controls
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabSystems;
		private System.Windows.Forms.TabPage tabUser;
		private System.Windows.Forms.TabPage tabOption;
		private System.Windows.Forms.TabPage tabSensor;
		private System.Windows.Forms.TabPage tabCommunication;
		private System.Windows.Forms.TabPage tabSettings;
		
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;

		private System.Windows.Forms.GroupBox grbUser1;
		private System.Windows.Forms.Label lblName1;
		private System.Windows.Forms.Label lblAddress1;
		private System.Windows.Forms.TextBox txbName1;
		private System.Windows.Forms.TextBox txbAddress1;

		private System.Windows.Forms.GroupBox grbUser2;
		private System.Windows.Forms.TextBox txbAddress2;
		private System.Windows.Forms.TextBox txbName2;
		private System.Windows.Forms.Label lblAddress2;
		private System.Windows.Forms.Label lblName2;

		private System.Windows.Forms.GroupBox grbUser0;
		private System.Windows.Forms.TextBox txbAddress0;
		private System.Windows.Forms.TextBox txbName0;
		private System.Windows.Forms.Label lblAddress0;
		private System.Windows.Forms.Label lblName0;

		private System.Windows.Forms.GroupBox grbSystem;
		private System.Windows.Forms.RadioButton rdbMicros;
		private System.Windows.Forms.RadioButton rdbCompact;
		private System.Windows.Forms.RadioButton rdbProject;

		private System.Windows.Forms.GroupBox grbPossibilities;
		private System.Windows.Forms.Label lblString;
		private System.Windows.Forms.Label lblSystem;
		private System.Windows.Forms.Label lblPossibilities;
		private System.Windows.Forms.TextBox txbString;

		private System.Windows.Forms.GroupBox grbCodes;
		private System.Windows.Forms.TextBox txbSerialNr;
		private System.Windows.Forms.Label lblUserCode;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.TextBox txbUserCode;
	
		private System.Windows.Forms.GroupBox grbLanguage;
		private System.Windows.Forms.ComboBox cmbLanguage;

		private System.Windows.Forms.GroupBox grbSpecials;
		private System.Windows.Forms.Label lblDirectLong;
		private System.Windows.Forms.Label lblBusLong;
		private System.Windows.Forms.Label lblRelDelay;	
		private System.Windows.Forms.DomainUpDown dudDirectLong;
		private System.Windows.Forms.DomainUpDown dudBusLong;
		private System.Windows.Forms.DomainUpDown dudRelDelay;

		private System.Windows.Forms.GroupBox grbService;
		private System.Windows.Forms.Label lblAutoStart;
		private System.Windows.Forms.Label lblNoActAlarm;
		private System.Windows.Forms.Label lblNoActionTimer;
		private IntervalPicker.IntervalPicker intervalPicker1;
		private ELTANEX.FncSelector fncSelector2;
		private ELTANEX.FncSelector fncSelector1;
		private System.Windows.Forms.CheckBox chbAutoDaylightSavings;
		private System.Windows.Forms.GroupBox grbWorkdays;
		private System.Windows.Forms.CheckBox chbSunday;
		private System.Windows.Forms.CheckBox chbSaturday;
		private System.Windows.Forms.CheckBox chbFriday;
		private System.Windows.Forms.CheckBox chbThursday;
		private System.Windows.Forms.CheckBox chbWednesday;
		private System.Windows.Forms.CheckBox chbTuesday;
		private System.Windows.Forms.CheckBox chbMonday;

		private System.Windows.Forms.GroupBox grbOthers;
		private System.Windows.Forms.Label lblHyslight;
		private System.Windows.Forms.Label lblHysHum;
		private System.Windows.Forms.GroupBox grbTemperature;
		private System.Windows.Forms.Label lblFrost;
		private System.Windows.Forms.Label lblDelta;
		private System.Windows.Forms.Label lblTemp;
		private System.Windows.Forms.Label lblCooling;
		private System.Windows.Forms.Label lblHeating;
		private System.Windows.Forms.DomainUpDown dudHysLight;
		private System.Windows.Forms.DomainUpDown dudHysHum;
		private System.Windows.Forms.DomainUpDown dudFrost;
		private System.Windows.Forms.DomainUpDown dudDelta;
		private System.Windows.Forms.DomainUpDown dudTemp;
		private System.Windows.Forms.ComboBox cmbCooling;
		private System.Windows.Forms.ComboBox cmbHeating;
		private System.Windows.Forms.Label lblCoolCyclus;
		private System.Windows.Forms.Label lblHeatCyclus;

		private System.Windows.Forms.GroupBox grbBaudCom;
		private System.Windows.Forms.ComboBox cmbCom;
		private System.Windows.Forms.ComboBox cmbBaud;
		private System.Windows.Forms.CheckBox chbModem;
		private System.Windows.Forms.GroupBox grbModem;
		private System.Windows.Forms.Label lblCallBackNr;
		private System.Windows.Forms.Label lblTelNr;
		private System.Windows.Forms.Label lblInitString;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.Button btnProgamModem;
		private System.Windows.Forms.CheckBox chbCallBack;
		private System.Windows.Forms.TextBox txbCallBackNr;
		private System.Windows.Forms.TextBox txbTelNr;
		private System.Windows.Forms.TextBox txbInitString;
		private System.Windows.Forms.ComboBox cmbModemType;
		private System.Windows.Forms.Button btnTVSettings;

		private System.Windows.Forms.GroupBox grbSorting;
		private System.Windows.Forms.RadioButton rdbSortByIcon;
		private System.Windows.Forms.RadioButton rdbSortByRoom;
		private System.Windows.Forms.RadioButton rdbNoSorting;
        private System.Windows.Forms.GroupBox grbModus;
        private System.Windows.Forms.Label lblModus;
        private System.Windows.Forms.RadioButton rdbV276;
        private System.Windows.Forms.RadioButton rdbV275;
        private System.Windows.Forms.CheckBox chbAutoModus;
		private System.Windows.Forms.Button btnImportTV;
		#endregion
	
		#region Constructor + Dispose (+Enter + Leave)
		public FormOption(FormMain parent)
		{
			FrmMain = parent;
			// Cloning means that edits left behind by Cancel never reach FrmMain.
			clsGlb = FrmMain.Glb.Clone();
			glbVar = (GlbVar)FrmMain.tabel.glbVar.Clone();		

			InitializeComponent();

			// Must exist before the SetTab calls below, because SetStringLabels and SetTabSensor
			// fetch their texts from it.
			RsmOpt = new System.Resources.ResourceManager("BELVEVIK.NET.Resources.OptionForm",typeof(FormMain).Assembly);

			AcceptButton= btnOK;
			CancelButton = btnCancel;

			dudBusLong.BackColor = SystemColors.Window;
			dudDirectLong.BackColor = SystemColors.Window;
			dudRelDelay.BackColor = SystemColors.Window;
            
			mSystem = FrmMain.TDSSystem;
			Version = Belvevik.Version;
			// Set before SetTabSystems checks the radio for the current system, because the radio
			// handlers it triggers compare against oldSystem.
			oldSystem = mSystem;

			SetTabSystems();
			SetTabUsers();
			SetTabOption();
			SetTabSensor();
			SetTabCommunication();
			SetTabSettings();

			// Keeps the buttons drawn above the tab control that shares their area.
			btnCancel.BringToFront();
			btnOK.BringToFront();
			
			// SetTabOption's language selection raises cmbLanguage_SelectedIndexChanged and sets
			// this flag, so it is cleared here; afterwards only a change made by the user asks for
			// a restart.
			mRestart = false;
		}

		/// <summary>
		/// Only version 80 shows chbAutoModus. The setter runs in the constructor and again when
		/// rdbV276_CheckedChanged converts to 80.
		/// </summary>
		public int Version
		{
			get{return mVersion;}
			set
			{
				mVersion = value;
				if (mVersion == 80)
				{
					chbAutoModus.Visible = true;
				}
				else
				{
					chbAutoModus.Visible = false;
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Methods
        /// <summary>
        /// The two address lines are joined with CRLF so the multiline box shows them separately;
        /// the Leave handlers split them again.
        /// </summary>
        private void SetTabSystems()
        {
            txbName1.Text = glbVar.nameKl.Trim();
            txbAddress1.Text = glbVar.adres1Kl.Trim() + "\r\n" + glbVar.adres2Kl.Trim();

            txbName2.Text = glbVar.nameIns.Trim();
            txbAddress2.Text = glbVar.adres1Ins.Trim() + "\r\n" + glbVar.adres2Ins.Trim();

			// The project and compact radios can be chosen only if the licence string holds "F" or
			// "G". Any system other than WXGA or DIN checks the micros radio.
			if (FrmMain.Glb.UserString.IndexOf("F") != -1)
			{
				rdbProject.Enabled = true;
			}
			else
			{
				rdbProject.Enabled = false;
			}
			if (FrmMain.Glb.UserString.IndexOf("G") != -1)
			{
				rdbCompact.Enabled = true;
			}
			else
			{
				rdbCompact.Enabled = false;
			}

			switch (FrmMain.TDSSystem)
			{
				case TelBase.WXGA:
					rdbProject.Checked = true;
					break;
				case TelBase.DIN:
					rdbCompact.Checked = true;
					break;
				default:
					rdbMicros.Checked = true;
					break;
			}
		}

		private void SetTabUsers()
		{
			txbName0.Text = clsGlb.UserName.Trim();
			txbAddress0.Text = clsGlb.UserAddr1.Trim() + "\r\n" + clsGlb.UserAddr2.Trim();
			string us = clsGlb.UserString.Trim();
			txbString.Text = us;

			SetStringLabels(us);

			txbSerialNr.Text = clsGlb.SerialNr.Trim();
			txbUserCode.Text = clsGlb.UserCode.Trim();
		}

		/// <summary>
		/// Rebuilds both labels from the flag letters in us. It runs on load and on every keystroke
		/// in txbString. "A" sets the first entry and each later flag appends ", " and its text, so
		/// "AC" gives Basics, Communication, and "HG" gives System MICROS, COMPACT.
		/// </summary>
		private void SetStringLabels(string us)
		{
			lblPossibilities.Text = "";
            lblSystem.Text = RsmOpt.GetString("System") + " ";
			if (us.IndexOf("A") != -1)
			{
				lblPossibilities.Text = RsmOpt.GetString("Basics");
			}
			if (us.IndexOf("B") != -1)
			{
				lblPossibilities.Text = lblPossibilities.Text + ", " + RsmOpt.GetString("Save");
			}
			if (us.IndexOf("C") != -1)
			{
				lblPossibilities.Text = lblPossibilities.Text + ", " + RsmOpt.GetString("Communication");
			}
			if (us.IndexOf("D") != -1)
			{
				lblPossibilities.Text = lblPossibilities.Text + ", " + RsmOpt.GetString("Audio");
			}
			if (us.IndexOf("H") != -1)
			{
				lblSystem.Text = lblSystem.Text + "MICROS";
			}
			if (us.IndexOf("G") != -1)
			{
				lblSystem.Text = lblSystem.Text + ", COMPACT";
			}
			if (us.IndexOf("F") != -1)
			{
				lblSystem.Text = lblSystem.Text + ", PROJECT";
			}
		}

		/// <summary>
		/// "Windows default" sits at index 0 as the fallback for a stored language that is not in
		/// the list.
		/// </summary>
		private void SetTabOption()
		{
			cmbLanguage.Items.Add("Windows default");

			cmbLanguage.Items.Add("Chinese");
			cmbLanguage.Items.Add("Deutsch");
			cmbLanguage.Items.Add("English");
			cmbLanguage.Items.Add("Español");
			cmbLanguage.Items.Add("Français");
            cmbLanguage.Items.Add("Greek");
            cmbLanguage.Items.Add("Hebrew");
			cmbLanguage.Items.Add("Hungarian");
			cmbLanguage.Items.Add("Italiano");
			cmbLanguage.Items.Add("Latvian");
			cmbLanguage.Items.Add("Nederlands");
			cmbLanguage.Items.Add("Português");
            cmbLanguage.Items.Add("Russian");
			
			try
			{
				// A name that is not in the list leaves SelectedItem null, which the next check
				// turns into index 0.
				cmbLanguage.SelectedItem = FrmMain.Glb.Language;
				if (cmbLanguage.SelectedItem == null)
				{
					cmbLanguage.SelectedIndex = 0;
				}
			}
			catch (Exception)
			{
				cmbLanguage.SelectedIndex = 0;
			}

			// 239 delays from 500 mSec down to 24 in steps of 2, each keyed by half its value:
			// outpWait 50 selects "100 mSec". A stored value off this grid leaves nothing
			// selected.
			for (int i=500;i>=24;i=i-2)
			{
				dudRelDelay.Items.Add(new CmbObject(i / 2, i + " mSec"));
			}
			for (int i = 0; i < dudRelDelay.Items.Count; i++)
			{
				if (((CmbObject)dudRelDelay.Items[i]).GetIndex() == glbVar.outpWait)
				{
					dudRelDelay.SelectedIndex = i;
					break;
				}
			}
			
			// For micros, nine direct times from 1 to 5 s in half steps are keyed by twice the
			// seconds, so 1.5 s has key 3. Selecting one runs dudDirectLong_SelectedItemChanged,
			// which writes dlaLong and sets dudBusLong's text.
			if (mSystem == TelBase.MICROS)
			{
				lblDirectLong.Visible = true;
				dudDirectLong.Visible = true;
				dudBusLong.Enabled = false;
				dudBusLong.BackColor = SystemColors.Window;

				for (float j = 1; j <= 5; j += 0.5f)
				{
					dudDirectLong.Items.Add(new CmbObject((int)(j * 2), j + " Sec"));
				}
				for (int i = 0; i < dudDirectLong.Items.Count; i++)
				{
					if (((CmbObject)dudDirectLong.Items[i]).GetIndex() == glbVar.dlaLong)
					{
						dudDirectLong.SelectedIndex = i;
						break;
					}
				}
			}
			else
			{
				lblDirectLong.Visible = false;
				dudDirectLong.Visible = false;
				dudBusLong.Enabled = true;

				// Other systems keep only keys 3 and 6. A stored dlaLong other than 6 selects key
				// 3, and the selection handler then writes 3 back into the copy.
				dudDirectLong.Items.Add(new CmbObject(3, "1.5 Sec"));
				dudDirectLong.Items.Add(new CmbObject(6, "3.0 Sec"));
				
				if (glbVar.dlaLong == 6)
				{
					dudDirectLong.SelectedIndex = 1;
				}
				else
				{
					dudDirectLong.SelectedIndex = 0;
				}
			}

			fncSelector1.setParentFnc(53);
			fncSelector1.setFormList(new FormList(FrmMain, 0));
			fncSelector1.setTables(FrmMain.tabel);

			fncSelector2.setParentFnc(53);
			fncSelector2.setFormList(new FormList(FrmMain, 0));
			fncSelector2.setTables(FrmMain.tabel);

			// The Changed handlers are attached after these initial sets, so loading the stored
			// functions does not go through them.
			fncSelector1.setFncSet(glbVar.outpStart);
			fncSelector2.setFncSet(glbVar.service.GetAlarm());
			
			fncSelector1.Changed +=new FncSelectorHandler(fncSelector1_Changed);
			fncSelector2.Changed +=new FncSelectorHandler(fncSelector2_Changed);

			// The picker has no change handler; btnOK_Click reads its interval back into
			// glbVar.service.
			intervalPicker1.SetInterval(glbVar.service.GetNoActionDla());

			// Indexes 0 to 6 run Monday to Sunday and match the Tags that
			// chbWorkday_CheckedChanged reads. Checking a box runs that handler, so a stored
			// non-zero day becomes 1 in the copy.
			if (glbVar.workdays[0] == 0){chbMonday.Checked = false;}else{chbMonday.Checked = true;}
			if (glbVar.workdays[1] == 0){chbTuesday.Checked = false;}else{chbTuesday.Checked = true;}
			if (glbVar.workdays[2] == 0){chbWednesday.Checked = false;}else{chbWednesday.Checked = true;}
			if (glbVar.workdays[3] == 0){chbThursday.Checked = false;}else{chbThursday.Checked = true;}
			if (glbVar.workdays[4] == 0){chbFriday.Checked = false;}else{chbFriday.Checked = true;}
			if (glbVar.workdays[5] == 0){chbSaturday.Checked = false;}else{chbSaturday.Checked = true;}
			if (glbVar.workdays[6] == 0){chbSunday.Checked = false;}else{chbSunday.Checked = true;}

			if (glbVar.autoZomertijd == 0)
			{
				chbAutoDaylightSavings.Checked = false;
			}
			else
			{
				chbAutoDaylightSavings.Checked = true;
			}
		}

		private void SetTabSensor()
		{
			// chbAutoModus_CheckedChanged runs this again, so the lists are emptied before they
			// are filled. Each DomainUpDown is unselected first, because Mono moves a selected
			// index up with every item added after Clear.
			cmbHeating.Items.Clear();
			// Each SelectedIndex assignment below runs its change handler, so the copy and the
			// cycle labels are refreshed along the way. verwarming must be -1 to 4 and koeling -1
			// to 2, or the assignment throws.
			cmbCooling.Items.Clear();
			foreach (DomainUpDown dud in new DomainUpDown[] { dudTemp, dudDelta, dudFrost, dudHysLight, dudHysHum })
			{
				dud.SelectedIndex = -1;
				dud.Items.Clear();
			}
			cmbHeating.Items.Add(RsmOpt.GetString("HEAT_STANDARD"));
			cmbHeating.Items.Add(RsmOpt.GetString("HEAT_AIR"));
			cmbHeating.Items.Add(RsmOpt.GetString("HEAT_RADIATOR15"));
			cmbHeating.Items.Add(RsmOpt.GetString("HEAT_RADIATOR20"));
			cmbHeating.Items.Add(RsmOpt.GetString("HEAT_UNDERFLOOR"));
			cmbHeating.SelectedIndex = glbVar.verwarming;

			cmbCooling.Items.Add(RsmOpt.GetString("COOL_STANDARD"));
			cmbCooling.Items.Add(RsmOpt.GetString("COOL_AIR10"));
			cmbCooling.Items.Add(RsmOpt.GetString("COOL_AIR15"));
			cmbCooling.SelectedIndex = glbVar.koeling;

			// 39 steps from 20 down to 1. Exact float equality works because halves are exact in
			// binary, and a match runs dudTemp_SelectedItemChanged, which recomputes both cycle
			// labels.
			for (float i = 20; i >= 1; i -= 0.5f)
			{
				dudTemp.Items.Add(new DudObject(i, 1));
			}
			for (int i = 0; i < dudTemp.Items.Count; i++)
			{
				if (((DudObject)dudTemp.Items[i]).GetValue() == glbVar.getAnalogDeltaVal())
				{
					dudTemp.SelectedIndex = i;
					break;
				}
			}
			for (float i = 10; i >= 2; i -= 0.5f)
			{
				dudDelta.Items.Add(new DudObject(i, 1));
			}
            
			// A delta of 0 means auto mode off: the box is unchecked and 0 is shown as text, since
			// 0 is not among the 17 listed values from 10 down to 2.
			if (glbVar.getDeltaTempVal() == 0)
			{
				EventStarted = true;
				chbAutoModus.Checked = false;
				dudDelta.Text = new DudObject(0, 1).ToString();
				EventStarted = false;
			}
			else
			{
				EventStarted = true;
				chbAutoModus.Checked = true;
				for (int i = 0; i < dudDelta.Items.Count; i++)
				{
					if (((DudObject)dudDelta.Items[i]).GetValue() == glbVar.getDeltaTempVal())
					{
						dudDelta.SelectedIndex = i;
						break;
					}
				}	
				EventStarted = false;
			}

			// Any input interface of kind 42 locks the auto mode and delta controls, whatever was
			// set just above.
			for (int i = 0; i < FrmMain.tabel.iinterfaces.Count;i++)
			{
				if (FrmMain.tabel.iinterfaces.Values[i].getKind()==42)
                {				
					chbAutoModus.Enabled = false;	
					dudDelta.Enabled = false; 
                    dudDelta.BackColor = SystemColors.Window; 
				}
			}

			// Frost runs from 20 down to 0 (41 steps); both hysteresis lists run 25 down to 1,
			// light keyed by CmbObject index and humidity by a DudObject value compared after
			// truncation to int.
			for (float i = 20; i >= 0; i -= 0.5f)
			{
				dudFrost.Items.Add(new DudObject(i, 1));
			}
			for (int i = 0; i < dudFrost.Items.Count; i++)
			{
				if (((DudObject)dudFrost.Items[i]).GetValue() == glbVar.getVriesTempVal())
				{
					dudFrost.SelectedIndex = i;
					break;
				}
			}

			for (int i = 25; i > 0; i--)
			{
				dudHysLight.Items.Add(new CmbObject(i, i.ToString()));
				dudHysHum.Items.Add(new DudObject(i, 2));
			}
			for (int i = 0; i < dudHysLight.Items.Count; i++)
			{
				if (((CmbObject)dudHysLight.Items[i]).GetIndex() == glbVar.hysLux)
				{
					dudHysLight.SelectedIndex = i;
					break;
				}
			}
			for (int i = 0; i < dudHysHum.Items.Count; i++)
			{
				if ((int)((DudObject)dudHysHum.Items[i]).GetValue() == glbVar.hysHum)
				{
					dudHysHum.SelectedIndex = i;
					break;
				}
			}
		}

		private void SetTabCommunication()
		{
			new ComTbl();
			string[] ports = System.IO.Ports.SerialPort.GetPortNames();


			// A name whose last character is not a digit makes Convert.ToInt32 throw, and nothing
			// here catches it.
			for (int i = 0; i <ports.Length; i++)
			{
				// The port number is taken from the last character of the name, so "COM3" gives 3
				// (and "/dev/ttyS0", as Mono names the ports, gives 0).
				cmbCom.Items.Add(new CmbObject(Convert.ToInt32( ports[i].Substring(ports[i].Length - 1)), ports[i]));
			}
			// If the stored port is not present, the first port is selected and
			// cmbCom_SelectedIndexChanged writes its number into the copy. With no ports nothing
			// is selected and ComPort keeps its value.
			bool found = false;
			for (int i = 0; i < cmbCom.Items.Count; i++)
			{
				if (((CmbObject)cmbCom.Items[i]).GetIndex() == clsGlb.ComPort)
				{
					cmbCom.SelectedIndex = i;
					found = true;
					break;
				}
			}
			if (!found)
			{
				if (cmbCom.Items.Count > 0)
				{
					cmbCom.SelectedIndex = 0; 
				}
				
			}
			// Rates are 2400 times 2^i: 2400, 4800, 9600 and 19200; an unlisted Baudrate leaves
			// nothing selected.
			for (int i=0;i<=3;i++)
			{
				cmbBaud.Items.Add(new CmbObject((int)(Math.Pow(2,i) * 2400), "" + (Math.Pow(2,i) * 2400)));
			}
			for (int i = 0; i < cmbBaud.Items.Count; i++)
			{
				if (((CmbObject)cmbBaud.Items[i]).GetIndex() == clsGlb.Baudrate)
				{
					cmbBaud.SelectedIndex = i;
					break;
				}
			}
			// Checking rdbV276 here runs its handler, which for a version other than 75 disables
			// rdbV275.
			if (mVersion == 80) {rdbV276.Checked = true;}
		}

		/// <summary>
		/// The designer has already checked rdbNoSorting, so any sortorder other than 1 or 2 raises
		/// no event and stays as stored.
		/// </summary>
		private void SetTabSettings()
		{
			if (clsGlb.sortorder == 1)
			{
				rdbSortByRoom.Checked = true;
			}
			else if (clsGlb.sortorder == 2)
			{
				rdbSortByIcon.Checked = true;
			}
			else
			{
				rdbNoSorting.Checked = true;
			}
		}

		/// <summary>
		/// With d the analog delta, the minimum on time is k/(2d) and the maximum off time is
		/// min*(2d-1), both divided by 4 for minutes. Case 3 with d 1.5 gives 80/3 truncated to 26
		/// and 26*3-26 = 52, so 6.5 and 13 min. Case 1 is not truncated.
		/// </summary>
		private void RecalHeatPWM()
		{
			double controlMin = 0;
			double controlMax = 0;
			switch (cmbHeating.SelectedIndex)
			{
				case 0:
					lblHeatCyclus.Visible = false;
					break;
				case 1:
					lblHeatCyclus.Visible = true;
					controlMin = 40.0 / (2.0 * glbVar.getAnalogDeltaVal());
					controlMax = controlMin * (2.0 * glbVar.getAnalogDeltaVal()) - controlMin;
					break;
				case 2:
					lblHeatCyclus.Visible = true;
					controlMin = (int)(60.0 / (2.0 * glbVar.getAnalogDeltaVal()));
					controlMax = (int)(controlMin * (2.0 * glbVar.getAnalogDeltaVal()) - controlMin);
					break;
				case 3:
					lblHeatCyclus.Visible = true;
					controlMin = (int)(80.0 / (2.0 * glbVar.getAnalogDeltaVal()));
					controlMax = (int)(controlMin * (2.0 * glbVar.getAnalogDeltaVal()) - controlMin);
					break;
				case 4:
					lblHeatCyclus.Visible = true;
					controlMin = (int)(120.0 / (2.0 * glbVar.getAnalogDeltaVal()));
					controlMax = (int)(controlMin * (2.0 * glbVar.getAnalogDeltaVal()) - controlMin);
					break;
			}
			// Runs for every case, so the hidden label of case 0 and the label for no selection
			// still get text with 0 values.
			controlMin = System.Math.Round(controlMin / 4, 2);
			controlMax = System.Math.Round(controlMax / 4, 2);
			lblHeatCyclus.Text = RsmOpt.GetString("MIN_ON") + " " + controlMin.ToString() + "min. " + RsmOpt.GetString("MAX_OFF")  + " " + controlMax.ToString() + "min.";
		}
		/// <summary>
		/// Same formula as RecalHeatPWM, with two factors and no rounding: d 2 in case 1 gives 40/4
		/// = 10 and 10*4-10 = 30, shown as 2.5 and 7.5 min.
		/// </summary>
		private void RecalCoolPWM()
		{
			float controlMin = 0;
			float controlMax = 0;
			switch (cmbCooling.SelectedIndex)
			{
				case 0:
					lblCoolCyclus.Visible = false;
					break;
				case 1:
					lblCoolCyclus.Visible = true;
					controlMin = (int)(40 / (2 * glbVar.getAnalogDeltaVal()));
					controlMax = (int)(controlMin * (2 * glbVar.getAnalogDeltaVal()) - controlMin);
					break;
				case 2:
					lblCoolCyclus.Visible = true;
					controlMin = (int)(60 / (2 * glbVar.getAnalogDeltaVal()));
					controlMax = (int)(controlMin * (2 * glbVar.getAnalogDeltaVal()) - controlMin);
					break;
			}
			lblCoolCyclus.Text = RsmOpt.GetString("MIN_ON") + " " + (controlMin / 4) + "min. " + RsmOpt.GetString("MAX_OFF") + " " + (controlMax / 4) + "min.";
		}

		/// <summary>
		/// Resolves typed text on a DomainUpDown. If the parsed number equals an item, that item is
		/// selected; otherwise, or when parsing throws, the item matching the stored val is
		/// selected again. Typing 7.5 in frost selects 7.5, while 7.3 returns to the stored frost
		/// value. dudObject picks the item type to compare.
		/// </summary>
		private void RecalDud(DomainUpDown dud ,float val, bool dudObject)
		{
			if (dud.SelectedItem == null)
			{
				try
				{
					float typed = float.Parse(dud.Text);
					if (dudObject)
					{
						foreach (DudObject item in dud.Items)
						{
							if (item.GetValue() == typed)
							{
								dud.SelectedItem = item;
								break;
							}
						}
					}
					else
					{
						foreach (CmbObject item in dud.Items)
						{
							if (float.Parse(item.ToString()) == typed)
							{
								dud.Text = "";
								dud.SelectedItem = item;
								break;
							}
						}
					}
				}
				catch (Exception)
				{
				}
			}
			if (dud.SelectedItem == null)
			{
				for (int i = 0; i < dud.Items.Count; i++)
				{
					if (dudObject)
					{
						if ((((DudObject)dud.Items[i]).GetValue() == val))
						{
							dud.SelectedIndex = i;
							return;
						}
					}
					else
					{
						if ((((CmbObject)dud.Items[i]).GetIndex() == val))
						{
							dud.SelectedIndex = i;
							return;
						}
					}
				}
			}
		}

		#endregion

		#region FormEvents
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Moving focus to OK raises Leave on the control being edited, so its text is written
			// into the copies before they are checked and saved.
			btnOK.Focus();
			// A failed licence check keeps the form open with every edit intact.
			if (!clsGlb.Check())
			{
				MessageBox.Show(
					RsmOpt.GetString("WRONG_LICENCE"),
					"CYLADEX " + FrmMain.RsmPro.GetString("Domotic_System"),
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return;
			}

			// Declining the system change returns and keeps the form open.
			if (mSystem != oldSystem)
			{
				if (MessageBox.Show(
					RsmOpt.GetString("CHANGE_SYSTEM") + "\n" + RsmOpt.GetString("OLD_SYSTEM") + " " + Belvevik.GetSystemName(oldSystem) + "\n" + RsmOpt.GetString("NEW_SYSTEM") + " " + Belvevik.GetSystemName(mSystem),
					"CYLADEX " + FrmMain.RsmPro.GetString("Domotic_System"),
					MessageBoxButtons.OKCancel,
					MessageBoxIcon.Question) == DialogResult.OK)
				{
					FrmMain.TDSSystem = mSystem;
					
					// These kind changes go straight into FrmMain.tabel, not into the copy, and
					// only when leaving micros.
					if (oldSystem == TelBase.MICROS)
					{
						ObjectList<int,IInterface> iinterfaces = FrmMain.tabel.iinterfaces;
						ObjectList<int,OInterface> ointerfaces = FrmMain.tabel.ointerfaces;
						for (int i = 1;i <= 4; i++)
						{
							iinterfaces[i].SetKind(9);
						}
						iinterfaces[5].SetKind(11);
						
						for (int i = 0; i < 3; i++)
						{
							ointerfaces[i].SetKind(111);
						}
					}
				}
				else
				{
					return;
				}
			}
			if (mRestart)
			{
				MessageBox.Show(
					RsmOpt.GetString("RESTART"),
					"CYLADEX " + FrmMain.RsmPro.GetString("Domotic_System"),
					MessageBoxButtons.OK,
					MessageBoxIcon.Information); 
			}
			// The order matters: the registry gets the copy before it replaces FrmMain.Glb, and
			// the picker's interval enters glbVar before glbVar replaces the table's value. Saved
			// = false marks the main data as changed.
			clsGlb.WriteRegistry();
			Belvevik.SortOrder = clsGlb.sortorder;
			Belvevik.Version = Version;
			FrmMain.Glb = clsGlb;
			glbVar.service.SetNoActionDla(intervalPicker1.GetInterval());
			FrmMain.tabel.glbVar = glbVar;
			FrmMain.Saved = false;
			Close();
			Dispose();
		}

		/// <summary>
		/// Both copies are dropped with the form, so no edit except a TV import survives.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
			Dispose();
		}

		private void txbName1_Leave(object sender, System.EventArgs e)
		{
			// Stored untrimmed, unlike the user fields that go into clsGlb.
			glbVar.nameKl = txbName1.Text;
		}

		private void txbAddress1_Leave(object sender, System.EventArgs e)
		{
			// A line that the text lacks is cleared.
			glbVar.adres1Kl = "";
			glbVar.adres2Kl = "";
			try
			{
				// Lines after the second are dropped.
				glbVar.adres1Kl = txbAddress1.Lines[0];
				glbVar.adres2Kl = txbAddress1.Lines[1];
			}
			catch (IndexOutOfRangeException)
			{
			}
		}

		private void txbName2_Leave(object sender, System.EventArgs e)
		{
			glbVar.nameIns = txbName2.Text;
		}

		private void txbAddress2_Leave(object sender, System.EventArgs e)
		{
			// A line that the text lacks is cleared.
			glbVar.adres1Ins = "";
			glbVar.adres2Ins = "";
			try
			{
				glbVar.adres1Ins = txbAddress2.Lines[0];
				glbVar.adres2Ins = txbAddress2.Lines[1];
			}
			catch (IndexOutOfRangeException)
			{
			}
		}

		private void rdbMicros_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rdbMicros.Checked)
			{
				// Switching to micros from system 0 or 1 is refused: the message is shown and the
				// previous radio is checked again. Only otherwise do mSystem and the clone's System
				// become 3.
				if (oldSystem == TelBase.DIN || oldSystem == TelBase.WXGA)
				{
					MessageBox.Show(
                        RsmOpt.GetString("CHANGE_TO_MIROS"),
						"CYLADEX " + FrmMain.RsmPro.GetString("Domotic_System"),
						MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
					if (oldSystem == TelBase.DIN)
					{
						rdbCompact.Checked = true;
					}
					else
					{
						rdbProject.Checked = true;
					}
				}
				else
				{
					mSystem = TelBase.MICROS;
					clsGlb.System = (byte)mSystem;
				}
			}
		}

		private void rdbProject_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rdbProject.Checked)
			{
				mSystem = TelBase.WXGA;
				clsGlb.System = (byte)mSystem;
			}
		}

		private void rdbCompact_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rdbCompact.Checked)
			{
				// Coming from system 0, compact is refused with a message and the project radio is
				// checked again, so mSystem keeps its value.
				if (oldSystem == TelBase.WXGA)
				{
					MessageBox.Show(
						RsmOpt.GetString("CHANGE_TO_COMPACT"),
						"CYLADEX " + FrmMain.RsmPro.GetString("Domotic_System"),
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
					rdbProject.Checked = true;
				}
				else
				{
					mSystem = TelBase.DIN;
					clsGlb.System = (byte)mSystem;
				}
			}
		}

		/// <summary>
		/// The user fields are trimmed before they go into clsGlb.
		/// </summary>
		private void txbName0_Leave(object sender, System.EventArgs e)
		{
			clsGlb.UserName = txbName0.Text.Trim();
		}

		private void txbAddress0_Leave(object sender, System.EventArgs e)
		{
			// A line that the text lacks is cleared.
			clsGlb.UserAddr1 = "";
			clsGlb.UserAddr2 = "";
			try
			{
				clsGlb.UserAddr1 = txbAddress0.Lines[0].Trim();
				clsGlb.UserAddr2 = txbAddress0.Lines[1].Trim();
			}
			catch (IndexOutOfRangeException)
			{
			}
		}

		/// <summary>
		/// Labels follow every keystroke through TextChanged, but clsGlb gets the string only when
		/// focus leaves the box.
		/// </summary>
		private void txbString_Leave(object sender, System.EventArgs e)
		{
			clsGlb.UserString = txbString.Text.Trim();
		}

		private void txbString_TextChanged(object sender, System.EventArgs e)
		{
			SetStringLabels(txbString.Text.Trim());
		}

		private void txbSerialNr_Leave(object sender, System.EventArgs e)
		{
			clsGlb.SerialNr = txbSerialNr.Text.Trim();
		}

		private void txbUserCode_Leave(object sender, System.EventArgs e)
		{
			clsGlb.UserCode = txbUserCode.Text.Trim();
		}

		private void dudRelDelay_SelectedItemChanged(object sender, System.EventArgs e)
		{
			// The box is read-only, so a list item is selected whenever this handler runs.
			glbVar.outpWait = ((CmbObject)dudRelDelay.SelectedItem).GetIndex();
		}

		private void dudBusLong_SelectedItemChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The catch covers a change that leaves nothing selected.
				glbVar.dlaLong = ((CmbObject)dudBusLong.SelectedItem).GetIndex();
			}
			catch (NullReferenceException)
			{
			}
		}

		private void dudDirectLong_SelectedItemChanged(object sender, System.EventArgs e)
		{
			// Keys above 4 (2.5 s and longer) show "3.0 Sec" on the bus box: key 6 gives "3.0
			// Sec", key 4 gives "1.5 Sec".
			glbVar.dlaLong = ((CmbObject)dudDirectLong.SelectedItem).GetIndex();
			if (glbVar.dlaLong > 4)
			{
				dudBusLong.Text = "3.0 Sec";
			}
			else
			{
				dudBusLong.Text = "1.5 Sec";
			}
		}

		private void fncSelector1_Changed(object sender)
		{
			glbVar.outpStart = fncSelector1.GetFncSet();
		}

		private void fncSelector2_Changed(object sender)
		{
			glbVar.service.SetAlarm(fncSelector2.GetFncSet());
		}

		private void chbWorkday_CheckedChanged(object sender, System.EventArgs e)
		{
			int active = 0;
			if (((CheckBox)sender).Checked)
			{
				active = 1;
			}
			// Tag holds the day index 0 to 6 set in InitializeComponent.
			glbVar.workdays[Convert.ToInt32(((CheckBox)sender).Tag.ToString())] = active; 
		}

		private void chbAutoDaylightSavings_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chbAutoDaylightSavings.Checked)
			{
				glbVar.autoZomertijd = 1;
			}
			else
			{
				glbVar.autoZomertijd = 0;
			}
		}
		
		private void cmbLanguage_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			mRestart = true;
			// The displayed name is stored as it stands, including "Windows default".
			clsGlb.Language = cmbLanguage.SelectedItem.ToString();
		}

		private void cmbHeating_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			glbVar.verwarming = cmbHeating.SelectedIndex;
			RecalHeatPWM();
		}
		private void cmbCooling_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			glbVar.koeling = cmbCooling.SelectedIndex;
			RecalCoolPWM();
		}

		/// <summary>
		/// The analog delta feeds both cycle formulas, so both labels are recomputed.
		/// </summary>
		private void dudTemp_SelectedItemChanged(object sender, System.EventArgs e)
		{
			if (dudTemp.SelectedItem != null)
			{
				glbVar.SetAnalogDelta(((DudObject)dudTemp.SelectedItem).GetValue());
				RecalHeatPWM();
				RecalCoolPWM();
			}
		}

		private void dudDelta_SelectedItemChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Nothing is selected while auto mode is off and 0 is shown as text; the catch
				// covers that.
				glbVar.SetDeltaTemp(((DudObject)dudDelta.SelectedItem).GetValue());
			}
			catch (NullReferenceException)
			{
			}
		}

		private void dudFrost_SelectedItemChanged(object sender, System.EventArgs e)
		{
			if (dudFrost.SelectedItem != null)
			{
				glbVar.SetVriesTemp(((DudObject)dudFrost.SelectedItem).GetValue());
			}
		}

		private void dudHysLight_SelectedItemChanged(object sender, System.EventArgs e)
		{
			if (dudHysLight.SelectedItem != null)
			{
				glbVar.hysLux = ((CmbObject)dudHysLight.SelectedItem).GetIndex();
			}
		}

		private void dudHysHum_SelectedItemChanged(object sender, System.EventArgs e)
		{
			if (dudHysHum.SelectedItem != null)
			{
				glbVar.hysHum = (int)((DudObject)dudHysHum.SelectedItem).GetValue();
			}
		}

		/// <summary>
		/// Checking starts the delta at 3 and unchecking sets 0. SetTabSensor then rebuilds every
		/// sensor list from the copy so dudDelta shows the new value.
		/// </summary>
		private void chbAutoModus_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!EventStarted)
			{
				if (chbAutoModus.Checked)
				{
					glbVar.SetDeltaTemp(3);
					SetTabSensor();
					dudDelta.Enabled = true;
				}
				else
				{
					glbVar.SetDeltaTemp(0);
					SetTabSensor();
					dudDelta.Enabled = false;
					dudDelta.BackColor = SystemColors.Window;
				}
			}
		}

		private void cmbCom_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The number taken from the port name is narrowed to a byte.
			clsGlb.ComPort = (byte)((CmbObject)cmbCom.SelectedItem).GetIndex();
		}

		private void cmbBaud_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			clsGlb.Baudrate = ((CmbObject)cmbBaud.SelectedItem).GetIndex();
		}

        /// <summary>
        /// From version 75, checking V2.76 asks for conversion, with No as the default. Yes locks
        /// rdbV275 and sets Version 80; No checks rdbV275 again. At any other version it only locks
        /// rdbV275. Belvevik.Version changes only on OK.
        /// </summary>
        private void rdbV276_CheckedChanged(object sender, System.EventArgs e)
		{
            if (Version == 75)
            {
                if (rdbV276.Checked)
                {
                    DialogResult result = MessageBox.Show(RsmOpt.GetString("CONVERT"), "CYLADEX " + FrmMain.RsmPro.GetString("Domotic_System"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes)
                    {
                        rdbV275.Enabled = false;
                        Version = 80;
                    }
                    else
                    {
                        rdbV275.Checked = true;
                    }
                }
            }
            else
            {
                rdbV275.Enabled = false;
            }
		}
		
		private void btnTVSettings_Click(object sender, System.EventArgs e)
		{
			// Opened modally with this form passed in.
			FormTV dlg = new FormTV(this);
			dlg.ShowDialog();
		}

		/// <summary>
		/// Copies only tvs and radios from the chosen file into FrmMain.tabel, at once and outside
		/// the copies, so Cancel does not undo it. A read that throws or returns null leaves the
		/// tables as they were.
		/// </summary>
		private void btnImportTV_Click(object sender, EventArgs e)
		{
			string filter = "BELVEVIK " + FrmMain.RsmPro.GetString("files");
			OpenFileDialog openFileDialog1 = new OpenFileDialog();

			openFileDialog1.Filter = filter + "(*.welsarex)|*.welsarex|" + FrmMain.RsmPro.GetString("All_files") + " (*.*)|*.*";
			Tables tabel = new Tables(TelBase.MICROS);
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					welsarexLezer lezer = new welsarexLezer();
					string fileName = openFileDialog1.FileName;
					lezer.CheckFileVersion(fileName);
					tabel = lezer.readTables(fileName);
					if (tabel != null)
					{
						FrmMain.tabel.tvs = tabel.tvs;
						FrmMain.tabel.radios = tabel.radios; 
					}
				}
				catch (Exception)
				{
				}
			}
		}

		
		/// <summary>
		/// Tag holds the order 0, 1 or 2 set in InitializeComponent.
		/// </summary>
		private void Sorting_CheckedChanged(object sender, System.EventArgs e)
		{
			if (((RadioButton)sender).Checked)
			{
				clsGlb.sortorder = Convert.ToInt32(((RadioButton)sender).Tag.ToString());
			}
		}

		/// <summary>
		/// These Leave handlers hand RecalDud the value stored in glbVar, so text that matches no
		/// item falls back to it.
		/// </summary>
		private void dudTemp_Leave(object sender, EventArgs e)
		{
			RecalDud(dudTemp, glbVar.getAnalogDeltaVal(), true);
		}

		private void dudDelta_Leave(object sender, EventArgs e)
		{
			RecalDud(dudDelta, glbVar.getDeltaTempVal(), true);
		}

		private void dudFrost_Leave(object sender, EventArgs e)
		{
			RecalDud(dudFrost, glbVar.getVriesTempVal(), true);
		}

		private void dudHysLight_Leave(object sender, EventArgs e)
		{
			RecalDud(dudHysLight, glbVar.hysLux, false);
		}

		private void dudHysHum_Leave(object sender, EventArgs e)
		{
			RecalDud(dudHysHum, glbVar.hysHum, true);
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds and wires the controls. Day Tags 0 to 6 and sort Tags 0 to 2 are what the shared
		/// handlers read. rdbMicros, rdbNoSorting and rdbV275 are checked before any handler is
		/// attached, so those defaults raise no events.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOption));
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabSystems = new System.Windows.Forms.TabPage();
			this.grbSystem = new System.Windows.Forms.GroupBox();
			this.rdbMicros = new System.Windows.Forms.RadioButton();
			this.rdbCompact = new System.Windows.Forms.RadioButton();
			this.rdbProject = new System.Windows.Forms.RadioButton();
			this.grbUser2 = new System.Windows.Forms.GroupBox();
			this.txbAddress2 = new System.Windows.Forms.TextBox();
			this.txbName2 = new System.Windows.Forms.TextBox();
			this.lblAddress2 = new System.Windows.Forms.Label();
			this.lblName2 = new System.Windows.Forms.Label();
			this.grbUser1 = new System.Windows.Forms.GroupBox();
			this.txbAddress1 = new System.Windows.Forms.TextBox();
			this.txbName1 = new System.Windows.Forms.TextBox();
			this.lblAddress1 = new System.Windows.Forms.Label();
			this.lblName1 = new System.Windows.Forms.Label();
			this.tabUser = new System.Windows.Forms.TabPage();
			this.grbCodes = new System.Windows.Forms.GroupBox();
			this.txbUserCode = new System.Windows.Forms.TextBox();
			this.txbSerialNr = new System.Windows.Forms.TextBox();
			this.lblUserCode = new System.Windows.Forms.Label();
			this.lblSerial = new System.Windows.Forms.Label();
			this.grbPossibilities = new System.Windows.Forms.GroupBox();
			this.txbString = new System.Windows.Forms.TextBox();
			this.lblSystem = new System.Windows.Forms.Label();
			this.lblPossibilities = new System.Windows.Forms.Label();
			this.lblString = new System.Windows.Forms.Label();
			this.grbUser0 = new System.Windows.Forms.GroupBox();
			this.txbAddress0 = new System.Windows.Forms.TextBox();
			this.txbName0 = new System.Windows.Forms.TextBox();
			this.lblAddress0 = new System.Windows.Forms.Label();
			this.lblName0 = new System.Windows.Forms.Label();
			this.tabOption = new System.Windows.Forms.TabPage();
			this.chbAutoDaylightSavings = new System.Windows.Forms.CheckBox();
			this.grbWorkdays = new System.Windows.Forms.GroupBox();
			this.chbSunday = new System.Windows.Forms.CheckBox();
			this.chbSaturday = new System.Windows.Forms.CheckBox();
			this.chbFriday = new System.Windows.Forms.CheckBox();
			this.chbThursday = new System.Windows.Forms.CheckBox();
			this.chbWednesday = new System.Windows.Forms.CheckBox();
			this.chbTuesday = new System.Windows.Forms.CheckBox();
			this.chbMonday = new System.Windows.Forms.CheckBox();
			this.grbService = new System.Windows.Forms.GroupBox();
			this.lblNoActAlarm = new System.Windows.Forms.Label();
			this.lblNoActionTimer = new System.Windows.Forms.Label();
			this.lblAutoStart = new System.Windows.Forms.Label();
			this.grbSpecials = new System.Windows.Forms.GroupBox();
			this.dudDirectLong = new System.Windows.Forms.DomainUpDown();
			this.dudBusLong = new System.Windows.Forms.DomainUpDown();
			this.dudRelDelay = new System.Windows.Forms.DomainUpDown();
			this.lblDirectLong = new System.Windows.Forms.Label();
			this.lblBusLong = new System.Windows.Forms.Label();
			this.lblRelDelay = new System.Windows.Forms.Label();
			this.grbLanguage = new System.Windows.Forms.GroupBox();
			this.cmbLanguage = new System.Windows.Forms.ComboBox();
			this.tabSensor = new System.Windows.Forms.TabPage();
			this.grbOthers = new System.Windows.Forms.GroupBox();
			this.dudHysLight = new System.Windows.Forms.DomainUpDown();
			this.dudHysHum = new System.Windows.Forms.DomainUpDown();
			this.lblHyslight = new System.Windows.Forms.Label();
			this.lblHysHum = new System.Windows.Forms.Label();
			this.grbTemperature = new System.Windows.Forms.GroupBox();
			this.chbAutoModus = new System.Windows.Forms.CheckBox();
			this.lblCoolCyclus = new System.Windows.Forms.Label();
			this.lblHeatCyclus = new System.Windows.Forms.Label();
			this.dudFrost = new System.Windows.Forms.DomainUpDown();
			this.dudDelta = new System.Windows.Forms.DomainUpDown();
			this.dudTemp = new System.Windows.Forms.DomainUpDown();
			this.cmbCooling = new System.Windows.Forms.ComboBox();
			this.cmbHeating = new System.Windows.Forms.ComboBox();
			this.lblFrost = new System.Windows.Forms.Label();
			this.lblDelta = new System.Windows.Forms.Label();
			this.lblTemp = new System.Windows.Forms.Label();
			this.lblCooling = new System.Windows.Forms.Label();
			this.lblHeating = new System.Windows.Forms.Label();
			this.tabCommunication = new System.Windows.Forms.TabPage();
			this.grbModem = new System.Windows.Forms.GroupBox();
			this.btnProgamModem = new System.Windows.Forms.Button();
			this.chbCallBack = new System.Windows.Forms.CheckBox();
			this.txbCallBackNr = new System.Windows.Forms.TextBox();
			this.txbTelNr = new System.Windows.Forms.TextBox();
			this.txbInitString = new System.Windows.Forms.TextBox();
			this.cmbModemType = new System.Windows.Forms.ComboBox();
			this.lblCallBackNr = new System.Windows.Forms.Label();
			this.lblTelNr = new System.Windows.Forms.Label();
			this.lblInitString = new System.Windows.Forms.Label();
			this.lblType = new System.Windows.Forms.Label();
			this.grbBaudCom = new System.Windows.Forms.GroupBox();
			this.chbModem = new System.Windows.Forms.CheckBox();
			this.cmbBaud = new System.Windows.Forms.ComboBox();
			this.cmbCom = new System.Windows.Forms.ComboBox();
            this.grbModus = new System.Windows.Forms.GroupBox();
            this.rdbV276 = new System.Windows.Forms.RadioButton();
            this.rdbV275 = new System.Windows.Forms.RadioButton();
            this.lblModus = new System.Windows.Forms.Label();
			this.tabSettings = new System.Windows.Forms.TabPage();
			this.btnImportTV = new System.Windows.Forms.Button();
			this.btnTVSettings = new System.Windows.Forms.Button();
			this.grbSorting = new System.Windows.Forms.GroupBox();
			this.rdbSortByIcon = new System.Windows.Forms.RadioButton();
			this.rdbSortByRoom = new System.Windows.Forms.RadioButton();
			this.rdbNoSorting = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.intervalPicker1 = new IntervalPicker.IntervalPicker();
			this.fncSelector2 = new ELTANEX.FncSelector();
			this.fncSelector1 = new ELTANEX.FncSelector();
			this.tabControl.SuspendLayout();
			this.tabSystems.SuspendLayout();
			this.grbSystem.SuspendLayout();
			this.grbUser2.SuspendLayout();
			this.grbUser1.SuspendLayout();
			this.tabUser.SuspendLayout();
			this.grbCodes.SuspendLayout();
			this.grbPossibilities.SuspendLayout();
			this.grbUser0.SuspendLayout();
			this.tabOption.SuspendLayout();
			this.grbWorkdays.SuspendLayout();
			this.grbService.SuspendLayout();
			this.grbSpecials.SuspendLayout();
			this.grbLanguage.SuspendLayout();
			this.tabSensor.SuspendLayout();
			this.grbOthers.SuspendLayout();
			this.grbTemperature.SuspendLayout();
			this.tabCommunication.SuspendLayout();
			this.grbModem.SuspendLayout();
			this.grbBaudCom.SuspendLayout();
			this.grbModus.SuspendLayout();
			this.tabSettings.SuspendLayout();
			this.grbSorting.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabSystems);
			this.tabControl.Controls.Add(this.tabUser);
			this.tabControl.Controls.Add(this.tabOption);
			this.tabControl.Controls.Add(this.tabSensor);
			this.tabControl.Controls.Add(this.tabCommunication);
			this.tabControl.Controls.Add(this.tabSettings);
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			// 
			// tabSystems
			// 
			this.tabSystems.Controls.Add(this.grbSystem);
			this.tabSystems.Controls.Add(this.grbUser2);
			this.tabSystems.Controls.Add(this.grbUser1);
			resources.ApplyResources(this.tabSystems, "tabSystems");
			this.tabSystems.Name = "tabSystems";
			// 
			// grbSystem
			// 
			this.grbSystem.Controls.Add(this.rdbMicros);
			this.grbSystem.Controls.Add(this.rdbCompact);
			this.grbSystem.Controls.Add(this.rdbProject);
			resources.ApplyResources(this.grbSystem, "grbSystem");
			this.grbSystem.Name = "grbSystem";
			this.grbSystem.TabStop = false;
			// 
			// rdbMicros
			// 
			resources.ApplyResources(this.rdbMicros, "rdbMicros");
			this.rdbMicros.Checked = true;
			this.rdbMicros.Name = "rdbMicros";
			this.rdbMicros.TabStop = true;
			this.rdbMicros.CheckedChanged += new System.EventHandler(this.rdbMicros_CheckedChanged);
			// 
			// rdbCompact
			// 
			resources.ApplyResources(this.rdbCompact, "rdbCompact");
			this.rdbCompact.Name = "rdbCompact";
			this.rdbCompact.CheckedChanged += new System.EventHandler(this.rdbCompact_CheckedChanged);
			// 
			// rdbProject
			// 
			resources.ApplyResources(this.rdbProject, "rdbProject");
			this.rdbProject.Name = "rdbProject";
			this.rdbProject.CheckedChanged += new System.EventHandler(this.rdbProject_CheckedChanged);
			// 
			// grbUser2
			// 
			this.grbUser2.Controls.Add(this.txbAddress2);
			this.grbUser2.Controls.Add(this.txbName2);
			this.grbUser2.Controls.Add(this.lblAddress2);
			this.grbUser2.Controls.Add(this.lblName2);
			resources.ApplyResources(this.grbUser2, "grbUser2");
			this.grbUser2.Name = "grbUser2";
			this.grbUser2.TabStop = false;
			// 
			// txbAddress2
			// 
			resources.ApplyResources(this.txbAddress2, "txbAddress2");
			this.txbAddress2.Name = "txbAddress2";
			this.txbAddress2.Leave += new System.EventHandler(this.txbAddress2_Leave);
			// 
			// txbName2
			// 
			resources.ApplyResources(this.txbName2, "txbName2");
			this.txbName2.Name = "txbName2";
			this.txbName2.Leave += new System.EventHandler(this.txbName2_Leave);
			// 
			// lblAddress2
			// 
			resources.ApplyResources(this.lblAddress2, "lblAddress2");
			this.lblAddress2.Name = "lblAddress2";
			// 
			// lblName2
			// 
			resources.ApplyResources(this.lblName2, "lblName2");
			this.lblName2.Name = "lblName2";
			// 
			// grbUser1
			// 
			this.grbUser1.Controls.Add(this.txbAddress1);
			this.grbUser1.Controls.Add(this.txbName1);
			this.grbUser1.Controls.Add(this.lblAddress1);
			this.grbUser1.Controls.Add(this.lblName1);
			resources.ApplyResources(this.grbUser1, "grbUser1");
			this.grbUser1.Name = "grbUser1";
			this.grbUser1.TabStop = false;
			// 
			// txbAddress1
			// 
			resources.ApplyResources(this.txbAddress1, "txbAddress1");
			this.txbAddress1.Name = "txbAddress1";
			this.txbAddress1.Leave += new System.EventHandler(this.txbAddress1_Leave);
			// 
			// txbName1
			// 
			resources.ApplyResources(this.txbName1, "txbName1");
			this.txbName1.Name = "txbName1";
			this.txbName1.Leave += new System.EventHandler(this.txbName1_Leave);
			// 
			// lblAddress1
			// 
			resources.ApplyResources(this.lblAddress1, "lblAddress1");
			this.lblAddress1.Name = "lblAddress1";
			// 
			// lblName1
			// 
			resources.ApplyResources(this.lblName1, "lblName1");
			this.lblName1.Name = "lblName1";
			// 
			// tabUser
			// 
			this.tabUser.Controls.Add(this.grbCodes);
			this.tabUser.Controls.Add(this.grbPossibilities);
			this.tabUser.Controls.Add(this.grbUser0);
			resources.ApplyResources(this.tabUser, "tabUser");
			this.tabUser.Name = "tabUser";
			// 
			// grbCodes
			// 
			this.grbCodes.Controls.Add(this.txbUserCode);
			this.grbCodes.Controls.Add(this.txbSerialNr);
			this.grbCodes.Controls.Add(this.lblUserCode);
			this.grbCodes.Controls.Add(this.lblSerial);
			resources.ApplyResources(this.grbCodes, "grbCodes");
			this.grbCodes.Name = "grbCodes";
			this.grbCodes.TabStop = false;
			// 
			// txbUserCode
			// 
			resources.ApplyResources(this.txbUserCode, "txbUserCode");
			this.txbUserCode.Name = "txbUserCode";
			this.txbUserCode.Leave += new System.EventHandler(this.txbUserCode_Leave);
			// 
			// txbSerialNr
			// 
			resources.ApplyResources(this.txbSerialNr, "txbSerialNr");
			this.txbSerialNr.Name = "txbSerialNr";
			this.txbSerialNr.Leave += new System.EventHandler(this.txbSerialNr_Leave);
			// 
			// lblUserCode
			// 
			resources.ApplyResources(this.lblUserCode, "lblUserCode");
			this.lblUserCode.Name = "lblUserCode";
			// 
			// lblSerial
			// 
			resources.ApplyResources(this.lblSerial, "lblSerial");
			this.lblSerial.Name = "lblSerial";
			// 
			// grbPossibilities
			// 
			this.grbPossibilities.Controls.Add(this.txbString);
			this.grbPossibilities.Controls.Add(this.lblSystem);
			this.grbPossibilities.Controls.Add(this.lblPossibilities);
			this.grbPossibilities.Controls.Add(this.lblString);
			resources.ApplyResources(this.grbPossibilities, "grbPossibilities");
			this.grbPossibilities.Name = "grbPossibilities";
			this.grbPossibilities.TabStop = false;
			// 
			// txbString
			// 
			resources.ApplyResources(this.txbString, "txbString");
			this.txbString.Name = "txbString";
			this.txbString.Leave += new System.EventHandler(this.txbString_Leave);
			this.txbString.TextChanged += new System.EventHandler(this.txbString_TextChanged);
			// 
			// lblSystem
			// 
			resources.ApplyResources(this.lblSystem, "lblSystem");
			this.lblSystem.Name = "lblSystem";
			// 
			// lblPossibilities
			// 
			resources.ApplyResources(this.lblPossibilities, "lblPossibilities");
			this.lblPossibilities.Name = "lblPossibilities";
			// 
			// lblString
			// 
			resources.ApplyResources(this.lblString, "lblString");
			this.lblString.Name = "lblString";
			// 
			// grbUser0
			// 
			this.grbUser0.Controls.Add(this.txbAddress0);
			this.grbUser0.Controls.Add(this.txbName0);
			this.grbUser0.Controls.Add(this.lblAddress0);
			this.grbUser0.Controls.Add(this.lblName0);
			resources.ApplyResources(this.grbUser0, "grbUser0");
			this.grbUser0.Name = "grbUser0";
			this.grbUser0.TabStop = false;
			// 
			// txbAddress0
			// 
			resources.ApplyResources(this.txbAddress0, "txbAddress0");
			this.txbAddress0.Name = "txbAddress0";
			this.txbAddress0.Leave += new System.EventHandler(this.txbAddress0_Leave);
			// 
			// txbName0
			// 
			resources.ApplyResources(this.txbName0, "txbName0");
			this.txbName0.Name = "txbName0";
			this.txbName0.Leave += new System.EventHandler(this.txbName0_Leave);
			// 
			// lblAddress0
			// 
			resources.ApplyResources(this.lblAddress0, "lblAddress0");
			this.lblAddress0.Name = "lblAddress0";
			// 
			// lblName0
			// 
			resources.ApplyResources(this.lblName0, "lblName0");
			this.lblName0.Name = "lblName0";
			// 
			// tabOption
			// 
			this.tabOption.Controls.Add(this.chbAutoDaylightSavings);
			this.tabOption.Controls.Add(this.grbWorkdays);
			this.tabOption.Controls.Add(this.grbService);
			this.tabOption.Controls.Add(this.grbSpecials);
			this.tabOption.Controls.Add(this.grbLanguage);
			resources.ApplyResources(this.tabOption, "tabOption");
			this.tabOption.Name = "tabOption";
			// 
			// chbAutoDaylightSavings
			// 
			resources.ApplyResources(this.chbAutoDaylightSavings, "chbAutoDaylightSavings");
			this.chbAutoDaylightSavings.Name = "chbAutoDaylightSavings";
			this.chbAutoDaylightSavings.CheckedChanged += new System.EventHandler(this.chbAutoDaylightSavings_CheckedChanged);
			// 
			// grbWorkdays
			// 
			this.grbWorkdays.Controls.Add(this.chbSunday);
			this.grbWorkdays.Controls.Add(this.chbSaturday);
			this.grbWorkdays.Controls.Add(this.chbFriday);
			this.grbWorkdays.Controls.Add(this.chbThursday);
			this.grbWorkdays.Controls.Add(this.chbWednesday);
			this.grbWorkdays.Controls.Add(this.chbTuesday);
			this.grbWorkdays.Controls.Add(this.chbMonday);
			resources.ApplyResources(this.grbWorkdays, "grbWorkdays");
			this.grbWorkdays.Name = "grbWorkdays";
			this.grbWorkdays.TabStop = false;
			// 
			// chbSunday
			// 
			resources.ApplyResources(this.chbSunday, "chbSunday");
			this.chbSunday.Name = "chbSunday";
			this.chbSunday.Tag = "6";
			this.chbSunday.CheckedChanged += new System.EventHandler(this.chbWorkday_CheckedChanged);
			// 
			// chbSaturday
			// 
			resources.ApplyResources(this.chbSaturday, "chbSaturday");
			this.chbSaturday.Name = "chbSaturday";
			this.chbSaturday.Tag = "5";
			this.chbSaturday.CheckedChanged += new System.EventHandler(this.chbWorkday_CheckedChanged);
			// 
			// chbFriday
			// 
			resources.ApplyResources(this.chbFriday, "chbFriday");
			this.chbFriday.Name = "chbFriday";
			this.chbFriday.Tag = "4";
			this.chbFriday.CheckedChanged += new System.EventHandler(this.chbWorkday_CheckedChanged);
			// 
			// chbThursday
			// 
			resources.ApplyResources(this.chbThursday, "chbThursday");
			this.chbThursday.Name = "chbThursday";
			this.chbThursday.Tag = "3";
			this.chbThursday.CheckedChanged += new System.EventHandler(this.chbWorkday_CheckedChanged);
			// 
			// chbWednesday
			// 
			resources.ApplyResources(this.chbWednesday, "chbWednesday");
			this.chbWednesday.Name = "chbWednesday";
			this.chbWednesday.Tag = "2";
			this.chbWednesday.CheckedChanged += new System.EventHandler(this.chbWorkday_CheckedChanged);
			// 
			// chbTuesday
			// 
			resources.ApplyResources(this.chbTuesday, "chbTuesday");
			this.chbTuesday.Name = "chbTuesday";
			this.chbTuesday.Tag = "1";
			this.chbTuesday.CheckedChanged += new System.EventHandler(this.chbWorkday_CheckedChanged);
			// 
			// chbMonday
			// 
			resources.ApplyResources(this.chbMonday, "chbMonday");
			this.chbMonday.Name = "chbMonday";
			this.chbMonday.Tag = "0";
			this.chbMonday.CheckedChanged += new System.EventHandler(this.chbWorkday_CheckedChanged);
			// 
			// grbService
			// 
			this.grbService.Controls.Add(this.intervalPicker1);
			this.grbService.Controls.Add(this.lblNoActAlarm);
			this.grbService.Controls.Add(this.lblNoActionTimer);
			this.grbService.Controls.Add(this.lblAutoStart);
			this.grbService.Controls.Add(this.fncSelector2);
			this.grbService.Controls.Add(this.fncSelector1);
			resources.ApplyResources(this.grbService, "grbService");
			this.grbService.Name = "grbService";
			this.grbService.TabStop = false;
			// 
			// lblNoActAlarm
			// 
			resources.ApplyResources(this.lblNoActAlarm, "lblNoActAlarm");
			this.lblNoActAlarm.Name = "lblNoActAlarm";
			// 
			// lblNoActionTimer
			// 
			resources.ApplyResources(this.lblNoActionTimer, "lblNoActionTimer");
			this.lblNoActionTimer.Name = "lblNoActionTimer";
			// 
			// lblAutoStart
			// 
			resources.ApplyResources(this.lblAutoStart, "lblAutoStart");
			this.lblAutoStart.Name = "lblAutoStart";
			// 
			// grbSpecials
			// 
			this.grbSpecials.Controls.Add(this.dudDirectLong);
			this.grbSpecials.Controls.Add(this.dudBusLong);
			this.grbSpecials.Controls.Add(this.dudRelDelay);
			this.grbSpecials.Controls.Add(this.lblDirectLong);
			this.grbSpecials.Controls.Add(this.lblBusLong);
			this.grbSpecials.Controls.Add(this.lblRelDelay);
			resources.ApplyResources(this.grbSpecials, "grbSpecials");
			this.grbSpecials.Name = "grbSpecials";
			this.grbSpecials.TabStop = false;
			// 
			// dudDirectLong
			// 
			resources.ApplyResources(this.dudDirectLong, "dudDirectLong");
			this.dudDirectLong.Name = "dudDirectLong";
			this.dudDirectLong.ReadOnly = true;
			this.dudDirectLong.SelectedItemChanged += new System.EventHandler(this.dudDirectLong_SelectedItemChanged);
			// 
			// dudBusLong
			// 
			resources.ApplyResources(this.dudBusLong, "dudBusLong");
			this.dudBusLong.Name = "dudBusLong";
			this.dudBusLong.SelectedItemChanged += new System.EventHandler(this.dudBusLong_SelectedItemChanged);
			// 
			// dudRelDelay
			// 
			resources.ApplyResources(this.dudRelDelay, "dudRelDelay");
			this.dudRelDelay.Name = "dudRelDelay";
			this.dudRelDelay.ReadOnly = true;
			this.dudRelDelay.SelectedItemChanged += new System.EventHandler(this.dudRelDelay_SelectedItemChanged);
			// 
			// lblDirectLong
			// 
			resources.ApplyResources(this.lblDirectLong, "lblDirectLong");
			this.lblDirectLong.Name = "lblDirectLong";
			// 
			// lblBusLong
			// 
			resources.ApplyResources(this.lblBusLong, "lblBusLong");
			this.lblBusLong.Name = "lblBusLong";
			// 
			// lblRelDelay
			// 
			resources.ApplyResources(this.lblRelDelay, "lblRelDelay");
			this.lblRelDelay.Name = "lblRelDelay";
			// 
			// grbLanguage
			// 
			this.grbLanguage.Controls.Add(this.cmbLanguage);
			resources.ApplyResources(this.grbLanguage, "grbLanguage");
			this.grbLanguage.Name = "grbLanguage";
			this.grbLanguage.TabStop = false;
			// 
			// cmbLanguage
			// 
			this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLanguage.FormattingEnabled = true;
			resources.ApplyResources(this.cmbLanguage, "cmbLanguage");
			this.cmbLanguage.Name = "cmbLanguage";
			this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
			// 
			// tabSensor
			// 
			this.tabSensor.Controls.Add(this.grbOthers);
			this.tabSensor.Controls.Add(this.grbTemperature);
			resources.ApplyResources(this.tabSensor, "tabSensor");
			this.tabSensor.Name = "tabSensor";
			// 
			// grbOthers
			// 
			this.grbOthers.Controls.Add(this.dudHysLight);
			this.grbOthers.Controls.Add(this.dudHysHum);
			this.grbOthers.Controls.Add(this.lblHyslight);
			this.grbOthers.Controls.Add(this.lblHysHum);
			resources.ApplyResources(this.grbOthers, "grbOthers");
			this.grbOthers.Name = "grbOthers";
			this.grbOthers.TabStop = false;
			// 
			// dudHysLight
			// 
			resources.ApplyResources(this.dudHysLight, "dudHysLight");
			this.dudHysLight.Name = "dudHysLight";
			this.dudHysLight.SelectedItemChanged += new System.EventHandler(this.dudHysLight_SelectedItemChanged);
			this.dudHysLight.Leave += new System.EventHandler(this.dudHysLight_Leave);
			// 
			// dudHysHum
			// 
			resources.ApplyResources(this.dudHysHum, "dudHysHum");
			this.dudHysHum.Name = "dudHysHum";
			this.dudHysHum.SelectedItemChanged += new System.EventHandler(this.dudHysHum_SelectedItemChanged);
			this.dudHysHum.Leave += new System.EventHandler(this.dudHysHum_Leave);
			// 
			// lblHyslight
			// 
			resources.ApplyResources(this.lblHyslight, "lblHyslight");
			this.lblHyslight.Name = "lblHyslight";
			// 
			// lblHysHum
			// 
			resources.ApplyResources(this.lblHysHum, "lblHysHum");
			this.lblHysHum.Name = "lblHysHum";
			// 
			// grbTemperature
			// 
			this.grbTemperature.Controls.Add(this.chbAutoModus);
			this.grbTemperature.Controls.Add(this.lblCoolCyclus);
			this.grbTemperature.Controls.Add(this.lblHeatCyclus);
			this.grbTemperature.Controls.Add(this.dudFrost);
			this.grbTemperature.Controls.Add(this.dudDelta);
			this.grbTemperature.Controls.Add(this.dudTemp);
			this.grbTemperature.Controls.Add(this.cmbCooling);
			this.grbTemperature.Controls.Add(this.cmbHeating);
			this.grbTemperature.Controls.Add(this.lblFrost);
			this.grbTemperature.Controls.Add(this.lblDelta);
			this.grbTemperature.Controls.Add(this.lblTemp);
			this.grbTemperature.Controls.Add(this.lblCooling);
			this.grbTemperature.Controls.Add(this.lblHeating);
			resources.ApplyResources(this.grbTemperature, "grbTemperature");
			this.grbTemperature.Name = "grbTemperature";
			this.grbTemperature.TabStop = false;
			// 
			// chbAutoModus
			// 
			resources.ApplyResources(this.chbAutoModus, "chbAutoModus");
			this.chbAutoModus.Name = "chbAutoModus";
			this.chbAutoModus.CheckedChanged += new System.EventHandler(this.chbAutoModus_CheckedChanged);
			// 
			// lblCoolCyclus
			// 
			resources.ApplyResources(this.lblCoolCyclus, "lblCoolCyclus");
			this.lblCoolCyclus.Name = "lblCoolCyclus";
			// 
			// lblHeatCyclus
			// 
			resources.ApplyResources(this.lblHeatCyclus, "lblHeatCyclus");
			this.lblHeatCyclus.Name = "lblHeatCyclus";
			// 
			// dudFrost
			// 
			resources.ApplyResources(this.dudFrost, "dudFrost");
			this.dudFrost.Name = "dudFrost";
			this.dudFrost.SelectedItemChanged += new System.EventHandler(this.dudFrost_SelectedItemChanged);
			this.dudFrost.Leave += new System.EventHandler(this.dudFrost_Leave);
			// 
			// dudDelta
			// 
			resources.ApplyResources(this.dudDelta, "dudDelta");
			this.dudDelta.Name = "dudDelta";
			this.dudDelta.SelectedItemChanged += new System.EventHandler(this.dudDelta_SelectedItemChanged);
			this.dudDelta.Leave += new System.EventHandler(this.dudDelta_Leave);
			// 
			// dudTemp
			// 
			resources.ApplyResources(this.dudTemp, "dudTemp");
			this.dudTemp.Name = "dudTemp";
			this.dudTemp.SelectedItemChanged += new System.EventHandler(this.dudTemp_SelectedItemChanged);
			this.dudTemp.Leave += new System.EventHandler(this.dudTemp_Leave);
			// 
			// cmbCooling
			// 
			this.cmbCooling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCooling.FormattingEnabled = true;
			resources.ApplyResources(this.cmbCooling, "cmbCooling");
			this.cmbCooling.Name = "cmbCooling";
			this.cmbCooling.SelectedIndexChanged += new System.EventHandler(this.cmbCooling_SelectedIndexChanged);
			// 
			// cmbHeating
			// 
			this.cmbHeating.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHeating.FormattingEnabled = true;
			resources.ApplyResources(this.cmbHeating, "cmbHeating");
			this.cmbHeating.Name = "cmbHeating";
			this.cmbHeating.SelectedIndexChanged += new System.EventHandler(this.cmbHeating_SelectedIndexChanged);
			// 
			// lblFrost
			// 
			resources.ApplyResources(this.lblFrost, "lblFrost");
			this.lblFrost.Name = "lblFrost";
			// 
			// lblDelta
			// 
			resources.ApplyResources(this.lblDelta, "lblDelta");
			this.lblDelta.Name = "lblDelta";
			// 
			// lblTemp
			// 
			resources.ApplyResources(this.lblTemp, "lblTemp");
			this.lblTemp.Name = "lblTemp";
			// 
			// lblCooling
			// 
			resources.ApplyResources(this.lblCooling, "lblCooling");
			this.lblCooling.Name = "lblCooling";
			// 
			// lblHeating
			// 
			resources.ApplyResources(this.lblHeating, "lblHeating");
			this.lblHeating.Name = "lblHeating";
			// 
			// tabCommunication
			// 
			this.tabCommunication.Controls.Add(this.grbModem);
			this.tabCommunication.Controls.Add(this.grbBaudCom);
			this.tabCommunication.Controls.Add(this.grbModus);
			resources.ApplyResources(this.tabCommunication, "tabCommunication");
			this.tabCommunication.Name = "tabCommunication";
			// 
			// grbModem
			// 
			this.grbModem.Controls.Add(this.btnProgamModem);
			this.grbModem.Controls.Add(this.chbCallBack);
			this.grbModem.Controls.Add(this.txbCallBackNr);
			this.grbModem.Controls.Add(this.txbTelNr);
			this.grbModem.Controls.Add(this.txbInitString);
			this.grbModem.Controls.Add(this.cmbModemType);
			this.grbModem.Controls.Add(this.lblCallBackNr);
			this.grbModem.Controls.Add(this.lblTelNr);
			this.grbModem.Controls.Add(this.lblInitString);
			this.grbModem.Controls.Add(this.lblType);
			resources.ApplyResources(this.grbModem, "grbModem");
			this.grbModem.Name = "grbModem";
			this.grbModem.TabStop = false;
			// 
			// btnProgamModem
			// 
			resources.ApplyResources(this.btnProgamModem, "btnProgamModem");
			this.btnProgamModem.Name = "btnProgamModem";
			// 
			// chbCallBack
			// 
			resources.ApplyResources(this.chbCallBack, "chbCallBack");
			this.chbCallBack.Name = "chbCallBack";
			// 
			// txbCallBackNr
			// 
			resources.ApplyResources(this.txbCallBackNr, "txbCallBackNr");
			this.txbCallBackNr.Name = "txbCallBackNr";
			// 
			// txbTelNr
			// 
			resources.ApplyResources(this.txbTelNr, "txbTelNr");
			this.txbTelNr.Name = "txbTelNr";
			// 
			// txbInitString
			// 
			resources.ApplyResources(this.txbInitString, "txbInitString");
			this.txbInitString.Name = "txbInitString";
			// 
			// cmbModemType
			// 
			this.cmbModemType.FormattingEnabled = true;
			resources.ApplyResources(this.cmbModemType, "cmbModemType");
			this.cmbModemType.Name = "cmbModemType";
			// 
			// lblCallBackNr
			// 
			resources.ApplyResources(this.lblCallBackNr, "lblCallBackNr");
			this.lblCallBackNr.AutoEllipsis = true;
			this.lblCallBackNr.Name = "lblCallBackNr";
			this.lblCallBackNr.UseWaitCursor = true;
			// 
			// lblTelNr
			// 
			resources.ApplyResources(this.lblTelNr, "lblTelNr");
			this.lblTelNr.Name = "lblTelNr";
			// 
			// lblInitString
			// 
			resources.ApplyResources(this.lblInitString, "lblInitString");
			this.lblInitString.Name = "lblInitString";
			// 
			// lblType
			// 
			resources.ApplyResources(this.lblType, "lblType");
			this.lblType.Name = "lblType";
			// 
			// grbBaudCom
			// 
			this.grbBaudCom.Controls.Add(this.chbModem);
			this.grbBaudCom.Controls.Add(this.cmbBaud);
			this.grbBaudCom.Controls.Add(this.cmbCom);
			resources.ApplyResources(this.grbBaudCom, "grbBaudCom");
			this.grbBaudCom.Name = "grbBaudCom";
			this.grbBaudCom.TabStop = false;
			// 
			// chbModem
			// 
			resources.ApplyResources(this.chbModem, "chbModem");
			this.chbModem.Name = "chbModem";
			// 
			// cmbBaud
			// 
			this.cmbBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBaud.FormattingEnabled = true;
			resources.ApplyResources(this.cmbBaud, "cmbBaud");
			this.cmbBaud.Name = "cmbBaud";
			this.cmbBaud.SelectedIndexChanged += new System.EventHandler(this.cmbBaud_SelectedIndexChanged);
			// 
			// cmbCom
			// 
			this.cmbCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCom.FormattingEnabled = true;
			resources.ApplyResources(this.cmbCom, "cmbCom");
			this.cmbCom.Name = "cmbCom";
			this.cmbCom.SelectedIndexChanged += new System.EventHandler(this.cmbCom_SelectedIndexChanged);
			// 
			// grbModus
			// 
			this.grbModus.Controls.Add(this.rdbV276);
			this.grbModus.Controls.Add(this.rdbV275);
			this.grbModus.Controls.Add(this.lblModus);
			resources.ApplyResources(this.grbModus, "grbModus");
			this.grbModus.Name = "grbModus";
			this.grbModus.TabStop = false;
            // 
            // rdbV276
            // 
            resources.ApplyResources(this.rdbV276, "rdbV276");
            this.rdbV276.Name = "rdbV276";
            this.rdbV276.CheckedChanged += new System.EventHandler(this.rdbV276_CheckedChanged);
            // 
            // rdbV275
            // 
            resources.ApplyResources(this.rdbV275, "rdbV275");
            this.rdbV275.Checked = true;
            this.rdbV275.Name = "rdbV275";
            this.rdbV275.TabStop = true;
            // 
            // lblModus
            // 
            resources.ApplyResources(this.lblModus, "lblModus");
            this.lblModus.Name = "lblModus";
            // 
			// tabSettings
			// 
			this.tabSettings.Controls.Add(this.btnImportTV);
			this.tabSettings.Controls.Add(this.btnTVSettings);
			this.tabSettings.Controls.Add(this.grbSorting);
			resources.ApplyResources(this.tabSettings, "tabSettings");
			this.tabSettings.Name = "tabSettings";
			// 
			// btnImportTV
			// 
			resources.ApplyResources(this.btnImportTV, "btnImportTV");
			this.btnImportTV.Name = "btnImportTV";
			this.btnImportTV.Click += new System.EventHandler(this.btnImportTV_Click);
			// 
			// btnTVSettings
			// 
			resources.ApplyResources(this.btnTVSettings, "btnTVSettings");
			this.btnTVSettings.Name = "btnTVSettings";
			this.btnTVSettings.Click += new System.EventHandler(this.btnTVSettings_Click);
			// 
			// grbSorting
			// 
			this.grbSorting.Controls.Add(this.rdbSortByIcon);
			this.grbSorting.Controls.Add(this.rdbSortByRoom);
			this.grbSorting.Controls.Add(this.rdbNoSorting);
			resources.ApplyResources(this.grbSorting, "grbSorting");
			this.grbSorting.Name = "grbSorting";
			this.grbSorting.TabStop = false;
			// 
			// rdbSortByIcon
			// 
			resources.ApplyResources(this.rdbSortByIcon, "rdbSortByIcon");
			this.rdbSortByIcon.Name = "rdbSortByIcon";
			this.rdbSortByIcon.Tag = "2";
			this.rdbSortByIcon.CheckedChanged += new System.EventHandler(this.Sorting_CheckedChanged);
			// 
			// rdbSortByRoom
			// 
			resources.ApplyResources(this.rdbSortByRoom, "rdbSortByRoom");
			this.rdbSortByRoom.Name = "rdbSortByRoom";
			this.rdbSortByRoom.Tag = "1";
			this.rdbSortByRoom.CheckedChanged += new System.EventHandler(this.Sorting_CheckedChanged);
			// 
			// rdbNoSorting
			// 
			resources.ApplyResources(this.rdbNoSorting, "rdbNoSorting");
			this.rdbNoSorting.Checked = true;
			this.rdbNoSorting.Name = "rdbNoSorting";
			this.rdbNoSorting.TabStop = true;
			this.rdbNoSorting.Tag = "0";
			this.rdbNoSorting.CheckedChanged += new System.EventHandler(this.Sorting_CheckedChanged);
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// intervalPicker1
			// 
			resources.ApplyResources(this.intervalPicker1, "intervalPicker1");
			this.intervalPicker1.Name = "intervalPicker1";
			// 
			// fncSelector2
			// 
			this.fncSelector2.DelayVisible = false;
			this.fncSelector2.FadeEnabled = false;
			this.fncSelector2.LayOut = "Service";
			this.fncSelector2.LevelVisible = false;
			resources.ApplyResources(this.fncSelector2, "fncSelector2");
			this.fncSelector2.Name = "fncSelector2";
			// 
			// fncSelector1
			// 
			this.fncSelector1.DelayVisible = false;
			this.fncSelector1.FadeEnabled = false;
			this.fncSelector1.LayOut = "Service";
			this.fncSelector1.LevelVisible = false;
			resources.ApplyResources(this.fncSelector1, "fncSelector1");
			this.fncSelector1.Name = "fncSelector1";
			// 
			// FormOption
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOption";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.tabControl.ResumeLayout(false);
			this.tabSystems.ResumeLayout(false);
			this.grbSystem.ResumeLayout(false);
			this.grbSystem.PerformLayout();
			this.grbUser2.ResumeLayout(false);
			this.grbUser2.PerformLayout();
			this.grbUser1.ResumeLayout(false);
			this.grbUser1.PerformLayout();
			this.tabUser.ResumeLayout(false);
			this.grbCodes.ResumeLayout(false);
			this.grbCodes.PerformLayout();
			this.grbPossibilities.ResumeLayout(false);
			this.grbPossibilities.PerformLayout();
			this.grbUser0.ResumeLayout(false);
			this.grbUser0.PerformLayout();
			this.tabOption.ResumeLayout(false);
			this.grbWorkdays.ResumeLayout(false);
			this.grbWorkdays.PerformLayout();
			this.grbService.ResumeLayout(false);
			this.grbService.PerformLayout();
			this.grbSpecials.ResumeLayout(false);
			this.grbSpecials.PerformLayout();
			this.grbLanguage.ResumeLayout(false);
			this.tabSensor.ResumeLayout(false);
			this.grbOthers.ResumeLayout(false);
			this.grbOthers.PerformLayout();
			this.grbTemperature.ResumeLayout(false);
			this.grbTemperature.PerformLayout();
			this.tabCommunication.ResumeLayout(false);
			this.grbModem.ResumeLayout(false);
			this.grbModem.PerformLayout();
			this.grbBaudCom.ResumeLayout(false);
			this.grbBaudCom.PerformLayout();
			this.grbModus.ResumeLayout(false);
			this.grbModus.PerformLayout();
			this.tabSettings.ResumeLayout(false);
			this.grbSorting.ResumeLayout(false);
			this.grbSorting.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

	}
}
