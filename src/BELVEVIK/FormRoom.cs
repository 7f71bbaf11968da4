using System;
using System.ComponentModel;
using System.Windows.Forms;
using ELTANEX;

namespace Belvevik
{
	/// <summary>
	/// Edits a room: its name, icon, five sensor zones and audio zone. Key -1 makes a new room on
	/// the number RoomFree gives, and is refused when there is none. Only OK writes the room into the table.
	/// </summary>
	public partial class FormRoom : Form
	{
		private FormList FrmList;
		private Tables tabel;
		private int mKey;
		private ComboBox[] mSensors;

		public FormRoom(FormList p, int key)
		{
			InitializeComponent();
			FrmList = p;
			tabel = p.FrmMain.tabel;
			mKey = key;
			// A new room with no free number left cannot open: FormList shows the message.
			if (key == -1 && tabel.RoomFree() == -1)
				throw new Exception(tabel.Rsm.GetString("msbText3"));
			mSensors = new ComboBox[] { cmbSensor0, cmbSensor1, cmbSensor2, cmbSensor3, cmbSensor4 };
			string none = new ComponentResourceManager(typeof(FormRoom)).GetString("None");
			Room room = key == -1 ? new Room("") : tabel.rooms[key];
			txbName.Text = room.GetName();

			for (int icon = 0; icon <= 8; icon++)
			{
				cmbIcon.Items.Add(new CmbObject(icon, tabel.GetIconName(icon)));
			}
			FormOutputDef.SelectIndex(cmbIcon, room.GetIconNr());
			for (int i = 0; i < mSensors.Length; i++)
			{
				mSensors[i].Items.Add(new CmbObject(0, none));
				for (int j = 0; j < tabel.sensors.Count; j++)
				{
					mSensors[i].Items.Add(new CmbObject(tabel.sensors.Keys[j], tabel.sensors.Keys[j] + " " + tabel.sensors.Values[j].GetName()));
				}
				FormOutputDef.SelectIndex(mSensors[i], room.GetSensorZone(i));
			}
			cmbAudio.Items.Add(new CmbObject(0, none));
			for (int j = 0; j < tabel.audiozones.Count; j++)
			{
				cmbAudio.Items.Add(new CmbObject(tabel.audiozones.Keys[j], tabel.audiozones.Keys[j] + " " + tabel.audiozones.Values[j].GetName()));
			}
			FormOutputDef.SelectIndex(cmbAudio, room.GetAudioZone());
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			int key = mKey == -1 ? tabel.RoomFree() : mKey;
			// Room record: the audio zone, then the five sensor zones.
			int[] record = new int[6];
			record[0] = ((CmbObject)cmbAudio.SelectedItem).GetIndex();
			for (int i = 0; i < mSensors.Length; i++)
			{
				record[i + 1] = ((CmbObject)mSensors[i].SelectedItem).GetIndex();
			}
			tabel.rooms[key] = new Room(txbName.Text, ((CmbObject)cmbIcon.SelectedItem).GetIndex(), record);
			FrmList.FrmMain.Saved = false;
			FrmList.FillDataGrid(key);
		}
	}
}
