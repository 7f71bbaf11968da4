using System;
using System.Windows.Forms;

namespace Belvevik
{
    /// <summary>
    /// Borderless window that shows the dragged image under the mouse; FormMain keeps it hidden
    /// until a drag starts.
    /// </summary>
    public partial class FormDrag : Form
    {
        public FormDrag(FormMain parent)
        {
            InitializeComponent();
            Owner = parent;
        }
    }
}
