namespace Belvevik
{
    partial class FormGuiItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGuiItem));
            this.lblFnc = new System.Windows.Forms.Label();
            this.cmbFnc = new System.Windows.Forms.ComboBox();
            this.fncSelector1 = new ELTANEX.FncSelector();
            this.lblPage = new System.Windows.Forms.Label();
            this.cmbPage = new System.Windows.Forms.ComboBox();
            this.lblUrl = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblText = new System.Windows.Forms.Label();
            this.txtText = new System.Windows.Forms.TextBox();
            this.lblTextLoc = new System.Windows.Forms.Label();
            this.cmbTextLoc = new System.Windows.Forms.ComboBox();
            this.chkShowImage = new System.Windows.Forms.CheckBox();
            this.chkScaleImage = new System.Windows.Forms.CheckBox();
            this.chkReadOnly = new System.Windows.Forms.CheckBox();
            this.chkPassword = new System.Windows.Forms.CheckBox();
            this.chkDefaultOpen = new System.Windows.Forms.CheckBox();
            this.grbDispRect = new System.Windows.Forms.GroupBox();
            this.lblX = new System.Windows.Forms.Label();
            this.nudX = new System.Windows.Forms.NumericUpDown();
            this.lblY = new System.Windows.Forms.Label();
            this.nudY = new System.Windows.Forms.NumericUpDown();
            this.lblWidth = new System.Windows.Forms.Label();
            this.nudWidth = new System.Windows.Forms.NumericUpDown();
            this.lblHeight = new System.Windows.Forms.Label();
            this.nudHeight = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbDispRect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFnc
            // 
            resources.ApplyResources(this.lblFnc, "lblFnc");
            this.lblFnc.Name = "lblFnc";
            // 
            // cmbFnc
            // 
            this.cmbFnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFnc.FormattingEnabled = true;
            resources.ApplyResources(this.cmbFnc, "cmbFnc");
            this.cmbFnc.Name = "cmbFnc";
            this.cmbFnc.SelectedIndexChanged += new System.EventHandler(this.cmbFnc_SelectedIndexChanged);
            // 
            // fncSelector1
            // 
            resources.ApplyResources(this.fncSelector1, "fncSelector1");
            this.fncSelector1.Name = "fncSelector1";
            // 
            // lblPage
            // 
            resources.ApplyResources(this.lblPage, "lblPage");
            this.lblPage.Name = "lblPage";
            // 
            // cmbPage
            // 
            this.cmbPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPage.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPage, "cmbPage");
            this.cmbPage.Name = "cmbPage";
            // 
            // lblUrl
            // 
            resources.ApplyResources(this.lblUrl, "lblUrl");
            this.lblUrl.Name = "lblUrl";
            // 
            // txtUrl
            // 
            resources.ApplyResources(this.txtUrl, "txtUrl");
            this.txtUrl.Name = "txtUrl";
            // 
            // lblText
            // 
            resources.ApplyResources(this.lblText, "lblText");
            this.lblText.Name = "lblText";
            // 
            // txtText
            // 
            resources.ApplyResources(this.txtText, "txtText");
            this.txtText.Name = "txtText";
            // 
            // lblTextLoc
            // 
            resources.ApplyResources(this.lblTextLoc, "lblTextLoc");
            this.lblTextLoc.Name = "lblTextLoc";
            // 
            // cmbTextLoc
            // 
            this.cmbTextLoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTextLoc.FormattingEnabled = true;
            this.cmbTextLoc.Items.AddRange(new object[] {
            resources.GetString("cmbTextLoc.Items"),
            resources.GetString("cmbTextLoc.Items1"),
            resources.GetString("cmbTextLoc.Items2"),
            resources.GetString("cmbTextLoc.Items3")});
            resources.ApplyResources(this.cmbTextLoc, "cmbTextLoc");
            this.cmbTextLoc.Name = "cmbTextLoc";
            // 
            // chkShowImage
            // 
            resources.ApplyResources(this.chkShowImage, "chkShowImage");
            this.chkShowImage.Name = "chkShowImage";
            // 
            // chkScaleImage
            // 
            resources.ApplyResources(this.chkScaleImage, "chkScaleImage");
            this.chkScaleImage.Name = "chkScaleImage";
            // 
            // chkReadOnly
            // 
            resources.ApplyResources(this.chkReadOnly, "chkReadOnly");
            this.chkReadOnly.Name = "chkReadOnly";
            // 
            // chkPassword
            // 
            resources.ApplyResources(this.chkPassword, "chkPassword");
            this.chkPassword.Name = "chkPassword";
            // 
            // chkDefaultOpen
            // 
            resources.ApplyResources(this.chkDefaultOpen, "chkDefaultOpen");
            this.chkDefaultOpen.Name = "chkDefaultOpen";
            // 
            // grbDispRect
            // 
            this.grbDispRect.Controls.Add(this.nudHeight);
            this.grbDispRect.Controls.Add(this.lblHeight);
            this.grbDispRect.Controls.Add(this.nudWidth);
            this.grbDispRect.Controls.Add(this.lblWidth);
            this.grbDispRect.Controls.Add(this.nudY);
            this.grbDispRect.Controls.Add(this.lblY);
            this.grbDispRect.Controls.Add(this.nudX);
            this.grbDispRect.Controls.Add(this.lblX);
            resources.ApplyResources(this.grbDispRect, "grbDispRect");
            this.grbDispRect.Name = "grbDispRect";
            this.grbDispRect.TabStop = false;
            // 
            // lblX
            // 
            resources.ApplyResources(this.lblX, "lblX");
            this.lblX.Name = "lblX";
            // 
            // nudX
            // 
            resources.ApplyResources(this.nudX, "nudX");
            this.nudX.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudX.Name = "nudX";
            // 
            // lblY
            // 
            resources.ApplyResources(this.lblY, "lblY");
            this.lblY.Name = "lblY";
            // 
            // nudY
            // 
            resources.ApplyResources(this.nudY, "nudY");
            this.nudY.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudY.Name = "nudY";
            // 
            // lblWidth
            // 
            resources.ApplyResources(this.lblWidth, "lblWidth");
            this.lblWidth.Name = "lblWidth";
            // 
            // nudWidth
            // 
            resources.ApplyResources(this.nudWidth, "nudWidth");
            this.nudWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudWidth.Name = "nudWidth";
            // 
            // lblHeight
            // 
            resources.ApplyResources(this.lblHeight, "lblHeight");
            this.lblHeight.Name = "lblHeight";
            // 
            // nudHeight
            // 
            resources.ApplyResources(this.nudHeight, "nudHeight");
            this.nudHeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudHeight.Name = "nudHeight";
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
            // FormGuiItem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grbDispRect);
            this.Controls.Add(this.chkDefaultOpen);
            this.Controls.Add(this.chkPassword);
            this.Controls.Add(this.chkReadOnly);
            this.Controls.Add(this.chkScaleImage);
            this.Controls.Add(this.chkShowImage);
            this.Controls.Add(this.cmbTextLoc);
            this.Controls.Add(this.lblTextLoc);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.lblUrl);
            this.Controls.Add(this.cmbPage);
            this.Controls.Add(this.lblPage);
            this.Controls.Add(this.fncSelector1);
            this.Controls.Add(this.cmbFnc);
            this.Controls.Add(this.lblFnc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGuiItem";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.grbDispRect.ResumeLayout(false);
            this.grbDispRect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFnc;
        private System.Windows.Forms.ComboBox cmbFnc;
        private ELTANEX.FncSelector fncSelector1;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.ComboBox cmbPage;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Label lblTextLoc;
        private System.Windows.Forms.ComboBox cmbTextLoc;
        private System.Windows.Forms.CheckBox chkShowImage;
        private System.Windows.Forms.CheckBox chkScaleImage;
        private System.Windows.Forms.CheckBox chkReadOnly;
        private System.Windows.Forms.CheckBox chkPassword;
        private System.Windows.Forms.CheckBox chkDefaultOpen;
        private System.Windows.Forms.GroupBox grbDispRect;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.NumericUpDown nudX;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.NumericUpDown nudY;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.NumericUpDown nudWidth;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.NumericUpDown nudHeight;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
