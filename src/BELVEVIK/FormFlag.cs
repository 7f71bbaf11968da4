using System;
using System.Windows.Forms;
namespace Belvevik
{
    public class FormFlag : Form { public FormFlag(int key, FormList p) { throw new NotImplementedException(); } }
}
