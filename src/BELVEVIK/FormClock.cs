using System;
using System.Windows.Forms;
namespace Belvevik
{
    public class FormClock : Form { public FormClock(int key, int x, FormMain parent) { throw new NotImplementedException(); } }
}
