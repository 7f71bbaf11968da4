using System;
using System.Windows.Forms;
namespace Belvevik
{
    public class FrmCom : Form { public FrmCom(FormMain parent, bool transmit) { throw new NotImplementedException(); } }
}
