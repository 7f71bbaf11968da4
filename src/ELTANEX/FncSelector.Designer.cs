namespace ELTANEX
{
    partial class FncSelector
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFnc = new System.Windows.Forms.Label();
            this.cmbFnc = new System.Windows.Forms.ComboBox();
            this.lblLd = new System.Windows.Forms.Label();
            this.cmbLd = new System.Windows.Forms.ComboBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.lblLvl = new System.Windows.Forms.Label();
            this.cmbLvl = new System.Windows.Forms.ComboBox();
            this.lblDla = new System.Windows.Forms.Label();
            this.nudDla = new System.Windows.Forms.NumericUpDown();
            this.lblFadeIn = new System.Windows.Forms.Label();
            this.nudFadeIn = new System.Windows.Forms.NumericUpDown();
            this.lblFadeOut = new System.Windows.Forms.Label();
            this.nudFadeOut = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nudDla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFadeIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFadeOut)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFnc
            // 
            this.lblFnc.AutoSize = true;
            this.lblFnc.Location = new System.Drawing.Point(0, 6);
            this.lblFnc.Name = "lblFnc";
            this.lblFnc.Size = new System.Drawing.Size(64, 13);
            this.lblFnc.TabIndex = 0;
            // 
            // cmbFnc
            // 
            this.cmbFnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFnc.FormattingEnabled = true;
            this.cmbFnc.Location = new System.Drawing.Point(67, 3);
            this.cmbFnc.Name = "cmbFnc";
            this.cmbFnc.Size = new System.Drawing.Size(150, 21);
            this.cmbFnc.TabIndex = 1;
            this.cmbFnc.Tag = ELTANEX.FncSel.FNC;
            this.cmbFnc.SelectedIndexChanged += new System.EventHandler(this.Part_Changed);
            // 
            // lblLd
            // 
            this.lblLd.AutoSize = true;
            this.lblLd.Location = new System.Drawing.Point(0, 33);
            this.lblLd.Name = "lblLd";
            this.lblLd.Size = new System.Drawing.Size(64, 13);
            this.lblLd.TabIndex = 2;
            // 
            // cmbLd
            // 
            this.cmbLd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLd.FormattingEnabled = true;
            this.cmbLd.Location = new System.Drawing.Point(67, 30);
            this.cmbLd.Name = "cmbLd";
            this.cmbLd.Size = new System.Drawing.Size(240, 21);
            this.cmbLd.TabIndex = 3;
            this.cmbLd.Tag = ELTANEX.FncSel.LD;
            this.cmbLd.SelectedIndexChanged += new System.EventHandler(this.Part_Changed);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(313, 29);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(50, 23);
            this.btnNew.TabIndex = 4;
            this.btnNew.Tag = ELTANEX.FncSel.NEW;
            this.btnNew.Click += new System.EventHandler(this.Part_Changed);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(366, 29);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(50, 23);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Tag = ELTANEX.FncSel.EDIT;
            this.btnEdit.Click += new System.EventHandler(this.Part_Changed);
            // 
            // lblLvl
            // 
            this.lblLvl.AutoSize = true;
            this.lblLvl.Location = new System.Drawing.Point(0, 60);
            this.lblLvl.Name = "lblLvl";
            this.lblLvl.Size = new System.Drawing.Size(64, 13);
            this.lblLvl.TabIndex = 6;
            // 
            // cmbLvl
            // 
            this.cmbLvl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLvl.FormattingEnabled = true;
            this.cmbLvl.Location = new System.Drawing.Point(67, 57);
            this.cmbLvl.Name = "cmbLvl";
            this.cmbLvl.Size = new System.Drawing.Size(90, 21);
            this.cmbLvl.TabIndex = 7;
            this.cmbLvl.Tag = ELTANEX.FncSel.LVL;
            this.cmbLvl.SelectedIndexChanged += new System.EventHandler(this.Part_Changed);
            // 
            // lblDla
            // 
            this.lblDla.AutoSize = true;
            this.lblDla.Location = new System.Drawing.Point(170, 60);
            this.lblDla.Name = "lblDla";
            this.lblDla.Size = new System.Drawing.Size(64, 13);
            this.lblDla.TabIndex = 8;
            // 
            // nudDla
            // 
            this.nudDla.Location = new System.Drawing.Point(237, 57);
            this.nudDla.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudDla.Name = "nudDla";
            this.nudDla.Size = new System.Drawing.Size(70, 20);
            this.nudDla.TabIndex = 9;
            this.nudDla.Tag = ELTANEX.FncSel.DLA;
            this.nudDla.ValueChanged += new System.EventHandler(this.Part_Changed);
            // 
            // lblFadeIn
            // 
            this.lblFadeIn.AutoSize = true;
            this.lblFadeIn.Location = new System.Drawing.Point(0, 87);
            this.lblFadeIn.Name = "lblFadeIn";
            this.lblFadeIn.Size = new System.Drawing.Size(64, 13);
            this.lblFadeIn.TabIndex = 10;
            // 
            // nudFadeIn
            // 
            this.nudFadeIn.Location = new System.Drawing.Point(67, 84);
            this.nudFadeIn.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudFadeIn.Name = "nudFadeIn";
            this.nudFadeIn.Size = new System.Drawing.Size(50, 20);
            this.nudFadeIn.TabIndex = 11;
            this.nudFadeIn.Tag = ELTANEX.FncSel.FADEIN;
            this.nudFadeIn.ValueChanged += new System.EventHandler(this.Part_Changed);
            // 
            // lblFadeOut
            // 
            this.lblFadeOut.AutoSize = true;
            this.lblFadeOut.Location = new System.Drawing.Point(170, 87);
            this.lblFadeOut.Name = "lblFadeOut";
            this.lblFadeOut.Size = new System.Drawing.Size(64, 13);
            this.lblFadeOut.TabIndex = 12;
            // 
            // nudFadeOut
            // 
            this.nudFadeOut.Location = new System.Drawing.Point(237, 84);
            this.nudFadeOut.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudFadeOut.Name = "nudFadeOut";
            this.nudFadeOut.Size = new System.Drawing.Size(50, 20);
            this.nudFadeOut.TabIndex = 13;
            this.nudFadeOut.Tag = ELTANEX.FncSel.FADEOUT;
            this.nudFadeOut.ValueChanged += new System.EventHandler(this.Part_Changed);
            // 
            // FncSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nudFadeOut);
            this.Controls.Add(this.lblFadeOut);
            this.Controls.Add(this.nudFadeIn);
            this.Controls.Add(this.lblFadeIn);
            this.Controls.Add(this.nudDla);
            this.Controls.Add(this.lblDla);
            this.Controls.Add(this.cmbLvl);
            this.Controls.Add(this.lblLvl);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.cmbLd);
            this.Controls.Add(this.lblLd);
            this.Controls.Add(this.cmbFnc);
            this.Controls.Add(this.lblFnc);
            this.Name = "FncSelector";
            this.Size = new System.Drawing.Size(420, 108);
            ((System.ComponentModel.ISupportInitialize)(this.nudDla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFadeIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFadeOut)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblFnc;
        private System.Windows.Forms.ComboBox cmbFnc;
        private System.Windows.Forms.Label lblLd;
        private System.Windows.Forms.ComboBox cmbLd;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Label lblLvl;
        private System.Windows.Forms.ComboBox cmbLvl;
        private System.Windows.Forms.Label lblDla;
        private System.Windows.Forms.NumericUpDown nudDla;
        private System.Windows.Forms.Label lblFadeIn;
        private System.Windows.Forms.NumericUpDown nudFadeIn;
        private System.Windows.Forms.Label lblFadeOut;
        private System.Windows.Forms.NumericUpDown nudFadeOut;
    }
}
