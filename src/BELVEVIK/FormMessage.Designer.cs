namespace Belvevik
{
    partial class FormMessage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMessage));
            this.lblMessage = new System.Windows.Forms.Label();
            this.txbMessage = new System.Windows.Forms.TextBox();
            this.lblLine1 = new System.Windows.Forms.Label();
            this.txbLine1 = new System.Windows.Forms.TextBox();
            this.lblLine2 = new System.Windows.Forms.Label();
            this.txbLine2 = new System.Windows.Forms.TextBox();
            this.lblTp = new System.Windows.Forms.Label();
            this.cmbTp = new System.Windows.Forms.ComboBox();
            this.chbAlarm = new System.Windows.Forms.CheckBox();
            this.lblBeeps = new System.Windows.Forms.Label();
            this.nudBeeps = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeeps)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            // 
            // txbMessage
            // 
            resources.ApplyResources(this.txbMessage, "txbMessage");
            this.txbMessage.Name = "txbMessage";
            // 
            // lblLine1
            // 
            resources.ApplyResources(this.lblLine1, "lblLine1");
            this.lblLine1.Name = "lblLine1";
            // 
            // txbLine1
            // 
            resources.ApplyResources(this.txbLine1, "txbLine1");
            this.txbLine1.Name = "txbLine1";
            this.txbLine1.MaxLength = 16;
            // 
            // lblLine2
            // 
            resources.ApplyResources(this.lblLine2, "lblLine2");
            this.lblLine2.Name = "lblLine2";
            // 
            // txbLine2
            // 
            resources.ApplyResources(this.txbLine2, "txbLine2");
            this.txbLine2.Name = "txbLine2";
            this.txbLine2.MaxLength = 16;
            // 
            // lblTp
            // 
            resources.ApplyResources(this.lblTp, "lblTp");
            this.lblTp.Name = "lblTp";
            // 
            // cmbTp
            // 
            this.cmbTp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTp.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTp, "cmbTp");
            this.cmbTp.Name = "cmbTp";
            // 
            // chbAlarm
            // 
            resources.ApplyResources(this.chbAlarm, "chbAlarm");
            this.chbAlarm.Name = "chbAlarm";
            this.chbAlarm.UseVisualStyleBackColor = true;
            // 
            // lblBeeps
            // 
            resources.ApplyResources(this.lblBeeps, "lblBeeps");
            this.lblBeeps.Name = "lblBeeps";
            // 
            // nudBeeps
            // 
            this.nudBeeps.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            resources.ApplyResources(this.nudBeeps, "nudBeeps");
            this.nudBeeps.Name = "nudBeeps";
            // 
            // btnOK
            // 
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
            // FormMessage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.nudBeeps);
            this.Controls.Add(this.lblBeeps);
            this.Controls.Add(this.chbAlarm);
            this.Controls.Add(this.cmbTp);
            this.Controls.Add(this.lblTp);
            this.Controls.Add(this.txbLine2);
            this.Controls.Add(this.lblLine2);
            this.Controls.Add(this.txbLine1);
            this.Controls.Add(this.lblLine1);
            this.Controls.Add(this.txbMessage);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMessage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.nudBeeps)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.TextBox txbMessage;
        private System.Windows.Forms.Label lblLine1;
        private System.Windows.Forms.TextBox txbLine1;
        private System.Windows.Forms.Label lblLine2;
        private System.Windows.Forms.TextBox txbLine2;
        private System.Windows.Forms.Label lblTp;
        private System.Windows.Forms.ComboBox cmbTp;
        private System.Windows.Forms.CheckBox chbAlarm;
        private System.Windows.Forms.Label lblBeeps;
        private System.Windows.Forms.NumericUpDown nudBeeps;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
