namespace Belvevik
{
	partial class FormOutputDef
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
			this.lblName = new System.Windows.Forms.Label();
			this.txbName = new System.Windows.Forms.TextBox();
			this.lblKind = new System.Windows.Forms.Label();
			this.cmbKind = new System.Windows.Forms.ComboBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.cmbAddress = new System.Windows.Forms.ComboBox();
			this.lblLatch = new System.Windows.Forms.Label();
			this.cmbLatch = new System.Windows.Forms.ComboBox();
			this.grbOutputs = new System.Windows.Forms.GroupBox();
			this.lstOutputs = new System.Windows.Forms.ListBox();
			this.lblOutName = new System.Windows.Forms.Label();
			this.txbOutName = new System.Windows.Forms.TextBox();
			this.lblRoom = new System.Windows.Forms.Label();
			this.cmbRoom = new System.Windows.Forms.ComboBox();
			this.lblIcon = new System.Windows.Forms.Label();
			this.cmbIcon = new System.Windows.Forms.ComboBox();
			this.lblRelType = new System.Windows.Forms.Label();
			this.nudRelType = new System.Windows.Forms.NumericUpDown();
			this.lblPulse = new System.Windows.Forms.Label();
			this.nudPulse = new System.Windows.Forms.NumericUpDown();
			this.lblMs = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grbOutputs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRelType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPulse)).BeginInit();
			this.SuspendLayout();
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(12, 15);
			this.lblName.Name = "lblName";
			this.lblName.TabIndex = 0;
			// 
			// txbName
			// 
			this.txbName.Location = new System.Drawing.Point(96, 12);
			this.txbName.MaxLength = 50;
			this.txbName.Name = "txbName";
			this.txbName.Size = new System.Drawing.Size(332, 20);
			this.txbName.TabIndex = 1;
			// 
			// lblKind
			// 
			this.lblKind.AutoSize = true;
			this.lblKind.Location = new System.Drawing.Point(12, 41);
			this.lblKind.Name = "lblKind";
			this.lblKind.TabIndex = 2;
			// 
			// cmbKind
			// 
			this.cmbKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbKind.Location = new System.Drawing.Point(96, 38);
			this.cmbKind.Name = "cmbKind";
			this.cmbKind.Size = new System.Drawing.Size(100, 21);
			this.cmbKind.TabIndex = 3;
			// 
			// lblAddress
			// 
			this.lblAddress.AutoSize = true;
			this.lblAddress.Location = new System.Drawing.Point(232, 41);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.TabIndex = 4;
			// 
			// cmbAddress
			// 
			this.cmbAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAddress.Location = new System.Drawing.Point(328, 38);
			this.cmbAddress.Name = "cmbAddress";
			this.cmbAddress.Size = new System.Drawing.Size(100, 21);
			this.cmbAddress.TabIndex = 5;
			// 
			// lblLatch
			// 
			this.lblLatch.AutoSize = true;
			this.lblLatch.Location = new System.Drawing.Point(12, 68);
			this.lblLatch.Name = "lblLatch";
			this.lblLatch.TabIndex = 6;
			// 
			// cmbLatch
			// 
			this.cmbLatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLatch.Location = new System.Drawing.Point(96, 65);
			this.cmbLatch.Name = "cmbLatch";
			this.cmbLatch.Size = new System.Drawing.Size(100, 21);
			this.cmbLatch.TabIndex = 7;
			this.cmbLatch.SelectedIndexChanged += new System.EventHandler(this.cmbLatch_SelectedIndexChanged);
			// 
			// grbOutputs
			// 
			this.grbOutputs.Controls.Add(this.lstOutputs);
			this.grbOutputs.Controls.Add(this.lblOutName);
			this.grbOutputs.Controls.Add(this.txbOutName);
			this.grbOutputs.Controls.Add(this.lblRoom);
			this.grbOutputs.Controls.Add(this.cmbRoom);
			this.grbOutputs.Controls.Add(this.lblIcon);
			this.grbOutputs.Controls.Add(this.cmbIcon);
			this.grbOutputs.Controls.Add(this.lblRelType);
			this.grbOutputs.Controls.Add(this.nudRelType);
			this.grbOutputs.Controls.Add(this.lblPulse);
			this.grbOutputs.Controls.Add(this.nudPulse);
			this.grbOutputs.Controls.Add(this.lblMs);
			this.grbOutputs.Location = new System.Drawing.Point(12, 96);
			this.grbOutputs.Name = "grbOutputs";
			this.grbOutputs.Size = new System.Drawing.Size(416, 164);
			this.grbOutputs.TabIndex = 8;
			this.grbOutputs.TabStop = false;
			// 
			// lstOutputs
			// 
			this.lstOutputs.Location = new System.Drawing.Point(12, 20);
			this.lstOutputs.Name = "lstOutputs";
			this.lstOutputs.Size = new System.Drawing.Size(100, 134);
			this.lstOutputs.TabIndex = 0;
			this.lstOutputs.SelectedIndexChanged += new System.EventHandler(this.lstOutputs_SelectedIndexChanged);
			// 
			// lblOutName
			// 
			this.lblOutName.AutoSize = true;
			this.lblOutName.Location = new System.Drawing.Point(124, 23);
			this.lblOutName.Name = "lblOutName";
			this.lblOutName.TabIndex = 1;
			// 
			// txbOutName
			// 
			this.txbOutName.Location = new System.Drawing.Point(212, 20);
			this.txbOutName.MaxLength = 50;
			this.txbOutName.Name = "txbOutName";
			this.txbOutName.Size = new System.Drawing.Size(192, 20);
			this.txbOutName.TabIndex = 2;
			// 
			// lblRoom
			// 
			this.lblRoom.AutoSize = true;
			this.lblRoom.Location = new System.Drawing.Point(124, 49);
			this.lblRoom.Name = "lblRoom";
			this.lblRoom.TabIndex = 3;
			// 
			// cmbRoom
			// 
			this.cmbRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRoom.Location = new System.Drawing.Point(212, 46);
			this.cmbRoom.Name = "cmbRoom";
			this.cmbRoom.Size = new System.Drawing.Size(192, 21);
			this.cmbRoom.TabIndex = 4;
			// 
			// lblIcon
			// 
			this.lblIcon.AutoSize = true;
			this.lblIcon.Location = new System.Drawing.Point(124, 76);
			this.lblIcon.Name = "lblIcon";
			this.lblIcon.TabIndex = 5;
			// 
			// cmbIcon
			// 
			this.cmbIcon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbIcon.Location = new System.Drawing.Point(212, 73);
			this.cmbIcon.Name = "cmbIcon";
			this.cmbIcon.Size = new System.Drawing.Size(192, 21);
			this.cmbIcon.TabIndex = 6;
			// 
			// lblRelType
			// 
			this.lblRelType.AutoSize = true;
			this.lblRelType.Location = new System.Drawing.Point(124, 103);
			this.lblRelType.Name = "lblRelType";
			this.lblRelType.TabIndex = 7;
			// 
			// nudRelType
			// 
			this.nudRelType.Location = new System.Drawing.Point(212, 100);
			this.nudRelType.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.nudRelType.Name = "nudRelType";
			this.nudRelType.Size = new System.Drawing.Size(72, 20);
			this.nudRelType.TabIndex = 8;
			// 
			// lblPulse
			// 
			this.lblPulse.AutoSize = true;
			this.lblPulse.Location = new System.Drawing.Point(124, 129);
			this.lblPulse.Name = "lblPulse";
			this.lblPulse.TabIndex = 9;
			// 
			// nudPulse
			// 
			this.nudPulse.Location = new System.Drawing.Point(212, 126);
			this.nudPulse.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
			this.nudPulse.Name = "nudPulse";
			this.nudPulse.Size = new System.Drawing.Size(72, 20);
			this.nudPulse.TabIndex = 10;
			// 
			// lblMs
			// 
			this.lblMs.AutoSize = true;
			this.lblMs.Location = new System.Drawing.Point(290, 129);
			this.lblMs.Name = "lblMs";
			this.lblMs.TabIndex = 11;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(272, 270);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 9;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(353, 270);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 10;
			// 
			// FormOutputDef
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(440, 303);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txbName);
			this.Controls.Add(this.lblKind);
			this.Controls.Add(this.cmbKind);
			this.Controls.Add(this.lblAddress);
			this.Controls.Add(this.cmbAddress);
			this.Controls.Add(this.lblLatch);
			this.Controls.Add(this.cmbLatch);
			this.Controls.Add(this.grbOutputs);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOutputDef";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.grbOutputs.ResumeLayout(false);
			this.grbOutputs.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRelType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPulse)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txbName;
		private System.Windows.Forms.Label lblKind;
		private System.Windows.Forms.ComboBox cmbKind;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.ComboBox cmbAddress;
		private System.Windows.Forms.Label lblLatch;
		private System.Windows.Forms.ComboBox cmbLatch;
		private System.Windows.Forms.GroupBox grbOutputs;
		private System.Windows.Forms.ListBox lstOutputs;
		private System.Windows.Forms.Label lblOutName;
		private System.Windows.Forms.TextBox txbOutName;
		private System.Windows.Forms.Label lblRoom;
		private System.Windows.Forms.ComboBox cmbRoom;
		private System.Windows.Forms.Label lblIcon;
		private System.Windows.Forms.ComboBox cmbIcon;
		private System.Windows.Forms.Label lblRelType;
		private System.Windows.Forms.NumericUpDown nudRelType;
		private System.Windows.Forms.Label lblPulse;
		private System.Windows.Forms.NumericUpDown nudPulse;
		private System.Windows.Forms.Label lblMs;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
