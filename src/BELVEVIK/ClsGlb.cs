using System;
namespace Belvevik
{
    /// Global (registry-backed) user/licence/communication settings: FormMain.Glb
    public class ClsGlb
    {
        public ClsGlb() { }
        public string UserName, UserAddr1, UserAddr2, UserString, SerialNr, UserCode, Language;
        public byte System;
        public byte ComPort;
        public int Baudrate;
        public int sortorder;
        public bool mComPort;
        public System.Net.IPAddress IpAddress;
        public int IpPortNr;
        public bool Check() { throw new NotImplementedException(); }
        public void WriteRegistry() { throw new NotImplementedException(); }
        public ClsGlb Clone() { throw new NotImplementedException(); }
    }
}
