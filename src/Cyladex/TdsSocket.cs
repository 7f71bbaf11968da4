using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Cyladex
{
    internal class TdsSocket : Port
    {
        public event DataReceivedHandler received;
        
        /// <summary>
        /// Only one byte is read per receive, so every callback adds a single byte to RcvBuffer and
        /// raises received once for that byte.
        /// </summary>
        public byte[] buf = new byte[1];

        public Socket IpSocket; 

        public AsyncCallback pfnCallBack;

        private List<byte> RcvBuffer = new List<byte>();

        private string mSrvName;
        private int mSrvPort;
 
        internal TdsSocket(String SrvName, int SrvPort)
        {
            IPHostEntry hostEntry=  null;
            hostEntry = Dns.GetHostEntry(SrvName);
            if (hostEntry==null)
                return;
            // Each resolved address is tried in turn and the first connected socket is kept. If
            // none connects, the last address's error is thrown, and with no address at all
            // IpSocket stays null and no receive is started.
            SocketException error = null;
            foreach (IPAddress IPadr in hostEntry.AddressList)
            {
                IPEndPoint remoteEndPoint;
                remoteEndPoint = new IPEndPoint(IPadr, SrvPort);
                Socket hostsocket = new Socket(remoteEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    hostsocket.Connect(remoteEndPoint);
                }
                catch (SocketException e)
                {
                    hostsocket.Close();
                    error = e;
                    continue;
                }
                if (hostsocket.Connected)
                {
                    IpSocket = hostsocket;
                    mSrvName = IPadr.ToString();
                    mSrvPort = SrvPort;
                    // DontFragment is an IPv4 option, which an IPv6 socket refuses.
                    if (IpSocket.AddressFamily == AddressFamily.InterNetwork)
                        IpSocket.DontFragment = true;
                    break;
                }
            }
            if (IpSocket == null && error != null)
                throw error;
            if (IpSocket == null)
                return;
            WaitForData();
        }

        private void WaitForData()
        {
            try
            {
                // The delegate is built once and reused for every BeginReceive.
                if (pfnCallBack == null)
                {
                    pfnCallBack = new AsyncCallback(OnDataReceived);
                }
               // The socket travels with the receive, so that it is ended on its own socket even
               // when a reconnect has put another one in IpSocket.
               IpSocket.BeginReceive(buf, 0,buf.Length , SocketFlags.None, pfnCallBack, IpSocket);
            }
            catch (Exception )
            {
            }
        }
        public void CloseSocket()
        {
            if (IpSocket != null)
            {
                IpSocket.Shutdown(SocketShutdown.Both);
                IpSocket.Disconnect(true);
                IpSocket.Close();
                IpSocket = null;
            }
        }
        /// <summary>
        /// Returns 0 when Send completes, and -1 when there is no socket or Send throws.
        /// </summary>
        public int Send(byte[] buffer)
        {
            if (IpSocket != null)
            {
                try
                {
                    IpSocket.Send(buffer);
                }
                catch (Exception)
                {
                    return -1;
                }
                return 0;
            }
            return -1;
        }

        public int GetSendBufferLength()
        {
            // Sends go straight through the blocking Socket.Send, so no outgoing bytes are held
            // here.
            return 0;
        }
        public int GetReceiveBufferLength()
        {
            int RcvBufferSize;
            lock (RcvBuffer)
            {
                RcvBufferSize = RcvBuffer.Count;
            }
            return RcvBufferSize;
        }
        /// <summary>
        /// Returns 0 when the buffer is empty, which looks the same as a received zero byte, so
        /// check GetReceiveBufferLength first.
        /// </summary>
        public byte ByteReceived()
        {
            byte rcvByte = 0;
            lock (RcvBuffer)
            {
                if (RcvBuffer.Count > 0)
                {
                    rcvByte =RcvBuffer[0];
                    RcvBuffer.RemoveAt(0);
                }
            }
            return rcvByte;
        }
       
        private void OnEvent()
        {
            // Receiving starts in the constructor, so a byte may come before any handler is joined;
            // it stays in RcvBuffer.
            if (received != null)
            {
                received();
            }
        }

        // ****************
        //
        // Socket OpenPort function, This function simply creates a standard
        // TCP socket connection to the stored host:port.
        //
        // ****************
        public bool OpenPort()
        {
            if ((IpSocket != null) && (IpSocket.Connected))
                return true;
            try
            {
                IPEndPoint remoteEndPoint;
                // mSrvName holds the address the constructor connected to, written out, so a host
                // name is not resolved again here.
                remoteEndPoint = new IPEndPoint(IPAddress.Parse(mSrvName), mSrvPort);
                IpSocket = new Socket(remoteEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                IpSocket.Connect(remoteEndPoint);

                if (IpSocket.AddressFamily == AddressFamily.InterNetwork)
                    IpSocket.DontFragment = true;
                WaitForData();
                return (IpSocket.Connected);
            }
            catch (Exception)
            {
                // The socket that did not connect is released; the next call makes a new one.
                if (IpSocket != null)
                    IpSocket.Close();
                return false;
            }
        }
        
        // ****************
        //
        // Socket OnDataReceived, this function is called asynchronously when data
        // is received on the socket.
        //
        // ****************
        internal void OnDataReceived(IAsyncResult ar)
        {

            try
            {
                Socket socket = (Socket)ar.AsyncState;
                int bytesRead =socket.EndReceive(ar);
                if (bytesRead > 0)
                {
                    // Copy the bytes received in seperate/private reception buffer
                    lock (RcvBuffer)
                    {
                        // Locked because this runs on a pool thread while readers take bytes on
                        // other threads.
                        RcvBuffer.Add(buf[0]);
                    }
                    // Raised on the socket's worker thread after the lock is released, so handlers
                    // that touch forms must marshal to the UI thread.
                    OnEvent();

                    // Wait for the next packet
                    WaitForData();
                    
                }
                else
                {
                    // If no bytes are read it means that the connection has died.  This happens when
                    // the remote host closes the connection.  We must then close the connection.
                    socket.Close();
                }
            }

            catch (Exception )
            {
            }
        }  
    }
}
