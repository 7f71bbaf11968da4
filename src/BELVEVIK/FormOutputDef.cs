using System;
using System.Resources;
using System.Windows.Forms;
using ELTANEX;

namespace Belvevik
{
	/// <summary>
	/// Edits an output module of one list group (FormList OZONE_RELAY 11, OZONE_MOTOR 12,
	/// OZONE_DIMMER 13): its name, kind, address and block (latch), and per output its name, room,
	/// icon, relay type and pulse time. Key -1 makes a new module. The outputs are edited as copies,
	/// and only OK writes the module into the table.
	/// </summary>
	public partial class FormOutputDef : Form
	{
		private const int OZONE_MOTOR = 12;
		private const int OZONE_DIMMER = 13;

		private FormList FrmList;
		private Tables tabel;
		private ResourceManager Rsm;
		private int mKey;
		/// <summary>
		/// OInterface.GetGroup of the modules this dialog edits: 2 relays, 3 dimmers, 4 motors.
		/// </summary>
		private int mGroup;
		/// <summary>
		/// Outputs per block: 8, or 4 on a motor module. Output j of block l is load l * n + j + 1.
		/// </summary>
		private int mCount = 8;
		private string mShort;
		private Output[] mOutputs = new Output[8];
		private int mActive = -1;

		public FormOutputDef(int group, int key, FormList p)
		{
			InitializeComponent();
			FrmList = p;
			tabel = p.FrmMain.tabel;
			mKey = key;
			Rsm = Resources.OutputDefForm.ResourceManager;
			lblName.Text = Rsm.GetString("Name");
			lblKind.Text = Rsm.GetString("Kind");
			lblAddress.Text = Rsm.GetString("Address");
			lblLatch.Text = Rsm.GetString("Block");
			grbOutputs.Text = Rsm.GetString("Outputs");
			lblOutName.Text = Rsm.GetString("Name");
			lblRoom.Text = Rsm.GetString("Room");
			lblIcon.Text = Rsm.GetString("Icon");
			lblRelType.Text = Rsm.GetString("RelayType");
			lblPulse.Text = Rsm.GetString("PulseTime");
			lblMs.Text = Rsm.GetString("mSec");
			btnOK.Text = Rsm.GetString("OK");
			btnCancel.Text = Rsm.GetString("Cancel");

			int blocks;
			switch (group)
			{
				case OZONE_DIMMER:
					mGroup = (int)GROUPS.OUT_DIMMERS;
					blocks = tabel.GetMaxDimmerMod();
					mShort = p.FrmMain.GlbVar.FncShort[2];
					Text = Rsm.GetString("DimmerModule");
					break;
				case OZONE_MOTOR:
					mGroup = (int)GROUPS.OUT_MOTORS;
					mCount = 4;
					blocks = tabel.GetMaxMotorMod();
					mShort = p.FrmMain.GlbVar.FncShort[103];
					Text = Rsm.GetString("MotorModule");
					break;
				default:
					mGroup = (int)GROUPS.OUT_RELAYS;
					blocks = tabel.GetMaxRelaisMod();
					mShort = p.FrmMain.GlbVar.FncShort[1];
					Text = Rsm.GetString("RelaisModule");
					break;
			}
			OInterface oint = key == -1 ? new OInterface(Text, 0, -1) : tabel.ointerfaces[key];
			txbName.Text = oint.GetName();

			// The fixed outputs of the MICROS (101-103) are offered only to themselves.
			for (int kind = 1; kind < 256; kind++)
			{
				if (p.FrmMain.GlbVar.IntShort[kind] != null && Belvevik.GetListGroup(kind) == group && (kind > 103 || kind == oint.GetKind()))
					cmbKind.Items.Add(new CmbObject(kind, p.FrmMain.GlbVar.IntShort[kind]));
			}
			SelectIndex(cmbKind, oint.GetKind());
			for (int adr = 0; adr < tabel.GetMaxOInterface(); adr++)
			{
				if (adr == key || tabel.OInterfaceFree(adr))
					cmbAddress.Items.Add(new CmbObject(adr, adr.ToString()));
			}
			SelectIndex(cmbAddress, key == -1 ? tabel.GetNextOutputAdress() : key);

			for (int j = 0; j < 8; j++)
			{
				Output o = oint.GetOutput(j);
				mOutputs[j] = new Output(o.GetName(), o.GetRelType(), o.GetPulseTime(), o.GetRoom(), o.GetIcon());
				if (j < mCount)
					lstOutputs.Items.Add("");
			}
			// A block belongs to one module of the group: the free ones and the module's own.
			for (int latch = 0; latch < blocks; latch++)
			{
				if (latch == oint.GetLatch() || LatchFree(latch))
					cmbLatch.Items.Add(new CmbObject(latch, mShort + " " + (latch * mCount + 1) + "-" + (latch * mCount + mCount)));
			}
			SelectIndex(cmbLatch, oint.GetLatch());
			FormLMD.FillRoomsAndIcons(tabel, cmbRoom, cmbIcon, 0, 0);
			SetActiveButton(0);
		}

		/// <summary>
		/// Selects output slot 0-7 (0-3 on a motor module).
		/// </summary>
		public void SetActiveButton(int button)
		{
			lstOutputs.SelectedIndex = button;
		}

		/// <summary>
		/// Selects the item with this index, or the first item when none has it.
		/// </summary>
		internal static void SelectIndex(ComboBox cmb, int index)
		{
			if (cmb.Items.Count > 0)
				cmb.SelectedIndex = 0;
			for (int i = 0; i < cmb.Items.Count; i++)
			{
				if (((CmbObject)cmb.Items[i]).GetIndex() == index)
					cmb.SelectedIndex = i;
			}
		}

		private bool LatchFree(int latch)
		{
			for (int i = 0; i < tabel.ointerfaces.Count; i++)
			{
				if (tabel.ointerfaces.Keys[i] != mKey && tabel.ointerfaces.Values[i].GetGroup() == mGroup && tabel.ointerfaces.Values[i].GetLatch() == latch)
					return false;
			}
			return true;
		}

		private void SaveOutput()
		{
			if (mActive != -1)
				mOutputs[mActive] = new Output(txbOutName.Text, (int)nudRelType.Value, (int)nudPulse.Value, ((CmbObject)cmbRoom.SelectedItem).GetIndex(), ((CmbObject)cmbIcon.SelectedItem).GetIndex());
		}

		private void cmbLatch_SelectedIndexChanged(object sender, EventArgs e)
		{
			int latch = ((CmbObject)cmbLatch.SelectedItem).GetIndex();
			for (int j = 0; j < mCount; j++)
			{
				lstOutputs.Items[j] = mShort + " " + (latch * mCount + j + 1);
			}
			lstOutputs.SelectedIndex = mActive;
		}

		/// <summary>
		/// Refilling the list in cmbLatch_SelectedIndexChanged passes through -1 and back to the
		/// same slot; neither stores or loads anything.
		/// </summary>
		private void lstOutputs_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lstOutputs.SelectedIndex == -1 || lstOutputs.SelectedIndex == mActive)
				return;
			SaveOutput();
			mActive = lstOutputs.SelectedIndex;
			txbOutName.Text = mOutputs[mActive].GetName();
			SelectIndex(cmbRoom, mOutputs[mActive].GetRoom());
			SelectIndex(cmbIcon, mOutputs[mActive].GetIcon());
			nudRelType.Value = mOutputs[mActive].GetRelType();
			nudPulse.Value = mOutputs[mActive].GetPulseTime();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			SaveOutput();
			int adr = ((CmbObject)cmbAddress.SelectedItem).GetIndex();
			if (mKey != -1)
				tabel.ointerfaces.Remove(mKey);
			tabel.ointerfaces.Add(adr, new OInterface(txbName.Text, ((CmbObject)cmbKind.SelectedItem).GetIndex(), ((CmbObject)cmbLatch.SelectedItem).GetIndex(), mOutputs));
			FrmList.FrmMain.Saved = false;
			FrmList.FillDataGrid(adr);
		}
	}
}
