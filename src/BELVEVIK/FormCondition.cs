using System;
using System.Windows.Forms;
namespace Belvevik
{
    public class FormCondition : Form { public FormCondition(int key, FormMain p) { throw new NotImplementedException(); } public FormCondition(int key, FormList p) { throw new NotImplementedException(); } }
}
