namespace Belvevik
{
    partial class FormClock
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormClock));
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblTime = new System.Windows.Forms.Label();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.grbList = new System.Windows.Forms.GroupBox();
            this.rdbDate = new System.Windows.Forms.RadioButton();
            this.rdbWeekList = new System.Windows.Forms.RadioButton();
            this.rdbOpening = new System.Windows.Forms.RadioButton();
            this.grbRepeat = new System.Windows.Forms.GroupBox();
            this.lblEvery = new System.Windows.Forms.Label();
            this.nudCount = new System.Windows.Forms.NumericUpDown();
            this.cmbRepeat = new System.Windows.Forms.ComboBox();
            this.fncSelector1 = new ELTANEX.FncSelector();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbList.SuspendLayout();
            this.grbRepeat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.Name = "dtpDate";
            // 
            // lblTime
            // 
            resources.ApplyResources(this.lblTime, "lblTime");
            this.lblTime.Name = "lblTime";
            // 
            // dtpTime
            // 
            this.dtpTime.CustomFormat = "HH:mm";
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            resources.ApplyResources(this.dtpTime, "dtpTime");
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            // 
            // grbList
            // 
            this.grbList.Controls.Add(this.rdbOpening);
            this.grbList.Controls.Add(this.rdbWeekList);
            this.grbList.Controls.Add(this.rdbDate);
            resources.ApplyResources(this.grbList, "grbList");
            this.grbList.Name = "grbList";
            this.grbList.TabStop = false;
            // 
            // rdbDate
            // 
            resources.ApplyResources(this.rdbDate, "rdbDate");
            this.rdbDate.Name = "rdbDate";
            this.rdbDate.CheckedChanged += new System.EventHandler(this.rdbList_CheckedChanged);
            // 
            // rdbWeekList
            // 
            resources.ApplyResources(this.rdbWeekList, "rdbWeekList");
            this.rdbWeekList.Name = "rdbWeekList";
            this.rdbWeekList.CheckedChanged += new System.EventHandler(this.rdbList_CheckedChanged);
            // 
            // rdbOpening
            // 
            resources.ApplyResources(this.rdbOpening, "rdbOpening");
            this.rdbOpening.Name = "rdbOpening";
            this.rdbOpening.CheckedChanged += new System.EventHandler(this.rdbList_CheckedChanged);
            // 
            // grbRepeat
            // 
            this.grbRepeat.Controls.Add(this.cmbRepeat);
            this.grbRepeat.Controls.Add(this.nudCount);
            this.grbRepeat.Controls.Add(this.lblEvery);
            resources.ApplyResources(this.grbRepeat, "grbRepeat");
            this.grbRepeat.Name = "grbRepeat";
            this.grbRepeat.TabStop = false;
            // 
            // lblEvery
            // 
            resources.ApplyResources(this.lblEvery, "lblEvery");
            this.lblEvery.Name = "lblEvery";
            // 
            // nudCount
            // 
            resources.ApplyResources(this.nudCount, "nudCount");
            this.nudCount.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.nudCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCount.Name = "nudCount";
            this.nudCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cmbRepeat
            // 
            this.cmbRepeat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRepeat.FormattingEnabled = true;
            this.cmbRepeat.Items.AddRange(new object[] {
            resources.GetString("cmbRepeat.Items"),
            resources.GetString("cmbRepeat.Items1"),
            resources.GetString("cmbRepeat.Items2"),
            resources.GetString("cmbRepeat.Items3"),
            resources.GetString("cmbRepeat.Items4"),
            resources.GetString("cmbRepeat.Items5"),
            resources.GetString("cmbRepeat.Items6"),
            resources.GetString("cmbRepeat.Items7")});
            resources.ApplyResources(this.cmbRepeat, "cmbRepeat");
            this.cmbRepeat.Name = "cmbRepeat";
            this.cmbRepeat.SelectedIndexChanged += new System.EventHandler(this.cmbRepeat_SelectedIndexChanged);
            // 
            // fncSelector1
            // 
            resources.ApplyResources(this.fncSelector1, "fncSelector1");
            this.fncSelector1.Name = "fncSelector1";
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
            // FormClock
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.fncSelector1);
            this.Controls.Add(this.grbRepeat);
            this.Controls.Add(this.grbList);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormClock";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.grbList.ResumeLayout(false);
            this.grbList.PerformLayout();
            this.grbRepeat.ResumeLayout(false);
            this.grbRepeat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.GroupBox grbList;
        private System.Windows.Forms.RadioButton rdbDate;
        private System.Windows.Forms.RadioButton rdbWeekList;
        private System.Windows.Forms.RadioButton rdbOpening;
        private System.Windows.Forms.GroupBox grbRepeat;
        private System.Windows.Forms.Label lblEvery;
        private System.Windows.Forms.NumericUpDown nudCount;
        private System.Windows.Forms.ComboBox cmbRepeat;
        private ELTANEX.FncSelector fncSelector1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
