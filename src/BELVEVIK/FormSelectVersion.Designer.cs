namespace Belvevik
{
    partial class FormSelectVersion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectVersion));
            this.grbVersion = new System.Windows.Forms.GroupBox();
            this.rdbV280 = new System.Windows.Forms.RadioButton();
            this.rdbV275 = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbVersion.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbVersion
            // 
            this.grbVersion.Controls.Add(this.rdbV280);
            this.grbVersion.Controls.Add(this.rdbV275);
            resources.ApplyResources(this.grbVersion, "grbVersion");
            this.grbVersion.Name = "grbVersion";
            this.grbVersion.TabStop = false;
            // 
            // rdbV280
            // 
            resources.ApplyResources(this.rdbV280, "rdbV280");
            this.rdbV280.Checked = true;
            this.rdbV280.Name = "rdbV280";
            this.rdbV280.TabStop = true;
            this.rdbV280.UseVisualStyleBackColor = true;
            // 
            // rdbV275
            // 
            resources.ApplyResources(this.rdbV275, "rdbV275");
            this.rdbV275.Name = "rdbV275";
            this.rdbV275.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormSelectVersion
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.grbVersion);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectVersion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.grbVersion.ResumeLayout(false);
            this.grbVersion.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grbVersion;
        private System.Windows.Forms.RadioButton rdbV280;
        private System.Windows.Forms.RadioButton rdbV275;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
