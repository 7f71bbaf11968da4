using System;
using System.Collections.Generic;
using Belvevik;

namespace ELTANEX
{
    [Serializable]
    public class IInterface : TTObject, ICloneable, IPrintable
    {
        public int mOption;
        public IInterface(string name, int kind) : base(name) { }
        public int getKind() { throw new NotImplementedException(); }
        public void SetKind(int kind) { throw new NotImplementedException(); }
        public InputSwitch getSw(int index) { throw new NotImplementedException(); }
        public void addSw(int index, FncSet shortFnc, FncSet longFnc, string dimUit, string tOn, string tOff, bool uit, bool irOut, bool timX2, bool sleep) { throw new NotImplementedException(); }
        public void setAudiozone(int zone) { throw new NotImplementedException(); }
        public void setSensorzone(int zone) { throw new NotImplementedException(); }
        public void setOptions(int options) { throw new NotImplementedException(); }
        public int getOptions() { throw new NotImplementedException(); }
        public int GetSensorZone() { throw new NotImplementedException(); }
        public int GetAudioZone() { throw new NotImplementedException(); }
        public bool IsLCDTP() { throw new NotImplementedException(); }
        public new IInterface Clone() { throw new NotImplementedException(); }
        public void Print(PrintElement element, Tables tabel, int key, bool Extended) { throw new NotImplementedException(); }
    }

    /// Return type of IInterface.getSw(int); real name unknown
    [Serializable]
    public class InputSwitch
    {
        public FncSet getSFncSet() { throw new NotImplementedException(); }
        public FncSet getLFncSet() { throw new NotImplementedException(); }
        public int getSFnc() { throw new NotImplementedException(); }
        public string GetComment() { throw new NotImplementedException(); }
    }
}
