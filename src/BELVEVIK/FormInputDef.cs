using System;
using System.Resources;
using System.Windows.Forms;
using ELTANEX;

namespace Belvevik
{
	/// <summary>
	/// Edits an input interface of one list group (FormList ZONE_GENERAL 1, ZONE_ANALOG 2,
	/// ZONE_DIGITAL 3, ZONE_AUDIO 4, or the group Belvevik.GetListGroup gives its kind): its name,
	/// kind and address, and per button its comment, its short and long press functions and, on
	/// analog and audio interfaces, its sensor or audio zone. Key -1 makes a new interface; kind
	/// and address are chosen only then. The interface is edited as a clone, and only OK writes it
	/// into the table.
	/// </summary>
	public partial class FormInputDef : Form
	{
		private const int ZONE_ANALOG = 2;
		private const int ZONE_DIGITAL = 3;
		private const int ZONE_AUDIO = 4;

		private FormMain FrmMain;
		private FormList FrmList;
		private Tables tabel;
		private ResourceManager Rsm;
		private int mKey;
		private IInterface mIInt;
		private int mActive = -1;
		/// <summary>
		/// An input of an analog or audio interface is a zone when its short press function is
		/// the sensor (20) or audio zone (31) function with the zone as load; mZoneFnc is that
		/// function, 0 for the other groups. mZones holds each button's zone: 0 none, -1 a new
		/// zone that OK takes from GetNextSensorZone or GetNextAudioZone.
		/// </summary>
		private int mZoneFnc;
		private int[] mZones = new int[8];
		private int[] mOrgZones = new int[8];

		public FormInputDef(int address, FormMain p)
			: this(Belvevik.GetListGroup(p.tabel.iinterfaces[address].getKind()), address, p, null)
		{
		}

		public FormInputDef(int group, int key, FormList p)
			: this(group, key, p.FrmMain, p)
		{
		}

		private FormInputDef(int group, int key, FormMain main, FormList list)
		{
			InitializeComponent();
			FrmMain = main;
			FrmList = list;
			tabel = main.tabel;
			mKey = key;
			Rsm = Resources.InputDefForm.ResourceManager;
			Text = Rsm.GetString("Interface");
			lblName.Text = Rsm.GetString("Name");
			lblKind.Text = Rsm.GetString("Kind");
			lblAddress.Text = Rsm.GetString("Address");
			lblComment.Text = Rsm.GetString("Comment");
			lblShort.Text = Rsm.GetString("Short");
			lblLong.Text = Rsm.GetString("Long");
			btnOK.Text = Rsm.GetString("OK");
			btnCancel.Text = Rsm.GetString("Cancel");

			// The digital kinds are list group 8, which the New menu asks for as ZONE_DIGITAL.
			if (group == ZONE_DIGITAL)
				group = 8;
			mZoneFnc = group == ZONE_ANALOG ? (int)Tables.fnctype.SENS_FNC : group == ZONE_AUDIO ? (int)Tables.fnctype.AUDIO_FNC : 0;
			lblZone.Text = Rsm.GetString(mZoneFnc == (int)Tables.fnctype.SENS_FNC ? "Sensor" : "AudioZone");
			lblZone.Visible = mZoneFnc != 0;
			cmbZone.Visible = mZoneFnc != 0;

			mIInt = key == -1 ? new IInterface("", 0) : tabel.iinterfaces[key].Clone();
			txbName.Text = mIInt.GetName();
			// A new interface is none of the fixed ones (1, 17-21) nor the upper half of a
			// two-address module, which OK adds with it.
			for (int kind = 1; kind < 256; kind++)
			{
				if (key != -1 ? kind == mIInt.getKind() : main.GlbVar.IntShort[kind] != null && Belvevik.GetListGroup(kind) == group
					&& kind != 1 && (kind < 17 || kind > 21) && !IsPair(kind - 1))
					cmbKind.Items.Add(new CmbObject(kind, main.GlbVar.IntShort[kind]));
			}
			FormOutputDef.SelectIndex(cmbKind, mIInt.getKind());
			if (key != -1)
			{
				cmbAddress.Items.Add(new CmbObject(key, key.ToString()));
				cmbAddress.SelectedIndex = 0;
				cmbKind.Enabled = false;
				cmbAddress.Enabled = false;
			}

			for (int j = 0; j < 8; j++)
			{
				if (mZoneFnc != 0 && mIInt.getSw(j).getSFnc() == mZoneFnc)
					mOrgZones[j] = mZones[j] = mIInt.getSw(j).getSFncSet().GetLd();
				lstButtons.Items.Add(Rsm.GetString("Button") + " " + (j + 1));
			}
			if (key == -1 && mZoneFnc != 0)
				mZones[0] = -1;

			FormList picker = new FormList(main, 0);
			fncShort.setParentFnc((int)Tables.fnctype.INTERFACE_FNC);
			fncShort.setFormList(picker);
			fncShort.setTables(tabel);
			fncLong.setParentFnc((int)Tables.fnctype.INTERFACE_FNC);
			fncLong.setFormList(picker);
			fncLong.setTables(tabel);
			SetActiveButton(0);
		}

		/// <summary>
		/// Selects button 0-7.
		/// </summary>
		public void SetActiveButton(int button)
		{
			lstButtons.SelectedIndex = button;
		}

		/// <summary>
		/// Kinds that take two addresses; the upper half, kind + 1, sits on the next address.
		/// </summary>
		private static bool IsPair(int kind)
		{
			return kind == 30 || kind == 38 || kind == 40 || kind == 43;
		}

		private void SaveButton()
		{
			if (mActive == -1)
				return;
			InputSwitch sw = mIInt.getSw(mActive);
			sw.SetComment(txbComment.Text);
			sw.setSFncSet(fncShort.GetFncSet());
			sw.setLFncSet(fncLong.GetFncSet());
			if (mZoneFnc != 0)
				mZones[mActive] = ((CmbObject)cmbZone.SelectedItem).GetIndex();
		}

		private void lstButtons_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lstButtons.SelectedIndex == -1 || lstButtons.SelectedIndex == mActive)
				return;
			SaveButton();
			mActive = lstButtons.SelectedIndex;
			InputSwitch sw = mIInt.getSw(mActive);
			txbComment.Text = sw.GetComment();
			fncShort.setFncSet(sw.getSFncSet());
			fncLong.setFncSet(sw.getLFncSet());
			if (mZoneFnc != 0)
			{
				// Offered: no zone, the zone this button held, or a new one.
				cmbZone.Items.Clear();
				cmbZone.Items.Add(new CmbObject(0, Rsm.GetString(mZoneFnc == (int)Tables.fnctype.SENS_FNC ? "NoSensor" : "None")));
				if (mOrgZones[mActive] > 0)
					cmbZone.Items.Add(new CmbObject(mOrgZones[mActive], mOrgZones[mActive] + " " + (mZoneFnc == (int)Tables.fnctype.SENS_FNC ? tabel.sensors.GetName(mOrgZones[mActive]) : tabel.audiozones.GetName(mOrgZones[mActive]))));
				cmbZone.Items.Add(new CmbObject(-1, Rsm.GetString("New")));
				FormOutputDef.SelectIndex(cmbZone, mZones[mActive]);
			}
		}

		/// <summary>
		/// A zone takes the button's short press, so its function is chosen only without one (the
		/// first item).
		/// </summary>
		private void cmbZone_SelectedIndexChanged(object sender, EventArgs e)
		{
			fncShort.Enabled = cmbZone.SelectedIndex == 0;
		}

		/// <summary>
		/// A new interface may go to every free address; a two-address kind also needs the next
		/// one free.
		/// </summary>
		private void cmbKind_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mKey != -1)
				return;
			int kind = ((CmbObject)cmbKind.SelectedItem).GetIndex();
			cmbAddress.Items.Clear();
			for (int adr = 0; adr < tabel.GetMaxIInterface(); adr++)
			{
				if (tabel.IInterfaceFree(adr) && (!IsPair(kind) || tabel.NextIInterfaceFree(adr)))
					cmbAddress.Items.Add(new CmbObject(adr, adr.ToString()));
			}
			FormOutputDef.SelectIndex(cmbAddress, tabel.GetNextInputAdress());
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			SaveButton();
			int adr = ((CmbObject)cmbAddress.SelectedItem).GetIndex();
			int kind = ((CmbObject)cmbKind.SelectedItem).GetIndex();
			for (int j = 0; j < 8; j++)
			{
				InputSwitch sw = mIInt.getSw(j);
				if (mOrgZones[j] > 0 && mZones[j] != mOrgZones[j])
				{
					if (mZoneFnc == (int)Tables.fnctype.SENS_FNC)
						tabel.sensors.Remove(mOrgZones[j]);
					else
						tabel.audiozones.Remove(mOrgZones[j]);
				}
				if (mZones[j] == -1)
				{
					// A new zone is named after the button's comment, or else the interface.
					string name = sw.GetComment().Trim().Equals("") ? txbName.Text : sw.GetComment();
					if (mZoneFnc == (int)Tables.fnctype.SENS_FNC)
					{
						mZones[j] = tabel.GetNextSensorZone();
						if (mZones[j] != -1)
							tabel.sensors.Add(mZones[j], new Sensor(0, 0, 0, 0, 0, new int[2], new int[2], new int[2], new int[2], name));
					}
					else
					{
						mZones[j] = tabel.GetNextAudioZone();
						if (mZones[j] != -1)
							tabel.audiozones.Add(mZones[j], new AudioZone(0, 0, name));
					}
				}
				if (mZones[j] > 0)
					sw.setSFncSet(new FncSet(mZoneFnc, mZones[j]));
				else if (mZoneFnc != 0 && sw.getSFnc() == mZoneFnc)
					sw.setSFncSet(new FncSet());
			}
			mIInt.SetName(txbName.Text);
			mIInt.SetKind(kind);
			tabel.iinterfaces[adr] = mIInt;
			if (mKey == -1)
			{
				// Kind 42 takes as many addresses as its options value says: one for a new one.
				if (kind == 42)
					mIInt.setOptions(1);
				if (IsPair(kind))
					tabel.iinterfaces.Add(adr + 1, new IInterface(txbName.Text, kind + 1));
			}
			FormLMD.ShowStored(FrmMain, FrmList, adr);
		}
	}
}
