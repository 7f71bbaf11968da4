namespace Belvevik
{
	partial class FormInputDef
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
			this.lstButtons = new System.Windows.Forms.ListBox();
			this.lblComment = new System.Windows.Forms.Label();
			this.txbComment = new System.Windows.Forms.TextBox();
			this.lblZone = new System.Windows.Forms.Label();
			this.cmbZone = new System.Windows.Forms.ComboBox();
			this.lblShort = new System.Windows.Forms.Label();
			this.fncShort = new ELTANEX.FncSelector();
			this.lblLong = new System.Windows.Forms.Label();
			this.fncLong = new ELTANEX.FncSelector();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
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
			this.txbName.Size = new System.Drawing.Size(448, 20);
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
			this.cmbKind.SelectedIndexChanged += new System.EventHandler(this.cmbKind_SelectedIndexChanged);
			// 
			// lblAddress
			// 
			this.lblAddress.AutoSize = true;
			this.lblAddress.Location = new System.Drawing.Point(348, 41);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.TabIndex = 4;
			// 
			// cmbAddress
			// 
			this.cmbAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAddress.Location = new System.Drawing.Point(444, 38);
			this.cmbAddress.Name = "cmbAddress";
			this.cmbAddress.Size = new System.Drawing.Size(100, 21);
			this.cmbAddress.TabIndex = 5;
			// 
			// lstButtons
			// 
			this.lstButtons.Location = new System.Drawing.Point(12, 70);
			this.lstButtons.Name = "lstButtons";
			this.lstButtons.Size = new System.Drawing.Size(100, 316);
			this.lstButtons.TabIndex = 6;
			this.lstButtons.SelectedIndexChanged += new System.EventHandler(this.lstButtons_SelectedIndexChanged);
			// 
			// lblComment
			// 
			this.lblComment.AutoSize = true;
			this.lblComment.Location = new System.Drawing.Point(124, 73);
			this.lblComment.Name = "lblComment";
			this.lblComment.TabIndex = 7;
			// 
			// txbComment
			// 
			this.txbComment.Location = new System.Drawing.Point(212, 70);
			this.txbComment.MaxLength = 50;
			this.txbComment.Name = "txbComment";
			this.txbComment.Size = new System.Drawing.Size(332, 20);
			this.txbComment.TabIndex = 8;
			// 
			// lblZone
			// 
			this.lblZone.AutoSize = true;
			this.lblZone.Location = new System.Drawing.Point(124, 99);
			this.lblZone.Name = "lblZone";
			this.lblZone.TabIndex = 9;
			// 
			// cmbZone
			// 
			this.cmbZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbZone.Location = new System.Drawing.Point(212, 96);
			this.cmbZone.Name = "cmbZone";
			this.cmbZone.Size = new System.Drawing.Size(332, 21);
			this.cmbZone.TabIndex = 10;
			this.cmbZone.SelectedIndexChanged += new System.EventHandler(this.cmbZone_SelectedIndexChanged);
			// 
			// lblShort
			// 
			this.lblShort.AutoSize = true;
			this.lblShort.Location = new System.Drawing.Point(124, 125);
			this.lblShort.Name = "lblShort";
			this.lblShort.TabIndex = 11;
			// 
			// fncShort
			// 
			this.fncShort.Location = new System.Drawing.Point(124, 142);
			this.fncShort.Name = "fncShort";
			this.fncShort.Size = new System.Drawing.Size(420, 108);
			this.fncShort.TabIndex = 12;
			// 
			// lblLong
			// 
			this.lblLong.AutoSize = true;
			this.lblLong.Location = new System.Drawing.Point(124, 257);
			this.lblLong.Name = "lblLong";
			this.lblLong.TabIndex = 13;
			// 
			// fncLong
			// 
			this.fncLong.Location = new System.Drawing.Point(124, 274);
			this.fncLong.Name = "fncLong";
			this.fncLong.Size = new System.Drawing.Size(420, 108);
			this.fncLong.TabIndex = 14;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(388, 394);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 15;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(469, 394);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 16;
			// 
			// FormInputDef
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(556, 429);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txbName);
			this.Controls.Add(this.lblKind);
			this.Controls.Add(this.cmbKind);
			this.Controls.Add(this.lblAddress);
			this.Controls.Add(this.cmbAddress);
			this.Controls.Add(this.lstButtons);
			this.Controls.Add(this.lblComment);
			this.Controls.Add(this.txbComment);
			this.Controls.Add(this.lblZone);
			this.Controls.Add(this.cmbZone);
			this.Controls.Add(this.lblShort);
			this.Controls.Add(this.fncShort);
			this.Controls.Add(this.lblLong);
			this.Controls.Add(this.fncLong);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormInputDef";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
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
		private System.Windows.Forms.ListBox lstButtons;
		private System.Windows.Forms.Label lblComment;
		private System.Windows.Forms.TextBox txbComment;
		private System.Windows.Forms.Label lblZone;
		private System.Windows.Forms.ComboBox cmbZone;
		private System.Windows.Forms.Label lblShort;
		private ELTANEX.FncSelector fncShort;
		private System.Windows.Forms.Label lblLong;
		private ELTANEX.FncSelector fncLong;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
