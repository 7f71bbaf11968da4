/*
 * Shows a dialog for choosing which lists from the parent form's tables to print or preview. The
 * checked list box holds either a fixed set of list codes or one entry per input interface, and
 * mLists records which. The radio buttons preset the check marks, and ticking an item by hand
 * switches the choice to custom. OK and Preview both call PrepareEngine, which copies the check
 * marks into mPrint keyed by code and passes every matching table entry to a new PrintEngine.
 * While a preset is applying its check marks, kzenalbezig stops ItemCheck from selecting custom.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using ELTANEX;

namespace Belvevik
{

	#region "Format_FrmPrint"

	public class FormPrint : System.Windows.Forms.Form
	{
		/// <summary>
		/// Parent form; its tabel supplies every printed entry and its Glb.System changes how the
		/// settings are added.
		/// </summary>
		private FormMain FrmMain;
		/// <summary>
		/// Maps each list code, or each input interface key, to whether it prints; it is rebuilt
		/// from the check marks before every print.
		/// </summary>
		private SortedList<int,bool> mPrint;
		/// <summary>
		/// True while clbLists holds the fixed list codes, false while it holds input interface
		/// keys; it picks the branch in FillPrintList and PrepareEngine.
		/// </summary>
		private bool mLists;
		/// <summary>
		/// Set only while a preset handler changes check marks, so clbLists_ItemCheck does not
		/// switch the selection to custom.
		/// </summary>
		private bool kzenalbezig;
		/// <summary>
		/// RsmText holds this dialog's own texts (tooltips, OPTIONS); RsmPro holds the shared list
		/// names.
		/// </summary>
		private ResourceManager RsmText;
		private ResourceManager RsmPro;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.GroupBox grbPrinter;
	private System.Windows.Forms.Button btnOK;
	private System.Windows.Forms.Button btnCancel;
	private System.Windows.Forms.RadioButton rdbPrintCustom;
	private System.Windows.Forms.RadioButton rdbPrintBasic;
	private System.Windows.Forms.RadioButton rdbPrintAll;
	private System.Windows.Forms.ToolTip tipPrintAll;
	private System.Windows.Forms.ToolTip tipBasic;
	private System.Windows.Forms.ToolTip tipCustom;
	private System.Windows.Forms.CheckedListBox clbLists;
	private System.Windows.Forms.Button btnPreview;
	private System.Windows.Forms.RadioButton rdbPrintInterfaces;
	private System.Windows.Forms.RadioButton rdbPrintFunctions;
	private System.Windows.Forms.RadioButton rdbPrintIInterface;
	#endregion

	#region Windows Form Designer generated code

	/// <summary>
	/// The components container owns the three tooltips, so disposing it releases them too.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPrint));
		this.grbPrinter = new System.Windows.Forms.GroupBox();
		this.rdbPrintIInterface = new System.Windows.Forms.RadioButton();
		this.rdbPrintInterfaces = new System.Windows.Forms.RadioButton();
		this.rdbPrintFunctions = new System.Windows.Forms.RadioButton();
		this.clbLists = new System.Windows.Forms.CheckedListBox();
		this.rdbPrintCustom = new System.Windows.Forms.RadioButton();
		this.rdbPrintBasic = new System.Windows.Forms.RadioButton();
		this.rdbPrintAll = new System.Windows.Forms.RadioButton();
		this.btnOK = new System.Windows.Forms.Button();
		this.btnCancel = new System.Windows.Forms.Button();
		this.tipPrintAll = new System.Windows.Forms.ToolTip(this.components);
		this.tipBasic = new System.Windows.Forms.ToolTip(this.components);
		this.tipCustom = new System.Windows.Forms.ToolTip(this.components);
		this.btnPreview = new System.Windows.Forms.Button();
		this.grbPrinter.SuspendLayout();
		this.SuspendLayout();
		// 
		// grbPrinter
		// 
		this.grbPrinter.Controls.Add(this.rdbPrintIInterface);
		this.grbPrinter.Controls.Add(this.rdbPrintInterfaces);
		this.grbPrinter.Controls.Add(this.rdbPrintFunctions);
		this.grbPrinter.Controls.Add(this.clbLists);
		this.grbPrinter.Controls.Add(this.rdbPrintCustom);
		this.grbPrinter.Controls.Add(this.rdbPrintBasic);
		this.grbPrinter.Controls.Add(this.rdbPrintAll);
		resources.ApplyResources(this.grbPrinter, "grbPrinter");
		this.grbPrinter.Name = "grbPrinter";
		this.grbPrinter.TabStop = false;
		// 
		// rdbPrintIInterface
		// 
		resources.ApplyResources(this.rdbPrintIInterface, "rdbPrintIInterface");
		this.rdbPrintIInterface.Name = "rdbPrintIInterface";
		this.rdbPrintIInterface.TabStop = true;
		this.rdbPrintIInterface.UseVisualStyleBackColor = true;
		this.rdbPrintIInterface.CheckedChanged += new System.EventHandler(this.rdbPrintIInterface_CheckedChanged);
		// 
		// rdbPrintInterfaces
		// 
		resources.ApplyResources(this.rdbPrintInterfaces, "rdbPrintInterfaces");
		this.rdbPrintInterfaces.Name = "rdbPrintInterfaces";
		this.rdbPrintInterfaces.TabStop = true;
		this.rdbPrintInterfaces.UseVisualStyleBackColor = true;
		this.rdbPrintInterfaces.CheckedChanged += new System.EventHandler(this.rdbPrintInterfaces_CheckedChanged);
		// 
		// rdbPrintFunctions
		// 
		resources.ApplyResources(this.rdbPrintFunctions, "rdbPrintFunctions");
		this.rdbPrintFunctions.Name = "rdbPrintFunctions";
		this.rdbPrintFunctions.TabStop = true;
		this.rdbPrintFunctions.UseVisualStyleBackColor = true;
		this.rdbPrintFunctions.CheckedChanged += new System.EventHandler(this.rdbPrintFunctions_CheckedChanged);
		// 
		// clbLists
		// 
		this.clbLists.CheckOnClick = true;
		resources.ApplyResources(this.clbLists, "clbLists");
		this.clbLists.FormattingEnabled = true;
		this.clbLists.MultiColumn = true;
		this.clbLists.Name = "clbLists";
		this.clbLists.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbLists_ItemCheck);
		// 
		// rdbPrintCustom
		// 
		resources.ApplyResources(this.rdbPrintCustom, "rdbPrintCustom");
		this.rdbPrintCustom.Name = "rdbPrintCustom";
		this.rdbPrintCustom.TabStop = true;
		this.rdbPrintCustom.UseVisualStyleBackColor = true;
		this.rdbPrintCustom.CheckedChanged += new System.EventHandler(this.rdbPrintCustom_CheckedChanged);
		// 
		// rdbPrintBasic
		// 
		resources.ApplyResources(this.rdbPrintBasic, "rdbPrintBasic");
		this.rdbPrintBasic.Name = "rdbPrintBasic";
		this.rdbPrintBasic.TabStop = true;
		this.rdbPrintBasic.UseVisualStyleBackColor = true;
		this.rdbPrintBasic.CheckedChanged += new System.EventHandler(this.rdbPrintBasic_CheckedChanged);
		// 
		// rdbPrintAll
		// 
		resources.ApplyResources(this.rdbPrintAll, "rdbPrintAll");
		this.rdbPrintAll.Name = "rdbPrintAll";
		this.rdbPrintAll.TabStop = true;
		this.rdbPrintAll.UseVisualStyleBackColor = true;
		this.rdbPrintAll.CheckedChanged += new System.EventHandler(this.rdbPrintAll_CheckedChanged);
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
		// 
		// tipPrintAll
		// 
		this.tipPrintAll.ToolTipTitle = "Print all:";
		// 
		// tipBasic
		// 
		this.tipBasic.ToolTipTitle = "Print basic lists";
		// 
		// tipCustom
		// 
		this.tipCustom.ToolTipTitle = "Print custom information";
		// 
		// btnPreview
		// 
		resources.ApplyResources(this.btnPreview, "btnPreview");
		this.btnPreview.Name = "btnPreview";
		this.btnPreview.UseVisualStyleBackColor = true;
		this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
		// 
		// PrintForm
		// 
		this.AcceptButton = this.btnOK;
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.btnCancel;
		this.Controls.Add(this.btnPreview);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.btnOK);
		this.Controls.Add(this.grbPrinter);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "PrintForm";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.grbPrinter.ResumeLayout(false);
		this.grbPrinter.PerformLayout();
		this.ResumeLayout(false);
	}

	#endregion
		public FormPrint(FormMain parent) {
			//Initialize the Printform
			FrmMain=parent;
			// The controls must exist before the tooltip texts below are set on them.
			InitializeComponent();
			RsmText=new ResourceManager("BELVEVIK.NET.Resources.PrintForm",typeof(FormMain).Assembly);
			RsmPro=new ResourceManager("BELVEVIK.NET.WELSAREXRes.BelveVikRes",typeof(FormMain).Assembly);
			mPrint=new SortedList<int,bool>();
			tipPrintAll.ToolTipTitle=RsmText.GetString("ttText1");
			tipPrintAll.SetToolTip(rdbPrintAll,RsmText.GetString("ttText2"));
			tipBasic.ToolTipTitle=RsmText.GetString("ttText3");
			tipBasic.SetToolTip(rdbPrintBasic,RsmText.GetString("ttText4"));
			tipCustom.ToolTipTitle=RsmText.GetString("ttText5");
			tipCustom.SetToolTip(rdbPrintCustom,RsmText.GetString("ttText6"));
			// The dialog opens with the fixed lists, all unchecked.
			FillList(true);
		}
		/// <summary>
		/// Each item is a CmbObject pairing a numeric code with display text; the code is read back
		/// with GetIndex in FillPrintList and the preset handlers. Clearing first means any earlier
		/// check marks are lost whenever the content kind changes.
		/// </summary>
		private void FillList(bool list) {
			//Initialize the available lists
			clbLists.Items.Clear();
			if (list) {
				clbLists.Items.Add(new CmbObject(101,RsmPro.GetString("ROOMS")));
				clbLists.Items.Add(new CmbObject(31,RsmPro.GetString("AUD_ZONES")));
				clbLists.Items.Add(new CmbObject(213,RsmPro.GetString("SENS_ZONES")));
				clbLists.Items.Add(new CmbObject(207,RsmPro.GetString("O_LIST")));
				clbLists.Items.Add(new CmbObject(1,RsmPro.GetString("RELAY_LIST")));
				clbLists.Items.Add(new CmbObject(2,RsmPro.GetString("DIMMER_LIST")));
				clbLists.Items.Add(new CmbObject(103,RsmPro.GetString("MOTOR_LIST")));
				clbLists.Items.Add(new CmbObject(211,RsmPro.GetString("I_LIST")));
				clbLists.Items.Add(new CmbObject(100,RsmPro.GetString("I_INT")));
				clbLists.Items.Add(new CmbObject(8,RsmPro.GetString("LMD")));
				clbLists.Items.Add(new CmbObject(9,RsmPro.GetString("TLM")));
				clbLists.Items.Add(new CmbObject(5,RsmPro.GetString("IDS_Timed")));
				clbLists.Items.Add(new CmbObject(6,RsmPro.GetString("IDS_Motor")));
				clbLists.Items.Add(new CmbObject(7,RsmPro.GetString("IDS_FanFnc")));
				clbLists.Items.Add(new CmbObject(10,RsmPro.GetString("GMD")));
				clbLists.Items.Add(new CmbObject(11,RsmPro.GetString("IDS_Trans")));
				clbLists.Items.Add(new CmbObject(54,RsmPro.GetString("IDS_TpDisp")));
				clbLists.Items.Add(new CmbObject(60,RsmPro.GetString("COND")));
				clbLists.Items.Add(new CmbObject(3,RsmPro.GetString("IDS_ProcesFnc")));
				clbLists.Items.Add(new CmbObject(4,RsmPro.GetString("IDS_IfElseFnc")));
				clbLists.Items.Add(new CmbObject(15,RsmPro.GetString("IDS_Flag")));
				clbLists.Items.Add(new CmbObject(67,RsmText.GetString("OPTIONS")));
				mLists = true;
			} else {
				// One item per input interface, keyed by its table key and labelled by MakeString
				// with code 100.
				for (int i=0;i<FrmMain.tabel.iinterfaces.Count;i++) {
					string name;
					name=FrmMain.tabel.MakeString(100,FrmMain.tabel.iinterfaces.Keys[i]);
					clbLists.Items.Add(new CmbObject(FrmMain.tabel.iinterfaces.Keys[i],name));
				}
				mLists = false;
			}
		}
		/// <summary>
		/// Seeding every code first means every mPrint[code] lookup in PrepareEngine finds its key,
		/// even for a code with no item in the box. The loop that follows then overwrites each
		/// entry from the box. For example, with only Rooms checked, mPrint[101] becomes true and
		/// the other 21 codes stay false.
		/// </summary>
		private void FillPrintList(bool list) {
			mPrint.Clear();
			if (list) {
				mPrint.Add(101, true);//ROOMS
				mPrint.Add(31, true);//AUD_ZONES
				mPrint.Add(213, true);//SENS_ZONES
				mPrint.Add(207, true);//OUTPUTS
				mPrint.Add(1, true);//RELAYS
				mPrint.Add(2, true);//DIMMERS
				mPrint.Add(103, true);//MOTOR_LIST
				mPrint.Add(211, true);//I_LIST
				mPrint.Add(100, true);//I_INT
				mPrint.Add(8, true);//LMD
				mPrint.Add(9, true);//TLM
				mPrint.Add(5, true);//TPD
				mPrint.Add(6, true);//MPD
				mPrint.Add(7, true);//FPD
				mPrint.Add(10, true);//GMD
				mPrint.Add(11, true);//TRS
				mPrint.Add(54, true);//MSG
				mPrint.Add(60, true);//COND
				mPrint.Add(3, true);//PROC
				mPrint.Add(4, true);//IFE
				mPrint.Add(15, true);//FLG
				mPrint.Add(67, true);//STP
			} else {
				// Interface keys start false; only the ones checked in the box become true below.
				for (int i=0;i<FrmMain.tabel.iinterfaces.Count;i++) {
					mPrint.Add(FrmMain.tabel.iinterfaces.Keys[i],false);
				}
			}
			// The indexer assigns by the item's own code, not by its position, so item order in
			// the box does not matter.
			for (int i=0;i<clbLists.Items.Count;i++) {
				if (clbLists.CheckedIndices.Contains(i)) {
					mPrint[((CmbObject)clbLists.Items[i]).GetIndex()]=true;
				} else {
					mPrint[((CmbObject)clbLists.Items[i]).GetIndex()]=false;
				}
			}
		}
		/// <summary>
		/// Prints and closes; Preview uses the same preparation but leaves the dialog open.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e) {
			PrintEngine printE;
			printE=PrepareEngine();
			printE.Print();
			Close();
		}

		private void btnPreview_Click(object sender, EventArgs e)
		{
			PrintEngine printE;
			printE = PrepareEngine();
			printE.ShowPreview();
		}
		/// <summary>
		/// Builds a fresh engine on each call from the current check marks. Blocks are added in the
		/// fixed order below, whatever order the items were checked in.
		/// </summary>
		private PrintEngine PrepareEngine() {
			FillPrintList(mLists);
			PrintEngine printE=new PrintEngine(FrmMain);
			ELTANEX.Tables tabel=FrmMain.tabel;
			if (mLists) {
				if (mPrint[101]) {
					// Starts at position 1, so room 0, the "none" room, is left out as in the
					// room list; each room prints under its key.
					for (int i=1;i<tabel.rooms.Count;i++) {
						printE.AddPrintObject(tabel.rooms.Values[i],tabel.rooms.Keys[i],101);
					}
				}
				if (mPrint[31]) {
					for (int i=0;i<tabel.audiozones.Count;i++) {
						printE.AddPrintObject(tabel.audiozones.Values[i],tabel.audiozones.Keys[i],31);
					}
				}
				if (mPrint[213]) {
					for (int i=0;i<FrmMain.tabel.sensors.Count;i++) {
						printE.AddPrintObject(tabel.sensors.Values[i],tabel.sensors.Keys[i],213);
					}
				}
				if (mPrint[207]) {
					for (int i=0;i<tabel.ointerfaces.Count;i++) {
						printE.AddPrintObject(tabel.ointerfaces.Values[i],tabel.ointerfaces.Keys[i],207);
					}
				}
				// Collects the output interfaces of one group keyed by latch; the list is reused
				// for relays, dimmers and motors and cleared before each reuse.
				ObjectList<int,OInterface> tmpInt;
				tmpInt=new ObjectList<int,OInterface>();
				if (mPrint[1]) {
					for (int i=0;i<tabel.ointerfaces.Count;i++) {
						if (tabel.ointerfaces.Values[i].GetGroup()==(int)GROUPS.OUT_RELAYS) {
							tmpInt.Add(tabel.ointerfaces.Values[i].GetLatch(),tabel.ointerfaces.Values[i]);
						}
					}
					for (int i=0;i<tmpInt.Count;i++) {
						// Each relay interface contributes eight outputs numbered latch*8+j+1;
						// latch 2 with j=3 gives 2*8+3+1=20.
						for (int j=0;j<8;j++) {
							printE.AddPrintObject(tmpInt.Values[i].GetOutput(j),(tmpInt.Keys[i]*8)+j+1,1);
						}
					}
				}
				if (mPrint[2]) {
					tmpInt.Clear();
					for (int i=0;i<tabel.ointerfaces.Count;i++) {
						if (tabel.ointerfaces.Values[i].GetGroup()==(int)GROUPS.OUT_DIMMERS) {
							tmpInt.Add(tabel.ointerfaces.Values[i].GetLatch(),tabel.ointerfaces.Values[i]);
						}
					}
					for (int i=0;i<tmpInt.Count;i++) {
						for (int j=0;j<8;j++) {
							// Dimmer numbers add 1000 so they stay apart from relay numbers; latch
							// 2 with j=0 gives 1000+16+0+1=1017.
							printE.AddPrintObject(tmpInt.Values[i].GetOutput(j),1000+(tmpInt.Keys[i]*8)+j+1,2);
						}
					}
				}
				if (mPrint[103]) {
					tmpInt.Clear();
					for (int i=0;i<tabel.ointerfaces.Count;i++) {
						if (tabel.ointerfaces.Values[i].GetGroup()==(int)GROUPS.OUT_MOTORS) {
							tmpInt.Add(tabel.ointerfaces.Values[i].GetLatch(),tabel.ointerfaces.Values[i]);
						}
					}
					for (int i=0;i<tmpInt.Count;i++) {
						// Motor interfaces contribute four outputs each, numbered from 2000; latch
						// 1 with j=3 gives 2000+4+3+1=2008.
						for (int j=0;j<4;j++) {
							printE.AddPrintObject(tmpInt.Values[i].GetOutput(j),2000+(tmpInt.Keys[i]*4)+j+1,103);
						}
					}
				}
				if (mPrint[211]) {
					for (int i=0;i<tabel.iinterfaces.Count;i++) {
						printE.AddPrintObject(tabel.iinterfaces.Values[i],tabel.iinterfaces.Keys[i],211);
					}
				}
				if (mPrint[100]) {
					for (int i=0;i<tabel.iinterfaces.Count;i++) {
						// Same entries as code 211, but passed with the extra true argument under
						// code 100.
						printE.AddPrintObject(tabel.iinterfaces.Values[i],tabel.iinterfaces.Keys[i],100,true);
					}
				}
				if (mPrint[8]) {
					for (int i=0;i<tabel.localmoods.Count;i++) {
						printE.AddPrintObject(tabel.localmoods.Values[i],tabel.localmoods.Keys[i],8);
					}
				}
				if (mPrint[9]) {
					for (int i=0;i<tabel.timedlmoods.Count;i++) {
						// Timed moods are the only table in this branch besides code 100 that is
						// passed with the extra true argument.
						printE.AddPrintObject(tabel.timedlmoods.Values[i],tabel.timedlmoods.Keys[i],9,true);
					}
				}
				if (mPrint[5]) {
					for (int i=0;i<tabel.timedfncs.Count;i++) {
						printE.AddPrintObject(tabel.timedfncs.Values[i],tabel.timedfncs.Keys[i],5);
					}
				}
				if (mPrint[6]) {
					for (int i=0;i<tabel.motorfncs.Count;i++) {
						printE.AddPrintObject(tabel.motorfncs.Values[i],tabel.motorfncs.Keys[i],6);
					}
				}
				if (mPrint[7]) {
					for (int i=0;i<tabel.fanfncs.Count;i++) {
						printE.AddPrintObject(tabel.fanfncs.Values[i],tabel.fanfncs.Keys[i],7);
					}
				}
				if (mPrint[10]) {
					for (int i=0;i<tabel.generalmoods.Count;i++) {
						printE.AddPrintObject(tabel.generalmoods.Values[i],tabel.generalmoods.Keys[i],10);
					}
				}
				if (mPrint[11]) {
					for (int i=0;i<tabel.transfncs.Count;i++) {
						printE.AddPrintObject(tabel.transfncs.Values[i],tabel.transfncs.Keys[i],11);
					}
				}
				if (mPrint[54]) {
					for (int i=0;i<tabel.messages.Count;i++) {
						printE.AddPrintObject(tabel.messages.Values[i],tabel.messages.Keys[i],54);
					}
				}
				if (mPrint[60]) {
					for (int i=0;i<tabel.conditions.Count;i++) {
						printE.AddPrintObject(tabel.conditions.Values[i],tabel.conditions.Keys[i],60);
					}
				}
				if (mPrint[3]) {
					for (int i=0;i<tabel.procesfncs.Count;i++) {
						printE.AddPrintObject(tabel.procesfncs.Values[i],tabel.procesfncs.Keys[i],3);
					}
				}
				if (mPrint[4]) {
					for (int i=0;i<tabel.ifelsefncs.Count;i++) {
						printE.AddPrintObject(tabel.ifelsefncs.Values[i],tabel.ifelsefncs.Keys[i],4);
					}
				}
				if (mPrint[15]) {
					for (int i=0;i<tabel.flags.Count;i++) {
						printE.AddPrintObject(tabel.flags.Values[i],tabel.flags.Keys[i],15);
					}
				}
				if (mPrint[67]) {
					// With the MICROS system, the settings are added with the extra true argument.
					if (FrmMain.Glb.System == TelBase.MICROS) {
						// The settings object has no key and always goes in under 0.
						printE.AddPrintObject(tabel.glbVar,0,67,true);
					} else {
						printE.AddPrintObject(tabel.glbVar,0,67);
					}
				}
			} else {
				// Interface mode: each checked interface key prints that one interface under code
				// 100 with the true argument.
				for (int i=0;i<mPrint.Count;i++) {
					if (mPrint.Values[i]) {
						int key;
						key=mPrint.Keys[i];
						printE.AddPrintObject(tabel.iinterfaces[key],key,100,true);
					}
				}
			}
			return printE;
		}
		/// <summary>
		/// If the box holds interfaces, the fixed lists are reloaded first, and then every item is
		/// checked. The flag keeps each SetItemChecked from switching the selection to custom.
		/// </summary>
		private void rdbPrintAll_CheckedChanged(object sender, System.EventArgs e) {
			if (rdbPrintAll.Checked) {
				kzenalbezig=true;
				if (!mLists) {
					FillList(true);
				}
				for (int i=0;i<clbLists.Items.Count;i++) {
					clbLists.SetItemChecked(i,true);
				}
				kzenalbezig=false;
			}
		}
		/// <summary>
		/// Checks rooms, audio zones, sensor zones, outputs, relays, dimmers, motors and the input
		/// list (211), and unchecks everything else, including code 100.
		/// </summary>
		private void rdbPrintBasic_CheckedChanged(object sender, System.EventArgs e) {
			if (rdbPrintBasic.Checked) {
				kzenalbezig=true;
				if (!mLists) {
					FillList(true);
				}
				for (int i=0;i<clbLists.Items.Count;i++) {
					switch (((CmbObject)clbLists.Items[i]).GetIndex()) {
						case 1:
						case 2:
						case 31:
						case 101:
						case 103:
						case 207:
						case 211:
						case 213:
							clbLists.SetItemChecked(i,true);
							break;
						default:
							clbLists.SetItemChecked(i,false);
							break;
					}
				}
				kzenalbezig=false;
			}
		}
		/// <summary>
		/// Mirrors the basic preset, but also unchecks code 100, so only the function, mood,
		/// message, condition, flag and options lists stay checked.
		/// </summary>
		private void rdbPrintFunctions_CheckedChanged(object sender, System.EventArgs e) {
			if (rdbPrintFunctions.Checked) {
				kzenalbezig=true;
				if (!mLists) {
					FillList(true);
				}
				for (int i=0;i<clbLists.Items.Count;i++) {
					switch (((CmbObject)clbLists.Items[i]).GetIndex()) {
						case 1:
						case 2:
						case 31:
						case 100:
						case 101:
						case 103:
						case 207:
						case 211:
						case 213:
							clbLists.SetItemChecked(i,false);
							break;
						default:
							clbLists.SetItemChecked(i,true);
							break;
					}
				}
				kzenalbezig=false;
			}
		}
		/// <summary>
		/// Checks only the two input interface lists, codes 211 and 100.
		/// </summary>
		private void rdbPrintInterfaces_CheckedChanged(object sender, System.EventArgs e) {
			if (rdbPrintInterfaces.Checked) {
				kzenalbezig=true;
				if (!mLists) {
					FillList(true);
				}
				for (int i=0;i<clbLists.Items.Count;i++) {
					if ((((CmbObject)clbLists.Items[i]).GetIndex()==211) | (((CmbObject)clbLists.Items[i]).GetIndex()==100)) {
						clbLists.SetItemChecked(i,true);
					} else {
						clbLists.SetItemChecked(i,false);
					}
				}
				kzenalbezig=false;
			}
		}
		/// <summary>
		/// Reloads the fixed lists only when the box holds interfaces, which leaves every item
		/// unchecked; otherwise the current check marks are kept.
		/// </summary>
		private void rdbPrintCustom_CheckedChanged(object sender, System.EventArgs e) {
			if (rdbPrintCustom.Checked && !mLists) {
				FillList(true);
			}
		}
		/// <summary>
		/// Replaces the box with one unchecked item per input interface, and FillList sets mLists
		/// to false.
		/// </summary>
		private void rdbPrintIInterface_CheckedChanged(object sender, System.EventArgs e) {
			if (rdbPrintIInterface.Checked) {
				FillList(false);
			}
		}
		/// <summary>
		/// A manual tick in list mode moves the selection to custom; in interface mode, and while a
		/// preset is running, the radio buttons stay as they are.
		/// </summary>
		private void clbLists_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e) {
			if (!kzenalbezig && mLists) {
				rdbPrintCustom.Checked=true;
			}
		}
	}//end of FrmPrint definition
}
