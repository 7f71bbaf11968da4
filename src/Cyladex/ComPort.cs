/*
 * Wraps a serial port behind the Port interface. SerialPort raises DataReceived on its own thread,
 * and OnDataReceived reads whatever is waiting into a shared byte list and then raises received.
 * Callers then take bytes one at a time through ByteReceived, usually checking
 * GetReceiveBufferLength first. Each access to the list locks it, so the reader thread and callers
 * see a consistent queue.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace Cyladex
{
    /// <summary>
    /// The serial twin of TdsSocket: the constructor opens "COM" + portnr, and every byte that
    /// arrives is queued in RcvBuffer and announced through received.
    /// </summary>
    internal class ComPort : Port
    {
        public event DataReceivedHandler received;

        private SerialPort mPort;

        private List<byte> RcvBuffer = new List<byte>();

        internal ComPort(int portnr, int baudrate)
        {
            mPort = new SerialPort("COM" + portnr, baudrate);
            mPort.DataReceived += new SerialDataReceivedEventHandler(OnDataReceived);
            mPort.Open();
        }

        public bool OpenPort()
        {
            // Calling OpenPort on a port that is already open is harmless and reports success. Any
            // exception from Open turns into false instead of reaching the caller.
            if (mPort.IsOpen)
                return true;
            try
            {
                mPort.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void CloseSocket()
        {
            mPort.Close();
        }

        /// <summary>
        /// Returns 0 when the write completes, and -1 when it throws.
        /// </summary>
        public int Send(byte[] buffer)
        {
            try
            {
                mPort.Write(buffer, 0, buffer.Length);
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        public int GetSendBufferLength()
        {
            // A closed port reports 0 bytes waiting to be sent.
            return mPort.IsOpen ? mPort.BytesToWrite : 0;
        }

        public int GetReceiveBufferLength()
        {
            lock (RcvBuffer)
            {
                return RcvBuffer.Count;
            }
        }

        public byte ByteReceived()
        {
            // With an empty queue the result is 0, the same as a received zero byte, so only the
            // count tells the two apart.
            byte rcvByte = 0;
            lock (RcvBuffer)
            {
                if (RcvBuffer.Count > 0)
                {
                    rcvByte = RcvBuffer[0];
                    // Taking index 0 hands out bytes in the order they arrived.
                    RcvBuffer.RemoveAt(0);
                }
            }
            return rcvByte;
        }

        private void OnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            byte[] buf = new byte[mPort.BytesToRead];
            // Read can return fewer bytes than were asked for, so only the first n are queued.
            int n = mPort.Read(buf, 0, buf.Length);
            lock (RcvBuffer)
            {
                for (int i = 0; i < n; i++)
                    RcvBuffer.Add(buf[i]);
            }
            received();
        }
    }
}
