using System;
using System.Windows.Forms;
namespace Belvevik
{
    public class FormMessage : Form { public FormMessage(int key, FormMain p) { throw new NotImplementedException(); } public FormMessage(int key, FormList p) { throw new NotImplementedException(); } }
}
