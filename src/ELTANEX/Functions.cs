using System;
using System.Collections.Generic;
using Belvevik;

namespace ELTANEX
{
    [Serializable]
    public class AudioZone : TTObject, ICloneable, IPrintable
    {
        public AudioZone(int st, int vol, string name) : base(name) { }
        public void Print(PrintElement element, Tables tabel, int key, bool Extended) { throw new NotImplementedException(); }
    }

    [Serializable]
    public class IfElseFnc : TTObject, ICloneable, IPrintable
    {
        public IfElseFnc(string name, FncSet condition, FncSet conTrue, FncSet conFalse) : base(name) { }
        public FncSet GetCondition() { throw new NotImplementedException(); }
        public FncSet GetConTrue() { throw new NotImplementedException(); }
        public FncSet GetConFalse() { throw new NotImplementedException(); }
        public void Print(PrintElement element, Tables tabel, int key, bool Extended) { throw new NotImplementedException(); }
    }

    [Serializable]
    public class MotorFnc : TTObject, ICloneable, IPrintable
    {
        public MotorFnc(FncSet c1, FncSet c2, string name) : base(name) { }
        public FncSet GetPower() { throw new NotImplementedException(); }
        public FncSet GetDirection() { throw new NotImplementedException(); }
        public void Print(PrintElement element, Tables tabel, int key, bool Extended) { throw new NotImplementedException(); }
    }

    [Serializable]
    public class LocalMood : Function, ICloneable, IPrintable
    {
        public LocalMood(FncSet[] outputs, int pri, int uit, int prim, string name) : base(name) { }
        public FncSet GetOutput(int index) { throw new NotImplementedException(); }
        public bool GetToggle() { throw new NotImplementedException(); }
        public void Print(PrintElement element, Tables tabel, int key, bool Extended) { throw new NotImplementedException(); }
    }

    [Serializable]
    public class Sensor : TTObject, ICloneable, IPrintable
    {
        public Sensor(int soort, byte teltype, byte atimmin, byte atimmax, byte teltime, int[] taa, int[] taat, int[] pu, int[] pd, string name) : base(name) { }
        public int GetSensType() { throw new NotImplementedException(); }
        public int GetFnc(int channel) { throw new NotImplementedException(); }
        public int GetLd1(int channel) { throw new NotImplementedException(); }
        public int GetLd2(int channel) { throw new NotImplementedException(); }
        public int GetLd3(int channel) { throw new NotImplementedException(); }
        public int GetDayByte() { throw new NotImplementedException(); }
        public int GetNightByte() { throw new NotImplementedException(); }
        public void Print(PrintElement element, Tables tabel, int key, bool Extended) { throw new NotImplementedException(); }
    }

    [Serializable]
    public class Condition : TTObject, ICloneable, IPrintable
    {
        public Condition(string name, FncSet[] fncs, int[] logic) : base(name) { }
        public FncSet GetOutput(int index) { throw new NotImplementedException(); }
        public void Print(PrintElement element, Tables tabel, int key, bool Extended) { throw new NotImplementedException(); }
    }

    [Serializable]
    public class Message : TTObject, ICloneable, IPrintable
    {
        public Message(string melding, string datum, string tijd, int fnc, int pri) : base(melding) { }
        public int GetTp() { throw new NotImplementedException(); }
        public void SetTp(int tp) { throw new NotImplementedException(); }
        public void Print(PrintElement element, Tables tabel, int key, bool Extended) { throw new NotImplementedException(); }
    }

    [Serializable]
    public class ProcesFnc : TTObject, ICloneable, IPrintable
    {
        public ProcesFnc(string name, FncSet chk, FncSet outp, int opt) : base(name) { }
        public FncSet GetChk() { throw new NotImplementedException(); }
        public FncSet GetOutp() { throw new NotImplementedException(); }
        public void Print(PrintElement element, Tables tabel, int key, bool Extended) { throw new NotImplementedException(); }
    }

    [Serializable]
    public class Flag : Function, ICloneable, IPrintable
    {
        public Flag(string name, int res1, int res2) : base(name) { }
        public void Print(PrintElement element, Tables tabel, int key, bool Extended) { throw new NotImplementedException(); }
    }

    [Serializable]
    public class SecZone : TTObject, ICloneable
    {
        public SecZone(string name) : base(name) { }
    }

    [Serializable]
    public class Room : TTObject, ICloneable, IPrintable
    {
        public Room(string name) : base(name) { }
        public Room(string name, int iconNr, int[] record) : base(name) { }
        public int GetAudioZone() { throw new NotImplementedException(); }
        public int GetSensorZone(int index) { throw new NotImplementedException(); }
        public void Print(PrintElement element, Tables tabel, int key, bool Extended) { throw new NotImplementedException(); }
    }
}
