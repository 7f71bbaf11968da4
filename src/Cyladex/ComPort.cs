using System;
namespace Cyladex
{
    internal class ComPort : Port
    {
        public ComPort(int portnr, int baudrate) { }
        public event DataReceivedHandler received;
        public bool OpenPort() { throw new NotImplementedException(); }
        public void CloseSocket() { throw new NotImplementedException(); }
        public int Send(byte[] buffer) { throw new NotImplementedException(); }
        public int GetSendBufferLength() { throw new NotImplementedException(); }
        public int GetReceiveBufferLength() { throw new NotImplementedException(); }
        public byte ByteReceived() { throw new NotImplementedException(); }
    }
}
