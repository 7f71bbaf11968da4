namespace Belvevik
{
    partial class FormCondition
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCondition));
            this.lblName = new System.Windows.Forms.Label();
            this.txbName = new System.Windows.Forms.TextBox();
            this.fncSelector1 = new ELTANEX.FncSelector();
            this.cmbLogic1 = new System.Windows.Forms.ComboBox();
            this.fncSelector2 = new ELTANEX.FncSelector();
            this.cmbLogic2 = new System.Windows.Forms.ComboBox();
            this.fncSelector3 = new ELTANEX.FncSelector();
            this.cmbLogic3 = new System.Windows.Forms.ComboBox();
            this.fncSelector4 = new ELTANEX.FncSelector();
            this.cmbLogic4 = new System.Windows.Forms.ComboBox();
            this.fncSelector5 = new ELTANEX.FncSelector();
            this.cmbLogic5 = new System.Windows.Forms.ComboBox();
            this.fncSelector6 = new ELTANEX.FncSelector();
            this.cmbLogic6 = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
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
            // fncSelector1
            // 
            resources.ApplyResources(this.fncSelector1, "fncSelector1");
            this.fncSelector1.Name = "fncSelector1";
            // 
            // cmbLogic1
            // 
            this.cmbLogic1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogic1.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLogic1, "cmbLogic1");
            this.cmbLogic1.Items.AddRange(new object[] {
            resources.GetString("cmbLogic1.Items"),
            resources.GetString("cmbLogic1.Items1")});
            this.cmbLogic1.Name = "cmbLogic1";
            // 
            // fncSelector2
            // 
            resources.ApplyResources(this.fncSelector2, "fncSelector2");
            this.fncSelector2.Name = "fncSelector2";
            // 
            // cmbLogic2
            // 
            this.cmbLogic2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogic2.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLogic2, "cmbLogic2");
            this.cmbLogic2.Items.AddRange(new object[] {
            resources.GetString("cmbLogic2.Items"),
            resources.GetString("cmbLogic2.Items1")});
            this.cmbLogic2.Name = "cmbLogic2";
            // 
            // fncSelector3
            // 
            resources.ApplyResources(this.fncSelector3, "fncSelector3");
            this.fncSelector3.Name = "fncSelector3";
            // 
            // cmbLogic3
            // 
            this.cmbLogic3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogic3.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLogic3, "cmbLogic3");
            this.cmbLogic3.Items.AddRange(new object[] {
            resources.GetString("cmbLogic3.Items"),
            resources.GetString("cmbLogic3.Items1")});
            this.cmbLogic3.Name = "cmbLogic3";
            // 
            // fncSelector4
            // 
            resources.ApplyResources(this.fncSelector4, "fncSelector4");
            this.fncSelector4.Name = "fncSelector4";
            // 
            // cmbLogic4
            // 
            this.cmbLogic4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogic4.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLogic4, "cmbLogic4");
            this.cmbLogic4.Items.AddRange(new object[] {
            resources.GetString("cmbLogic4.Items"),
            resources.GetString("cmbLogic4.Items1")});
            this.cmbLogic4.Name = "cmbLogic4";
            // 
            // fncSelector5
            // 
            resources.ApplyResources(this.fncSelector5, "fncSelector5");
            this.fncSelector5.Name = "fncSelector5";
            // 
            // cmbLogic5
            // 
            this.cmbLogic5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogic5.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLogic5, "cmbLogic5");
            this.cmbLogic5.Items.AddRange(new object[] {
            resources.GetString("cmbLogic5.Items"),
            resources.GetString("cmbLogic5.Items1")});
            this.cmbLogic5.Name = "cmbLogic5";
            // 
            // fncSelector6
            // 
            resources.ApplyResources(this.fncSelector6, "fncSelector6");
            this.fncSelector6.Name = "fncSelector6";
            // 
            // cmbLogic6
            // 
            this.cmbLogic6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogic6.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLogic6, "cmbLogic6");
            this.cmbLogic6.Items.AddRange(new object[] {
            resources.GetString("cmbLogic6.Items"),
            resources.GetString("cmbLogic6.Items1")});
            this.cmbLogic6.Name = "cmbLogic6";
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
            // FormCondition
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbLogic6);
            this.Controls.Add(this.fncSelector6);
            this.Controls.Add(this.cmbLogic5);
            this.Controls.Add(this.fncSelector5);
            this.Controls.Add(this.cmbLogic4);
            this.Controls.Add(this.fncSelector4);
            this.Controls.Add(this.cmbLogic3);
            this.Controls.Add(this.fncSelector3);
            this.Controls.Add(this.cmbLogic2);
            this.Controls.Add(this.fncSelector2);
            this.Controls.Add(this.cmbLogic1);
            this.Controls.Add(this.fncSelector1);
            this.Controls.Add(this.txbName);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCondition";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txbName;
        private ELTANEX.FncSelector fncSelector1;
        private System.Windows.Forms.ComboBox cmbLogic1;
        private ELTANEX.FncSelector fncSelector2;
        private System.Windows.Forms.ComboBox cmbLogic2;
        private ELTANEX.FncSelector fncSelector3;
        private System.Windows.Forms.ComboBox cmbLogic3;
        private ELTANEX.FncSelector fncSelector4;
        private System.Windows.Forms.ComboBox cmbLogic4;
        private ELTANEX.FncSelector fncSelector5;
        private System.Windows.Forms.ComboBox cmbLogic5;
        private ELTANEX.FncSelector fncSelector6;
        private System.Windows.Forms.ComboBox cmbLogic6;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
