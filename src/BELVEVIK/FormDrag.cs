using System;
using System.Windows.Forms;
namespace Belvevik
{
    public class FormDrag : Form { public FormDrag(FormMain parent) { throw new NotImplementedException(); } }
}
