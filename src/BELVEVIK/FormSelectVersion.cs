using System;
using System.Windows.Forms;
namespace Belvevik
{
    public class FormSelectVersion : Form { public FormSelectVersion() { throw new NotImplementedException(); } }
}
