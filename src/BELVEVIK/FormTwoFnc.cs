using System;
using System.Windows.Forms;
namespace Belvevik
{
    public class FormTwoFnc : Form { public FormTwoFnc(int key, FormMain p, int fnc) { throw new NotImplementedException(); } public FormTwoFnc(int key, FormList p, int fnc) { throw new NotImplementedException(); } }
}
