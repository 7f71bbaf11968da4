using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace Belvevik
{
    /// <summary>
    /// The user's settings, kept in the registry beside the GUISOFT licence (FormMain.cs). The
    /// constructor reads them, with defaults for values not written yet, and drops a licence
    /// string whose user code does not check; WriteRegistry stores them.
    /// </summary>
    public class ClsGlb
    {
        private const string KEY = @"Software\CYLADEX\BELVEVIK";

        public string UserName, UserAddr1, UserAddr2, UserString, SerialNr, UserCode, Language;
        public byte System;
        public byte ComPort;
        public int Baudrate;
        public int sortorder;
        /// <summary>true: serial port, false: TCP to IpAddress:IpPortNr</summary>
        public bool mComPort;
        public System.Net.IPAddress IpAddress;
        public int IpPortNr;

        public ClsGlb()
        {
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(KEY);
            UserName = Read(reg, "UserName", "");
            UserAddr1 = Read(reg, "UserAddr1", "");
            UserAddr2 = Read(reg, "UserAddr2", "");
            UserString = Read(reg, "UserString", "");
            SerialNr = Read(reg, "SerialNr", "");
            UserCode = Read(reg, "UserCode", "");
            Language = Read(reg, "Language", "");
            System = byte.Parse(Read(reg, "System", "3"));
            ComPort = byte.Parse(Read(reg, "ComPort", "1"));
            Baudrate = int.Parse(Read(reg, "Baudrate", "19200"));
            sortorder = int.Parse(Read(reg, "SortOrder", "0"));
            mComPort = bool.Parse(Read(reg, "SerialPort", "True"));
            IpAddress = IPAddress.Parse(Read(reg, "IpAddress", "127.0.0.1"));
            IpPortNr = int.Parse(Read(reg, "IpPortNr", "4660"));
            if (reg != null)
                reg.Close();
            if (!Check())
                UserString = "";
        }

        private static string Read(RegistryKey reg, string name, string def)
        {
            return reg == null ? def : reg.GetValue(name, def).ToString();
        }

        /// <summary>
        /// An empty licence string needs no user code; any other needs the code that belongs to
        /// the serial number and the licence string.
        /// </summary>
        public bool Check()
        {
            if (UserString.Trim() == "")
                return true;
            byte[] hash = new SHA256Managed().ComputeHash(Encoding.UTF8.GetBytes("CYLADEX|" + SerialNr.Trim() + "|" + UserString.Trim()));
            return string.Compare(UserCode.Trim(), BitConverter.ToString(hash, 0, 6), true) == 0;
        }

        public void WriteRegistry()
        {
            RegistryKey reg = Registry.LocalMachine.CreateSubKey(KEY);
            reg.SetValue("UserName", UserName);
            reg.SetValue("UserAddr1", UserAddr1);
            reg.SetValue("UserAddr2", UserAddr2);
            reg.SetValue("UserString", UserString);
            reg.SetValue("SerialNr", SerialNr);
            reg.SetValue("UserCode", UserCode);
            reg.SetValue("Language", Language);
            reg.SetValue("System", System.ToString());
            reg.SetValue("ComPort", ComPort.ToString());
            reg.SetValue("Baudrate", Baudrate.ToString());
            reg.SetValue("SortOrder", sortorder.ToString());
            reg.SetValue("SerialPort", mComPort.ToString());
            reg.SetValue("IpAddress", IpAddress.ToString());
            reg.SetValue("IpPortNr", IpPortNr.ToString());
            reg.Close();
        }

        public ClsGlb Clone()
        {
            return (ClsGlb)MemberwiseClone();
        }
    }
}
