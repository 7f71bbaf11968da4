using System;
using System.Windows.Forms;
namespace Belvevik
{
    public class FormGMD : Form { public FormGMD(int key, FormMain p) { throw new NotImplementedException(); } public FormGMD(int key, FormList p) { throw new NotImplementedException(); } }
}
