using System;
using System.Reflection;
using System.Windows.Forms;

namespace Belvevik
{
    /// <summary>
    /// The product's name, version and copyright as the assembly gives them.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            // Runs first, because the lines below format the texts it loads.
            InitializeComponent();
            this.Text = String.Format(this.Text, Application.ProductName);
            this.labelProductName.Text = Application.ProductName;
            this.labelVersion.Text = String.Format(this.labelVersion.Text, Application.ProductVersion);
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if (attributes.Length > 0)
                this.labelCopyright.Text = ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
        }
    }
}
