using System;
using System.Resources;
using System.Windows.Forms;
using ELTANEX;

namespace Belvevik
{
	/// <summary>
	/// Edits the names and frequencies of the project's TV and radio slots and of its cameras,
	/// with the cameras' DTMF door and talk codes. Only OK writes into FrmMain.tabel.
	/// </summary>
	public partial class FormTV : Form
	{
		private FormOption FrmOption;
		private ResourceManager RsmTv;

		public FormTV(FormOption parent)
		{
			InitializeComponent();

			FrmOption = parent;
			RsmTv = new ResourceManager("ELTANEXS.Resources.TvInterface", typeof(FormMain).Assembly);

			Text = RsmTv.GetString("TV_SETTINGS");
			tabTV.Text = RsmTv.GetString("TV");
			tabRadio.Text = RsmTv.GetString("RADIO");
			tabCamera.Text = RsmTv.GetString("CAMERA");
			btnOK.Text = RsmTv.GetString("OK");
			btnCancel.Text = RsmTv.GetString("CANCEL");
			AcceptButton = btnOK;
			CancelButton = btnCancel;

			FillGrid(dgvTV, FrmOption.FrmMain.tabel.tvs);
			FillGrid(dgvRadio, FrmOption.FrmMain.tabel.radios);
			FillGrid(dgvCamera, FrmOption.FrmMain.tabel.cameras);
		}

		/// <summary>
		/// Row i shows slot i, numbered from 1 as the tuner labels count. Names hold 25 characters
		/// and DTMF codes 5, as in the file format.
		/// </summary>
		private void FillGrid(DataGridView dgv, Tuner tuner)
		{
			Camera camera = tuner as Camera;
			dgv.Columns.Add("Nr", RsmTv.GetString("NR"));
			dgv.Columns.Add("Name", RsmTv.GetString("NAME"));
			dgv.Columns.Add("Frequency", RsmTv.GetString("FREQUENCY"));
			dgv.Columns[0].ReadOnly = true;
			dgv.Columns[0].FillWeight = 30;
			((DataGridViewTextBoxColumn)dgv.Columns[1]).MaxInputLength = 25;
			dgv.Columns[2].ValueType = typeof(int);
			if (camera != null)
			{
				dgv.Columns.Add("DtmfDoor", RsmTv.GetString("DTMF_DOOR"));
				dgv.Columns.Add("DtmfTalk", RsmTv.GetString("DTMF_TALK"));
				((DataGridViewTextBoxColumn)dgv.Columns[3]).MaxInputLength = 5;
				((DataGridViewTextBoxColumn)dgv.Columns[4]).MaxInputLength = 5;
			}
			for (int i = 0; i < tuner.frequentie.Length; i++)
			{
				if (camera != null)
				{
					dgv.Rows.Add(i + 1, tuner.GetName(i), tuner.frequentie[i], camera.dtmfdoor[i], camera.dtmftalk[i]);
				}
				else
				{
					dgv.Rows.Add(i + 1, tuner.GetName(i), tuner.frequentie[i]);
				}
			}
		}

		/// <summary>
		/// An emptied frequency cell stores 0, which marks the slot as unused. Each row goes to the
		/// slot of its number, also after the grid was sorted.
		/// </summary>
		private void StoreGrid(DataGridView dgv, Tuner tuner)
		{
			Camera camera = tuner as Camera;
			for (int i = 0; i < dgv.Rows.Count; i++)
			{
				DataGridViewCellCollection cells = dgv.Rows[i].Cells;
				int slot = (int)cells[0].Value - 1;
				tuner.SetName(slot, Convert.ToString(cells[1].Value));
				tuner.frequentie[slot] = (cells[2].Value as int?) ?? 0;
				if (camera != null)
				{
					camera.dtmfdoor[slot] = Convert.ToString(cells[3].Value);
					camera.dtmftalk[slot] = Convert.ToString(cells[4].Value);
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			StoreGrid(dgvTV, FrmOption.FrmMain.tabel.tvs);
			StoreGrid(dgvRadio, FrmOption.FrmMain.tabel.radios);
			StoreGrid(dgvCamera, FrmOption.FrmMain.tabel.cameras);
			FrmOption.FrmMain.Saved = false;
			Close();
		}
	}
}
