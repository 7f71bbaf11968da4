namespace Belvevik
{
	partial class FormRoom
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRoom));
			this.lblName = new System.Windows.Forms.Label();
			this.txbName = new System.Windows.Forms.TextBox();
			this.lblIcon = new System.Windows.Forms.Label();
			this.cmbIcon = new System.Windows.Forms.ComboBox();
			this.grbSensors = new System.Windows.Forms.GroupBox();
			this.cmbSensor0 = new System.Windows.Forms.ComboBox();
			this.cmbSensor1 = new System.Windows.Forms.ComboBox();
			this.cmbSensor2 = new System.Windows.Forms.ComboBox();
			this.cmbSensor3 = new System.Windows.Forms.ComboBox();
			this.cmbSensor4 = new System.Windows.Forms.ComboBox();
			this.lblAudio = new System.Windows.Forms.Label();
			this.cmbAudio = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grbSensors.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			// 
			// txbName
			// 
			this.txbName.MaxLength = 25;
			resources.ApplyResources(this.txbName, "txbName");
			this.txbName.Name = "txbName";
			// 
			// lblIcon
			// 
			resources.ApplyResources(this.lblIcon, "lblIcon");
			this.lblIcon.Name = "lblIcon";
			// 
			// cmbIcon
			// 
			this.cmbIcon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbIcon, "cmbIcon");
			this.cmbIcon.Name = "cmbIcon";
			// 
			// grbSensors
			// 
			this.grbSensors.Controls.Add(this.cmbSensor0);
			this.grbSensors.Controls.Add(this.cmbSensor1);
			this.grbSensors.Controls.Add(this.cmbSensor2);
			this.grbSensors.Controls.Add(this.cmbSensor3);
			this.grbSensors.Controls.Add(this.cmbSensor4);
			resources.ApplyResources(this.grbSensors, "grbSensors");
			this.grbSensors.Name = "grbSensors";
			this.grbSensors.TabStop = false;
			// 
			// cmbSensor0
			// 
			this.cmbSensor0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbSensor0, "cmbSensor0");
			this.cmbSensor0.Name = "cmbSensor0";
			// 
			// cmbSensor1
			// 
			this.cmbSensor1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbSensor1, "cmbSensor1");
			this.cmbSensor1.Name = "cmbSensor1";
			// 
			// cmbSensor2
			// 
			this.cmbSensor2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbSensor2, "cmbSensor2");
			this.cmbSensor2.Name = "cmbSensor2";
			// 
			// cmbSensor3
			// 
			this.cmbSensor3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbSensor3, "cmbSensor3");
			this.cmbSensor3.Name = "cmbSensor3";
			// 
			// cmbSensor4
			// 
			this.cmbSensor4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbSensor4, "cmbSensor4");
			this.cmbSensor4.Name = "cmbSensor4";
			// 
			// lblAudio
			// 
			resources.ApplyResources(this.lblAudio, "lblAudio");
			this.lblAudio.Name = "lblAudio";
			// 
			// cmbAudio
			// 
			this.cmbAudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbAudio, "cmbAudio");
			this.cmbAudio.Name = "cmbAudio";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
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
			// FormRoom
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txbName);
			this.Controls.Add(this.lblIcon);
			this.Controls.Add(this.cmbIcon);
			this.Controls.Add(this.grbSensors);
			this.Controls.Add(this.lblAudio);
			this.Controls.Add(this.cmbAudio);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormRoom";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.grbSensors.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txbName;
		private System.Windows.Forms.Label lblIcon;
		private System.Windows.Forms.ComboBox cmbIcon;
		private System.Windows.Forms.GroupBox grbSensors;
		private System.Windows.Forms.ComboBox cmbSensor0;
		private System.Windows.Forms.ComboBox cmbSensor1;
		private System.Windows.Forms.ComboBox cmbSensor2;
		private System.Windows.Forms.ComboBox cmbSensor3;
		private System.Windows.Forms.ComboBox cmbSensor4;
		private System.Windows.Forms.Label lblAudio;
		private System.Windows.Forms.ComboBox cmbAudio;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
