using System;
namespace Belvevik
{
    public class ComTbl { public ComTbl() { throw new NotImplementedException(); } }
}
