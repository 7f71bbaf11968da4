/*
 * A fixed-size startup dialog that offers to open an existing file or to create a new one for one
 * of several control-unit types, handing each choice to the parent FormMain. The constructor shows
 * or hides the Compact and Project buttons according to letters in the parent's user string, then
 * stacks the visible buttons and resizes the group box and form to fit. Each click handler hides
 * the dialog, activates the parent, calls into it, then closes.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using ELTANEX;

namespace Belvevik
{
	public class FormOpen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Parent form, set once in the constructor; it supplies the title resource and the user
		/// string and carries out every button action.
		/// </summary>
		private FormMain FrmMain;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnNewMicros;
		/// <summary>
		/// Vereiste designer-variabele.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnNewProject;
        private System.Windows.Forms.Button btnNewCompact;

		public FormOpen(FormMain parent)
		{
			//
			// Vereist voor ondersteuning van de Windows Form Designer
			//
			InitializeComponent();

            FrmMain = parent;
            Text = "CYLADEX " + FrmMain.RsmPro.GetString("Domotic_System");

            // "FG" is tested as a contiguous substring before the single letters, so "GF" falls to
            // the F branch. Example with button height 23: Compact at y=71, Project at y=99, group
            // box 132, form 182.
            if (FrmMain.Glb.UserString.Contains("FG"))
            {
                btnNewCompact.Visible = true;
                btnNewProject.Visible = true;
                btnNewCompact.Location = new Point(btnNewMicros.Left, 2 * btnNewMicros.Height + 25);
                btnNewProject.Location = new Point(btnNewMicros.Left, 3 * btnNewMicros.Height + 30);
                groupBox1.Height = 4 * btnNewCompact.Height + 40;
                this.Height = groupBox1.Height + 50;
            }
            else if (FrmMain.Glb.UserString.Contains("F"))
            {
                btnNewProject.Visible = true;
                btnNewCompact.Visible = false;
                btnNewProject.Location = new Point(btnNewMicros.Left, 2 * btnNewMicros.Height + 25);
                groupBox1.Height = 3 * btnNewCompact.Height + 40;
                this.Height = groupBox1.Height + 50;
            }
            else if (FrmMain.Glb.UserString.Contains("G"))
            {
                btnNewCompact.Visible = true;
                btnNewProject.Visible = false;
                groupBox1.Height = 3 * btnNewCompact.Height + 40;
                this.Height = groupBox1.Height + 50;
            }
            else
            {
                btnNewProject.Visible = false;
                btnNewCompact.Visible = false;
                groupBox1.Height = 2 * btnNewMicros.Height + 40;
                this.Height = groupBox1.Height + 60;
            }
		}

		/// <summary>
		/// Empleo de los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region CÛdigo generado por el Diseñador de Windows Forms
		/// <summary>
		/// MÈtodo necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del mÈtodo con el editor de cÛdigo.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpen));
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnNewMicros = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnNewProject = new System.Windows.Forms.Button();
            this.btnNewCompact = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOpen
            // 
            this.btnOpen.AccessibleDescription = null;
            this.btnOpen.AccessibleName = null;
            resources.ApplyResources(this.btnOpen, "btnOpen");
            this.btnOpen.BackgroundImage = null;
            this.btnOpen.Font = null;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnNewMicros
            // 
            this.btnNewMicros.AccessibleDescription = null;
            this.btnNewMicros.AccessibleName = null;
            resources.ApplyResources(this.btnNewMicros, "btnNewMicros");
            this.btnNewMicros.BackgroundImage = null;
            this.btnNewMicros.Font = null;
            this.btnNewMicros.Name = "btnNewMicros";
            this.btnNewMicros.Click += new System.EventHandler(this.btnNewMicros_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.btnNewProject);
            this.groupBox1.Controls.Add(this.btnNewCompact);
            this.groupBox1.Controls.Add(this.btnNewMicros);
            this.groupBox1.Controls.Add(this.btnOpen);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnNewProject
            // 
            this.btnNewProject.AccessibleDescription = null;
            this.btnNewProject.AccessibleName = null;
            resources.ApplyResources(this.btnNewProject, "btnNewProject");
            this.btnNewProject.BackgroundImage = null;
            this.btnNewProject.Font = null;
            this.btnNewProject.Name = "btnNewProject";
            this.btnNewProject.Click += new System.EventHandler(this.btnNewProject_Click);
            // 
            // btnNewCompact
            // 
            this.btnNewCompact.AccessibleDescription = null;
            this.btnNewCompact.AccessibleName = null;
            resources.ApplyResources(this.btnNewCompact, "btnNewCompact");
            this.btnNewCompact.BackgroundImage = null;
            this.btnNewCompact.Font = null;
            this.btnNewCompact.Name = "btnNewCompact";
            this.btnNewCompact.Click += new System.EventHandler(this.btnNewCompact_Click);
            // 
            // FormOpen
            // 
            this.AcceptButton = this.btnOpen;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOpen";
            this.ShowInTaskbar = false;
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private void btnOpen_Click(object sender, System.EventArgs e)
		{
			// Hiding first keeps the dialog off screen while the parent call runs; Close happens
			// only after that call returns.
			Visible = false;
			FrmMain.Activate();
			FrmMain.OpenWELSAREX();				
			Close();
		}

		private void btnNewMicros_Click(object sender, System.EventArgs e)
		{
			Visible = false;
			FrmMain.Activate();
			// The argument picks the control-unit type: MICROS here, DIN for Compact, WXGA for Project.
			FrmMain.NewWELSAREX(TelBase.MICROS);
			Close();
            this.Dispose();
		}

		private void btnNewCompact_Click(object sender, System.EventArgs e)
		{
            Visible = false;
            FrmMain.Activate();
            FrmMain.NewWELSAREX(TelBase.DIN);
            Close();
            this.Dispose();
		}

        private void btnNewProject_Click(object sender, EventArgs e)
        {
            Visible = false;
            FrmMain.Activate();
            FrmMain.NewWELSAREX(TelBase.WXGA);
            Close();
            this.Dispose();
        }
	}
}
