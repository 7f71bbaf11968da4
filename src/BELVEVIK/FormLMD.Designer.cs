namespace Belvevik
{
    partial class FormLMD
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLMD));
            this.lblName = new System.Windows.Forms.Label();
            this.txbName = new System.Windows.Forms.TextBox();
            this.lblRoom = new System.Windows.Forms.Label();
            this.cmbRoom = new System.Windows.Forms.ComboBox();
            this.lblIcon = new System.Windows.Forms.Label();
            this.cmbIcon = new System.Windows.Forms.ComboBox();
            this.chbToggle = new System.Windows.Forms.CheckBox();
            this.grbOutputs = new System.Windows.Forms.GroupBox();
            this.fncSelector1 = new ELTANEX.FncSelector();
            this.fncSelector2 = new ELTANEX.FncSelector();
            this.fncSelector3 = new ELTANEX.FncSelector();
            this.fncSelector4 = new ELTANEX.FncSelector();
            this.fncSelector5 = new ELTANEX.FncSelector();
            this.fncSelector6 = new ELTANEX.FncSelector();
            this.fncSelector7 = new ELTANEX.FncSelector();
            this.fncSelector8 = new ELTANEX.FncSelector();
            this.fncSelector9 = new ELTANEX.FncSelector();
            this.fncSelector10 = new ELTANEX.FncSelector();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbOutputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // txbName
            // 
            resources.ApplyResources(this.txbName, "txbName");
            this.txbName.Name = "txbName";
            // 
            // lblRoom
            // 
            resources.ApplyResources(this.lblRoom, "lblRoom");
            this.lblRoom.Name = "lblRoom";
            // 
            // cmbRoom
            // 
            this.cmbRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoom.FormattingEnabled = true;
            resources.ApplyResources(this.cmbRoom, "cmbRoom");
            this.cmbRoom.Name = "cmbRoom";
            // 
            // lblIcon
            // 
            resources.ApplyResources(this.lblIcon, "lblIcon");
            this.lblIcon.Name = "lblIcon";
            // 
            // cmbIcon
            // 
            this.cmbIcon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIcon.FormattingEnabled = true;
            resources.ApplyResources(this.cmbIcon, "cmbIcon");
            this.cmbIcon.Name = "cmbIcon";
            // 
            // chbToggle
            // 
            resources.ApplyResources(this.chbToggle, "chbToggle");
            this.chbToggle.Name = "chbToggle";
            this.chbToggle.UseVisualStyleBackColor = true;
            // 
            // grbOutputs
            // 
            this.grbOutputs.Controls.Add(this.fncSelector1);
            this.grbOutputs.Controls.Add(this.fncSelector2);
            this.grbOutputs.Controls.Add(this.fncSelector3);
            this.grbOutputs.Controls.Add(this.fncSelector4);
            this.grbOutputs.Controls.Add(this.fncSelector5);
            this.grbOutputs.Controls.Add(this.fncSelector6);
            this.grbOutputs.Controls.Add(this.fncSelector7);
            this.grbOutputs.Controls.Add(this.fncSelector8);
            this.grbOutputs.Controls.Add(this.fncSelector9);
            this.grbOutputs.Controls.Add(this.fncSelector10);
            resources.ApplyResources(this.grbOutputs, "grbOutputs");
            this.grbOutputs.Name = "grbOutputs";
            this.grbOutputs.TabStop = false;
            // 
            // fncSelector1
            // 
            resources.ApplyResources(this.fncSelector1, "fncSelector1");
            this.fncSelector1.Name = "fncSelector1";
            // 
            // fncSelector2
            // 
            resources.ApplyResources(this.fncSelector2, "fncSelector2");
            this.fncSelector2.Name = "fncSelector2";
            // 
            // fncSelector3
            // 
            resources.ApplyResources(this.fncSelector3, "fncSelector3");
            this.fncSelector3.Name = "fncSelector3";
            // 
            // fncSelector4
            // 
            resources.ApplyResources(this.fncSelector4, "fncSelector4");
            this.fncSelector4.Name = "fncSelector4";
            // 
            // fncSelector5
            // 
            resources.ApplyResources(this.fncSelector5, "fncSelector5");
            this.fncSelector5.Name = "fncSelector5";
            // 
            // fncSelector6
            // 
            resources.ApplyResources(this.fncSelector6, "fncSelector6");
            this.fncSelector6.Name = "fncSelector6";
            // 
            // fncSelector7
            // 
            resources.ApplyResources(this.fncSelector7, "fncSelector7");
            this.fncSelector7.Name = "fncSelector7";
            // 
            // fncSelector8
            // 
            resources.ApplyResources(this.fncSelector8, "fncSelector8");
            this.fncSelector8.Name = "fncSelector8";
            // 
            // fncSelector9
            // 
            resources.ApplyResources(this.fncSelector9, "fncSelector9");
            this.fncSelector9.Name = "fncSelector9";
            // 
            // fncSelector10
            // 
            resources.ApplyResources(this.fncSelector10, "fncSelector10");
            this.fncSelector10.Name = "fncSelector10";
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
            // FormLMD
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grbOutputs);
            this.Controls.Add(this.chbToggle);
            this.Controls.Add(this.cmbIcon);
            this.Controls.Add(this.lblIcon);
            this.Controls.Add(this.cmbRoom);
            this.Controls.Add(this.lblRoom);
            this.Controls.Add(this.txbName);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLMD";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.grbOutputs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txbName;
        private System.Windows.Forms.Label lblRoom;
        private System.Windows.Forms.ComboBox cmbRoom;
        private System.Windows.Forms.Label lblIcon;
        private System.Windows.Forms.ComboBox cmbIcon;
        private System.Windows.Forms.CheckBox chbToggle;
        private System.Windows.Forms.GroupBox grbOutputs;
        private ELTANEX.FncSelector fncSelector1;
        private ELTANEX.FncSelector fncSelector2;
        private ELTANEX.FncSelector fncSelector3;
        private ELTANEX.FncSelector fncSelector4;
        private ELTANEX.FncSelector fncSelector5;
        private ELTANEX.FncSelector fncSelector6;
        private ELTANEX.FncSelector fncSelector7;
        private ELTANEX.FncSelector fncSelector8;
        private ELTANEX.FncSelector fncSelector9;
        private ELTANEX.FncSelector fncSelector10;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
