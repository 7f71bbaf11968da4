namespace Belvevik
{
	partial class FormTV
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
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabTV = new System.Windows.Forms.TabPage();
			this.dgvTV = new System.Windows.Forms.DataGridView();
			this.tabRadio = new System.Windows.Forms.TabPage();
			this.dgvRadio = new System.Windows.Forms.DataGridView();
			this.tabCamera = new System.Windows.Forms.TabPage();
			this.dgvCamera = new System.Windows.Forms.DataGridView();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.tabTV.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvTV)).BeginInit();
			this.tabRadio.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRadio)).BeginInit();
			this.tabCamera.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvCamera)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.tabTV);
			this.tabControl.Controls.Add(this.tabRadio);
			this.tabControl.Controls.Add(this.tabCamera);
			this.tabControl.Location = new System.Drawing.Point(12, 12);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(536, 368);
			this.tabControl.TabIndex = 0;
			// 
			// tabTV
			// 
			this.tabTV.Controls.Add(this.dgvTV);
			this.tabTV.Location = new System.Drawing.Point(4, 22);
			this.tabTV.Name = "tabTV";
			this.tabTV.Padding = new System.Windows.Forms.Padding(3);
			this.tabTV.Size = new System.Drawing.Size(528, 342);
			this.tabTV.TabIndex = 0;
			// 
			// dgvTV
			// 
			this.dgvTV.AllowUserToAddRows = false;
			this.dgvTV.AllowUserToDeleteRows = false;
			this.dgvTV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvTV.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvTV.Location = new System.Drawing.Point(3, 3);
			this.dgvTV.Name = "dgvTV";
			this.dgvTV.RowHeadersVisible = false;
			this.dgvTV.Size = new System.Drawing.Size(522, 336);
			this.dgvTV.TabIndex = 0;
			// 
			// tabRadio
			// 
			this.tabRadio.Controls.Add(this.dgvRadio);
			this.tabRadio.Location = new System.Drawing.Point(4, 22);
			this.tabRadio.Name = "tabRadio";
			this.tabRadio.Padding = new System.Windows.Forms.Padding(3);
			this.tabRadio.Size = new System.Drawing.Size(528, 342);
			this.tabRadio.TabIndex = 1;
			// 
			// dgvRadio
			// 
			this.dgvRadio.AllowUserToAddRows = false;
			this.dgvRadio.AllowUserToDeleteRows = false;
			this.dgvRadio.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvRadio.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvRadio.Location = new System.Drawing.Point(3, 3);
			this.dgvRadio.Name = "dgvRadio";
			this.dgvRadio.RowHeadersVisible = false;
			this.dgvRadio.Size = new System.Drawing.Size(522, 336);
			this.dgvRadio.TabIndex = 0;
			// 
			// tabCamera
			// 
			this.tabCamera.Controls.Add(this.dgvCamera);
			this.tabCamera.Location = new System.Drawing.Point(4, 22);
			this.tabCamera.Name = "tabCamera";
			this.tabCamera.Padding = new System.Windows.Forms.Padding(3);
			this.tabCamera.Size = new System.Drawing.Size(528, 342);
			this.tabCamera.TabIndex = 2;
			// 
			// dgvCamera
			// 
			this.dgvCamera.AllowUserToAddRows = false;
			this.dgvCamera.AllowUserToDeleteRows = false;
			this.dgvCamera.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvCamera.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvCamera.Location = new System.Drawing.Point(3, 3);
			this.dgvCamera.Name = "dgvCamera";
			this.dgvCamera.RowHeadersVisible = false;
			this.dgvCamera.Size = new System.Drawing.Size(522, 336);
			this.dgvCamera.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(392, 390);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(473, 390);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			// 
			// FormTV
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(560, 425);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormTV";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.tabControl.ResumeLayout(false);
			this.tabTV.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvTV)).EndInit();
			this.tabRadio.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvRadio)).EndInit();
			this.tabCamera.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvCamera)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabTV;
		private System.Windows.Forms.DataGridView dgvTV;
		private System.Windows.Forms.TabPage tabRadio;
		private System.Windows.Forms.DataGridView dgvRadio;
		private System.Windows.Forms.TabPage tabCamera;
		private System.Windows.Forms.DataGridView dgvCamera;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
