using System;
using System.Collections.Generic;
using Belvevik;

namespace ELTANEX
{
    /// Base of all named table objects (ObjectList<TKey,TValue> constraint: TValue : TTObject, ICloneable)
    [Serializable]
    public abstract class TTObject : ICloneable
    {
        protected TTObject(string name) { }
        public string GetName() { throw new NotImplementedException(); }
        object ICloneable.Clone() { throw new NotImplementedException(); }
    }

    /// Base of functions that carry room + icon (FunctionList<TKey,TValue> constraint: TValue : Function, ICloneable)
    [Serializable]
    public abstract class Function : TTObject
    {
        protected Function(string name) : base(name) { }
        protected Function(string name, int icon, int room) : base(name) { }
        public int GetIcon() { throw new NotImplementedException(); }
        public int GetRoom() { throw new NotImplementedException(); }
    }
}
