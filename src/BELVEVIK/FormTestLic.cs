using System;
namespace Belvevik
{
    public class FormTestLic : System.Windows.Forms.Form { public FormTestLic() { throw new NotImplementedException(); } public bool mOk; }
}
