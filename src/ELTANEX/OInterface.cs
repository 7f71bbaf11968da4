using System;
using System.Collections.Generic;
using Belvevik;

namespace ELTANEX
{
    [Serializable]
    public class OInterface : TTObject, ICloneable, IPrintable
    {
        public OInterface(string name, int kind, int latch) : base(name) { }
        public OInterface(string name, int kind, int latch, Output[] outputs) : base(name) { }
        public int GetKind() { throw new NotImplementedException(); }
        public void SetKind(int kind) { throw new NotImplementedException(); }
        public int GetGroup() { throw new NotImplementedException(); }
        public int GetLatch() { throw new NotImplementedException(); }
        public Output GetOutput(int index) { throw new NotImplementedException(); }
        public new OInterface Clone() { throw new NotImplementedException(); }
        public void Print(PrintElement element, Tables tabel, int key, bool Extended) { throw new NotImplementedException(); }
    }

    [Serializable]
    public class Output : Function, IPrintable
    {
        public Output(string name, int relType, int optie, int x, int y) : base(name) { }
        public int GetPulseTime() { throw new NotImplementedException(); }
        public void Print(PrintElement element, Tables tabel, int key, bool Extended) { throw new NotImplementedException(); }
    }
}
