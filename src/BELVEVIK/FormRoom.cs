using System;
using System.Windows.Forms;
namespace Belvevik
{
    public class FormRoom : Form { public FormRoom(FormList p, int key) { throw new NotImplementedException(); } }
}
