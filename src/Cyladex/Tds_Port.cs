/*
 * Talks to a controller over either a TCP socket or a serial port through a single Port object,
 * framing outgoing commands and parsing incoming frames. FunctionSet, FunctionGet and FunctionLog
 * build a short payload that MessageToTDS wraps as STX, length, payload and an additive checksum,
 * sends up to twice, and waits for a CR or LF acknowledge. Incoming bytes reach Srv_received,
 * which feeds them to CharRcv's frame parser when TDSLib is set, or otherwise queues them raw for
 * ReadByte. Connect must run before any send or read, since it is what creates Srv. Helper methods
 * convert between raw device values and percent, temperature, humidity and lux.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cyladex
{
    public class Tds_Port
    {
        private const byte CCTRLM = 0; // read log button
        private const byte CCTSLL = 1; // read status local load
        private const byte CCTGLL = 2; // read status global local load
        private const byte CCTLFN = 3; // read status local function
        private const byte CCTORP = 8; // read status output

        public event ReportEventHandler Report;
        /// <summary>
        /// Used only when Connect builds a ComPort; set it before the first Connect call, because
        /// later calls only reopen the existing Srv.
        /// </summary>
        public int mBaudRate = 19200;
        public string mServerName;
        /// <summary>
        /// Holds the TCP port for the socket constructor but the serial port number for the RS232
        /// constructor; Connect picks the meaning from mComPort.
        /// </summary>
        public int mServerPort;
       
        /// <summary>
        /// Makes Connect choose ComPort over TdsSocket; the Tds_Port(bool) constructor leaves it
        /// false, so Connect takes the TCP path with whatever mServerName has been set.
        /// </summary>
        private bool mComPort;
        /// <summary>
        /// True from an STX byte until its frame is complete; while set, CharRcv appends every byte
        /// to RecBuff instead of watching for acknowledges.
        /// </summary>
        private bool RecStarted = false;
        private List<byte> RecBuff = new List<byte>();
        /// <summary>
        /// Raw receive queue used when TDSLib is false; Srv_received fills it and ReadByte drains
        /// it, and both lock the list itself.
        /// </summary>
        private List<byte> ByteRecBuff = new List<byte>();
        /// <summary>
        /// Set by CharRcv on a CR or LF outside a frame, cleared by MessageToTDS before sending,
        /// and polled by waitAck.
        /// </summary>
        private bool RecAckn = false;
        /// <summary>
        /// When true, received bytes go through the frame parser; when false they are queued for
        /// ReadByte and acknowledges are never detected.
        /// </summary>
        private bool TDSLib;

        private Port Srv;
        
        // Constructor TCP/IP
        public Tds_Port(string SrvName, int SrvPort,bool lib)
        {
            mServerName = SrvName;
            mServerPort = SrvPort;
            mComPort = false;
            TDSLib = lib;
        }

        // Constructor RS232
        public Tds_Port(int portnr,bool lib)
        {
            mServerName = "";
            mServerPort = portnr;
            mComPort = true;
            TDSLib = lib;
        }

        public Tds_Port(bool lib)
        {
            TDSLib = lib;
        }

        /// <summary>
        /// The first call only creates Srv and subscribes Srv_received, returning true without
        /// calling OpenPort; every later call just returns Srv.OpenPort(). If building the port
        /// throws, Srv stays null and false is returned, so the next call tries again.
        /// </summary>
        public bool Connect()
        {
            //Wordt uitgevoerd bij socket request of bij het openen van de com poort. return = succes
            if (Srv == null)
            {
                try
                {
                    if (mComPort)
                    {
                        Srv = new ComPort(mServerPort, mBaudRate);
                    }
                    else
                    {
                        Srv = new TdsSocket(mServerName, mServerPort);
                        if (Srv == null) return false;
                    }
                    Srv.received += new DataReceivedHandler(Srv_received);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return Srv.OpenPort();
            }
        }

        /// <summary>
        /// Any exception from CloseSocket is swallowed, including the NullReferenceException when
        /// Connect has never created Srv.
        /// </summary>
        public void Close()
        {
            try
            {
                Srv.CloseSocket();
            }
            catch (Exception) { }
        }

        // public int FunctionSet(int Fnc, int Opt, int Outp, int State) _
        // in :    Fnc :    nOutput (Aantal outputs)
        // in :    Opt :    Bij fnc=2 moet opt altijd 49 zijn.
        // in :    Out :    Outputnummer
        // in :    State :  Kan volgende waarden hebben:
        // 255 = Outp_Set, 0 = Outp_Reset, 1 = Outp_ResetTimerOn
        // 4 = Outp_SetTimerOff, 5 = Outp_ResetForce, 6 = Outp_SetForce

        // Result : id < 0 = Error
        public int FunctionSet(int Fnc, int Opt, int Outp, int State)
        {
            // Only Outp and State are range-checked; Fnc and Opt go straight into Convert.ToByte,
            // which throws OverflowException outside 0..255 before MessageToTDS's try block is
            // reached.
            if (Outp < 0 || Outp > 255) return -2;
            if (State < 0 || State > 255) return -3;
            byte[] message = new byte[5];
            // Payload is command 1 followed by Fnc, Outp, State and Opt, so Opt travels last even
            // though it is the second parameter.
            message[0] = 1;
            message[1] = System.Convert.ToByte(Fnc);
            message[2] = System.Convert.ToByte(Outp);
            message[3] = System.Convert.ToByte(State);
            message[4] = System.Convert.ToByte(Opt); 
            return MessageToTDS(message);
        }

        // public int FunctionGet(int Fnc, int Out) _
        // in :    Fnc :    nOutput (Aantal outputs)
        // in :    Out :    Outputnummer

        // Result : id < 0 = Error
        public int FunctionGet(int Fnc, int Outp)
        {
            byte[] message = new byte[3];
            // Command 2 payload; the return value only reports whether the send was acknowledged,
            // and the data itself comes back later through CharRcv and the Report event.
            message[0] = 2;
            message[1] = System.Convert.ToByte(Fnc);
            message[2] = System.Convert.ToByte(Outp);
            return MessageToTDS(message);
        }

        // public int FunctionLog(int Fnc, int State) _
        // in :    Fnc :    nOutput (Aantal outputs)
        // in :    Stage :   Kan volgende waarden hebben:
        // 0 = Off
        // 1 = On

        // Result : id < 0 = Error
        public int FunctionLog(int Fnc, int State)
        {
            byte[] message = new byte[3];
            // Command 3 payload; a Fnc or State above 255 throws from Convert.ToByte before
            // anything is sent.
            message[0] = 3;
            message[1] = System.Convert.ToByte(Fnc);
            message[2] = System.Convert.ToByte(State);
            return MessageToTDS(message);
        }
        // tosend contains one byte
        public int Send(byte tosend)
        {
            // Returns 1 only when Srv.Send reports 0, and 0 both when nothing is connected and
            // when the send fails.
            if (Srv == null) return 0;
            byte[] buffer = new byte[1];
            buffer[0] = tosend;
            if (Srv.Send(buffer) == 0) return 1;
            return 0;
        }

        public int Send(string WriteString)
        {
                // Each char goes through Convert.ToByte, which throws OverflowException above 255,
                // so only single-byte text can be sent; success returns the string length and
                // failure returns 0.
                byte[] encodedWriteTo = new byte[WriteString.Length];

                if (Srv.OpenPort())
                {
                    int bytecount = 0;
                    char[] writeChars = WriteString.ToCharArray();
                    for (int i = 0; i < WriteString.Length; i++)
                    { encodedWriteTo[i] = System.Convert.ToByte(writeChars[i]); }

                    if (Srv.Send(encodedWriteTo) == 0)
                        bytecount = WriteString.Length;
                    return bytecount;
                }
                else { throw (new System.ApplicationException("Comm Port Not Open")); }
        }

        public int Send(byte[] WriteBytes, int Count)
        {
            // Copies the first Count bytes, so Count must not exceed WriteBytes.Length; returns
            // Count when Srv.Send reports 0, else 0.
            if (Srv.OpenPort())
            {
                int bytecount = 0;
                byte[] toWrite = new byte[Count];
                for (int i = 0; i < Count; i++)
                {
                    toWrite[i] = WriteBytes[i];
                }
                if (Srv.Send(toWrite) == 0)
                    bytecount = Count;

                return bytecount;
            }
            else { throw (new System.ApplicationException("Comm Port Not Open")); }
        }
        
        /// <summary>
        /// Puts the oldest queued byte in RxByte and returns how many bytes were queued before this
        /// read, so 1 means the queue is now empty; returns 0 with RxByte 0 when nothing is queued,
        /// and throws if OpenPort fails.
        /// </summary>
        public int ReadByte(out byte RxByte)
        {
            RxByte = 0;
            if (Srv.OpenPort())
            {
                // The socket's thread adds to the queue while this takes from it.
                lock (ByteRecBuff)
                {
                    if (ByteRecBuff.Count > 0)
                    {
                        RxByte = ByteRecBuff[0];
                        ByteRecBuff.RemoveAt(0);
                        return ByteRecBuff.Count + 1;
                    }
                    else return 0;
                }
            }
            else { throw (new System.ApplicationException("Comm Port Not Open")); }

        }

        public void ClearBuffer()
        {
            // Takes the same lock as Srv_received, so the receive thread cannot add while the list
            // is being cleared.
            lock (ByteRecBuff) ByteRecBuff.Clear();
        }

        /// <summary>
        /// Casts Srv to TdsSocket, so Connect must already have created the socket; serial
        /// connections return before the cast.
        /// </summary>
        public void SetNoDelay(bool noDelay)
        {
            // Disable Nagle's algorithm, for TCP/IP circuits
            // No delay, for accurate read-delays
            if (mComPort) return;
            ((TdsSocket)Srv).IpSocket.NoDelay = noDelay;
        }

        // Convert Array Of Bytes to TDS-String _
        // in :    bytes :   Message
        // Result 0 = No error

        private int MessageToTDS(byte[] bytes)
        {
            try
            {
                // The length byte counts the payload plus two, and the frame is STX, length,
                // payload, checksum, so it holds length + 1 bytes. Example: FunctionGet(1, 5)
                // gives payload 2,1,5, length 5 and frame 2,5,2,1,5,15, where 15 = 2+5+2+1+5. The
                // byte sums wrap modulo 256 in C#'s default unchecked context.
                byte charLength = System.Convert.ToByte(bytes.Length + 2);
                // Cleared once rather than per attempt, so an acknowledge that arrives after the
                // first wait has expired still ends the second attempt's wait at once.
                RecAckn = false;
                byte[] frame = new byte[charLength + 1];
                // At most two attempts; each rebuilds and resends the whole frame and then waits
                // up to 750 ms for CR or LF.
                for (int attempt = 0; attempt < 2; attempt++) 
                {
                frame[0] =  2; 
                frame[1] = charLength; 

                // CS = Function( STX ; LenofMessage ; Message ) 
                // Bytes: Sum of all this bytes = CS 
                byte checksum = System.Convert.ToByte(2 + charLength);

                int i;
                for (i = 0; i < charLength - 2; i++)
                {
                    frame[2 + i] = bytes[i];
                    checksum += bytes[i];
                }
                

                frame[charLength] = checksum;
                Srv.Send(frame);
                long stime = DateTime.Now.Ticks;
                bool sendTimeout = false;
                // Spins without pumping messages until the port's send buffer is empty or
                // 5,000,000 ticks (0.5 s) pass, then waits for the acknowledge either way.
                while (!sendTimeout && Srv.GetSendBufferLength()>0)
                {
                    sendTimeout = (DateTime.Now.Ticks - stime) > 5000000;
                }
                waitAck(750);
                if (RecAckn) { break; }
                }
                // -2 means neither attempt was acknowledged; -1 means an exception, such as Srv
                // being null or a payload over 253 bytes overflowing the length byte.
                if (!RecAckn)
                    return -2;
            }
            catch (Exception) { return -1; }

            return 0;
        }

        /// <summary>
        /// Busy-waits with Application.DoEvents so the UI keeps running, stopping when RecAckn is
        /// set or waitTime milliseconds (10,000 ticks each) pass. RecAckn is set only through
        /// CharRcv, so this ends early only when TDSLib is true.
        /// </summary>
        private void waitAck(int waitTime)
        {
            long stime = DateTime.Now.Ticks;
            bool timeout = false;
            while (!timeout && !RecAckn)
            {
                Application.DoEvents();
                timeout = (DateTime.Now.Ticks - stime) > 10000 * waitTime;
            }
        }

        /// <summary>
        /// Same DoEvents loop as waitAck, but it always runs for the full waitTime milliseconds.
        /// </summary>
        private void Wait(int waitTime)
        {
            long stime = DateTime.Now.Ticks;
            bool timeout = false;
            while ( !timeout)
            {
                Application.DoEvents();
                timeout = (DateTime.Now.Ticks - stime) > 10000 * waitTime;
            }
        }

        /// <summary>
        /// Assembles one frame at a time: an STX starts RecBuff, then bytes are added until the
        /// count exceeds the length byte, which is exactly the length + 1 bytes of a full frame.
        /// Outside a frame, a CR or LF marks an acknowledge and any other byte is dropped.
        /// </summary>
        private void CharRcv(byte RecByte)
        {
            if (RecStarted == true)
            {
                RecBuff.Add(RecByte);

                // Count > 2 makes sure RecBuff[1], the length byte, has arrived before it is
                // compared.
                if ((RecBuff.Count > 2) && (RecBuff.Count > RecBuff[1]))
                {
                    if (ChSum() == true)
                    {
                        // Only CCTORP frames are acted on, and other valid frames are discarded;
                        // the report reads payload indexes 3 to 5, which exist only when the
                        // length byte is at least 5.
                        switch (RecBuff[2])
                        {
                            case CCTORP: // Response on FunctionGet
                                // RecBuff(3) = Fnc (InLvl, Rlc, ...), _
                                // RecBuff(4) = LoadDim (ledIn, Rlc, ...), _
                                OnReport(RecBuff[3], RecBuff[4], RecBuff[5]);
                                break;
                        }
                    }
                    else
                        RecBuff.Clear();
                   
                    // Both branches end the frame here, so a bad checksum just drops it and the
                    // parser waits for the next STX.
                    RecStarted = false;
                    RecBuff.Clear();
                }
            }
            else
            {
                // Start of Frame, 2 = STX - Frame
                if (RecByte == 2) // STX
                {
                    RecStarted = true;
                    RecBuff.Add(RecByte);
                    return;
                }
                if (RecByte == 10 || RecByte == 13)
                {
                    RecAckn = true;
                    return;
                }
                
            }
        }

        /// <summary>
        /// Applies the sender's rule: the wrapping byte sum of every byte before the last, STX and
        /// length included, must equal the last byte.
        /// </summary>
        private bool ChSum()
        {
            byte sum = 0;
            for (int i = 0; i < (RecBuff.Count - 1); i++)
                sum += RecBuff[i];

            if (sum == RecBuff[RecBuff.Count - 1])
                return true;
            else
                return false;
        }


        /// <summary>
        /// Works as a one-shot: on its first tick the timer sets its Tag to true and stops itself.
        /// </summary>
        private void TdsTimer_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Tag=true;
            ((Timer)sender).Enabled = false;
        }

        /// <summary>
        /// Drains everything the port has buffered in one call; this runs on the port's thread,
        /// which is why the raw queue is locked.
        /// </summary>
        private void Srv_received()
        {
            while (Srv.GetReceiveBufferLength() > 0)
            {
                byte rcvByte = Srv.ByteReceived();
                if (TDSLib) CharRcv(rcvByte);
                else lock (ByteRecBuff) ByteRecBuff.Add(rcvByte);
            }
        }

        /// <summary>
        /// Raises Report only when a handler is attached, passing function, load and state in that
        /// order.
        /// </summary>
        private void OnReport(int fnc, int ld, int state)
        {
            if (Report != null)
            {
                Report(fnc, ld, state);
            }
        }
        
        /// <summary>
        /// Looks val up in a 101-entry table of device levels and returns its index as the percent,
        /// so 127 gives 50 and 255 gives 100. A value not in the table gives 255 if it is 3,
        /// otherwise val/255*100 rounded, so 100 gives 39.
        /// </summary>
        public static int ConvertDimValToPerc(int val)
        {
            int[] percs = {0,2,5,7,10,12,15,17,20,22,25,28,30,33,35,38,40,43,
                              45,48,51,53,56,58,61,63,66,68,71,73,76,79,81,84,86,89,
                              91,94,96,99,102,104,107,109,112,114,117,119,122,124,127,130,
                              132,135,137,140,142,145,147,150,153,155,158,160,163,165,168,170,173,175,
                              178,181,183,186,188,191,193,196,198,201,204,206,209,211,214,216,219,221,
                              224,226,229,232,234,237,239,242,244,247,249,252,255};
            for (int i = 0; i < percs.Length; i++)
            {
                if (val == percs[i])
                    return i;
            }
            if(val==3) return 255;
            else
            return (int)Math.Round((((double)val) / 255) * 100,0);
        }

        /// <summary>
        /// Reverse lookup using the same table plus a trailing 3: percents 0..100 index it
        /// directly, so 50 gives 127; 255 maps to 3 and anything else to 0.
        /// </summary>
        public int ConvertPercToDimVal (int val)
        {
            int[] perctable = {0,2,5,7,10,12,15,17,20,22,25,28,30,33,35,38,40,43,
                              45,48,51,53,56,58,61,63,66,68,71,73,76,79,81,84,86,89,
                              91,94,96,99,102,104,107,109,112,114,117,119,122,124,127,130,
                              132,135,137,140,142,145,147,150,153,155,158,160,163,165,168,170,173,175,
                              178,181,183,186,188,191,193,196,198,201,204,206,209,211,214,216,219,221,
                              224,226,229,232,234,237,239,242,244,247,249,252,255,3};

            if (val >= 0 && val <= 100) 
                return perctable[val];
            else if (val == 255) 
                return 3;
            else
                return 0;
        }
        
        /// <summary>
        /// Two steps per degree starting at -40: 0 gives -40, 100 gives 10 and 239 gives 79.5,
        /// while 240 and above also return -40.
        /// </summary>
        public double ConvertSensValToTemp(int val)  //int -> temp code to -40 .. 80
        {
            if (val < 240)
                return (val/2.00) - 40.0;
            else
                return -40;
        }

        /// <summary>
        /// Reverse of the temperature conversion, truncated toward zero: 21.5 and 21.7 both give
        /// 123; values outside -40..80 return 0, which reads back as -40.
        /// </summary>
        public int ConvertTempToSensVal(double val)
        {
            if (val < -40 || val > 80) return 0;
            return (int)((val + 40) * 2);
        }

        /// <summary>
        /// Values up to 100 pass through unchanged, negatives included; anything above 100 becomes
        /// 0.
        /// </summary>
        public int ConvertSensValToHum(int val)
        {
            if (val <= 100)
                return val;
            else
                return 0;
        }

        /// <summary>
        /// Math.Round rounds halves to even, so 50.5 gives 50 and 51.5 gives 52; values outside
        /// 0..100 return 0.
        /// </summary>
        public int ConvertHumToSensVal(double val)
        {
            if (val < 0 || val > 100) return 0;
            return (int)Math.Round(val,0);
        }

        /// <summary>
        /// Logarithmic, 40 steps per decade: lux = 10^(val/40) - 1, so 0 gives 0, 80 gives 99 and
        /// 240 gives 999999. Results above 20 round to whole lux, 1..20 to one decimal and below 1
        /// to two decimals; values above 240 return 0.
        /// </summary>
        public double ConvertSensValToLux(int val)
        {
            double result=0;
            if (val <= 240)
            {
                result = (Math.Pow(10, (double)val / 40)-1);
                if (result == 255) result = 254;
                if (result > 20) result = Math.Round(result, 0);
                else if (result >= 1) result = Math.Round(result, 1);
                else result = Math.Round(result, 2);
            }
            return result;
        }

        /// <summary>
        /// Reverse of the lux conversion, truncated: 99 lux gives log10(100)*40 = 80; negatives
        /// give 0 and anything above 999999 is capped at 240.
        /// </summary>
        public int ConvertLuxToSensVal(double val)
        {
            if (val < 0) return 0;
            if (val > 999999) return 240;
            return (int)(Math.Log10(val+1) * 40);
        }

       
    }
}
