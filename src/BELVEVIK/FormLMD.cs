using System;
using System.Windows.Forms;
namespace Belvevik
{
    public class FormLMD : Form { public FormLMD(int key, FormMain p, bool timed) { throw new NotImplementedException(); } public FormLMD(int key, FormList p, bool timed) { throw new NotImplementedException(); } }
}
