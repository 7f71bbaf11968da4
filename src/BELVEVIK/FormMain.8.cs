using System;

namespace Belvevik
{
    // Cardsoft module of FormMain (access cards)
    public partial class FormMain
    {
        private void FillCmbReaders() { throw new NotImplementedException(); }
        private void FillCards() { throw new NotImplementedException(); }
    }
}
