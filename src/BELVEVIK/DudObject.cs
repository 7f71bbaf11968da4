using System;
namespace Belvevik
{
    public class DudObject
    {
        public DudObject(float value, int type) { throw new NotImplementedException(); }
        public float GetIndex() { throw new NotImplementedException(); }
    }
}
