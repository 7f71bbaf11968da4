using System;
namespace Belvevik
{
    public class FormTV : System.Windows.Forms.Form { public FormTV(FormOption p) { throw new NotImplementedException(); } }
}
