namespace Belvevik
{
    partial class FormGuiLicenses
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGuiLicenses));
            this.lsvLicenses = new System.Windows.Forms.ListView();
            this.colLicCode = new System.Windows.Forms.ColumnHeader();
            this.colPcCode = new System.Windows.Forms.ColumnHeader();
            this.colActCode = new System.Windows.Forms.ColumnHeader();
            this.colDeviceName = new System.Windows.Forms.ColumnHeader();
            this.lblLicCode = new System.Windows.Forms.Label();
            this.txtLicCode = new System.Windows.Forms.TextBox();
            this.lblPcCode = new System.Windows.Forms.Label();
            this.txtPcCode = new System.Windows.Forms.TextBox();
            this.lblActCode = new System.Windows.Forms.Label();
            this.txtActCode = new System.Windows.Forms.TextBox();
            this.lblDeviceName = new System.Windows.Forms.Label();
            this.txtDeviceName = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lsvLicenses
            // 
            this.lsvLicenses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colLicCode,
            this.colPcCode,
            this.colActCode,
            this.colDeviceName});
            this.lsvLicenses.FullRowSelect = true;
            this.lsvLicenses.HideSelection = false;
            resources.ApplyResources(this.lsvLicenses, "lsvLicenses");
            this.lsvLicenses.MultiSelect = false;
            this.lsvLicenses.Name = "lsvLicenses";
            this.lsvLicenses.UseCompatibleStateImageBehavior = false;
            this.lsvLicenses.View = System.Windows.Forms.View.Details;
            // 
            // colLicCode
            // 
            resources.ApplyResources(this.colLicCode, "colLicCode");
            // 
            // colPcCode
            // 
            resources.ApplyResources(this.colPcCode, "colPcCode");
            // 
            // colActCode
            // 
            resources.ApplyResources(this.colActCode, "colActCode");
            // 
            // colDeviceName
            // 
            resources.ApplyResources(this.colDeviceName, "colDeviceName");
            // 
            // lblLicCode
            // 
            resources.ApplyResources(this.lblLicCode, "lblLicCode");
            this.lblLicCode.Name = "lblLicCode";
            // 
            // txtLicCode
            // 
            resources.ApplyResources(this.txtLicCode, "txtLicCode");
            this.txtLicCode.Name = "txtLicCode";
            // 
            // lblPcCode
            // 
            resources.ApplyResources(this.lblPcCode, "lblPcCode");
            this.lblPcCode.Name = "lblPcCode";
            // 
            // txtPcCode
            // 
            resources.ApplyResources(this.txtPcCode, "txtPcCode");
            this.txtPcCode.Name = "txtPcCode";
            // 
            // lblActCode
            // 
            resources.ApplyResources(this.lblActCode, "lblActCode");
            this.lblActCode.Name = "lblActCode";
            // 
            // txtActCode
            // 
            resources.ApplyResources(this.txtActCode, "txtActCode");
            this.txtActCode.Name = "txtActCode";
            // 
            // lblDeviceName
            // 
            resources.ApplyResources(this.lblDeviceName, "lblDeviceName");
            this.lblDeviceName.Name = "lblDeviceName";
            // 
            // txtDeviceName
            // 
            resources.ApplyResources(this.txtDeviceName, "txtDeviceName");
            this.txtDeviceName.Name = "txtDeviceName";
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // FormGuiLicenses
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.lsvLicenses);
            this.Controls.Add(this.lblLicCode);
            this.Controls.Add(this.txtLicCode);
            this.Controls.Add(this.lblPcCode);
            this.Controls.Add(this.txtPcCode);
            this.Controls.Add(this.lblActCode);
            this.Controls.Add(this.txtActCode);
            this.Controls.Add(this.lblDeviceName);
            this.Controls.Add(this.txtDeviceName);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGuiLicenses";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lsvLicenses;
        private System.Windows.Forms.ColumnHeader colLicCode;
        private System.Windows.Forms.ColumnHeader colPcCode;
        private System.Windows.Forms.ColumnHeader colActCode;
        private System.Windows.Forms.ColumnHeader colDeviceName;
        private System.Windows.Forms.Label lblLicCode;
        private System.Windows.Forms.TextBox txtLicCode;
        private System.Windows.Forms.Label lblPcCode;
        private System.Windows.Forms.TextBox txtPcCode;
        private System.Windows.Forms.Label lblActCode;
        private System.Windows.Forms.TextBox txtActCode;
        private System.Windows.Forms.Label lblDeviceName;
        private System.Windows.Forms.TextBox txtDeviceName;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnClose;
    }
}
