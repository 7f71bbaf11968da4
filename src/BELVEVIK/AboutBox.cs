using System;
using System.Windows.Forms;
namespace Belvevik
{
    public class AboutBox : Form { public AboutBox() { throw new NotImplementedException(); } }
}
