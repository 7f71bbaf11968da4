// A stand-in for the central unit of the home-automation system, for runs and tests on a machine
// that has none. It is no part of the program. It listens on TCP 127.0.0.1 and answers the
// program's exchanges over Cyladex.Tds_Port: FrmCom's (system and version, tables received in
// numbered blocks and sent back, see the top of FrmCom.cs) and the library frames of FormList's
// live test (FunctionSet, FunctionGet, FunctionLog, acknowledged with 13, reported with type 8).
// Start: dotnet run --project stubs -- [port 4660] [system 3] [version 80] [image file]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Stubs
{
    public class CentralUnit
    {
        public int Port;
        public int System;
        public int Version;
        // Answers to block frames that are sent with a wrong checksum, one each, from the next on.
        public int Spoil;

        private const int BLOCKSIZE = 128;
        private string mFile;
        private byte[] mImage = new byte[0];
        private byte[] mIncoming;
        private bool[] mBlocks;
        private Dictionary<int, int> mLevels = new Dictionary<int, int>();
        private TcpListener mListener;

        public CentralUnit(int port, int system, int version, string file)
        {
            Port = port;
            System = system;
            Version = version;
            mFile = file;
            if (mFile != null && File.Exists(mFile))
                mImage = File.ReadAllBytes(mFile);
        }

        public static void Main(string[] args)
        {
            CentralUnit unit = new CentralUnit(args.Length > 0 ? int.Parse(args[0]) : 4660,
                args.Length > 1 ? int.Parse(args[1]) : 3, args.Length > 2 ? int.Parse(args[2]) : 80,
                args.Length > 3 ? args[3] : "centralunit.img");
            unit.Start();
            Console.WriteLine("Central unit stand-in on 127.0.0.1:" + unit.Port + ", system " + unit.System +
                ", version " + unit.Version + ", image " + unit.mFile + " (" + unit.Image.Length + " bytes)");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            mListener = new TcpListener(IPAddress.Loopback, Port);
            mListener.Start();
            Port = ((IPEndPoint)mListener.LocalEndpoint).Port;
            Thread accept = new Thread(Accept);
            accept.IsBackground = true;
            accept.Start();
        }

        public void Stop()
        {
            mListener.Stop();
        }

        public byte[] Image
        {
            get { lock (this) return mImage; }
        }

        public int GetLevel(int fnc, int ld)
        {
            lock (this)
            {
                int lvl;
                mLevels.TryGetValue(fnc * 256 + ld, out lvl);
                return lvl;
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = mListener.AcceptTcpClient();
                    Thread serve = new Thread(Serve);
                    serve.IsBackground = true;
                    serve.Start(client);
                }
            }
            catch (Exception) { }
        }

        private void Serve(object o)
        {
            TcpClient client = (TcpClient)o;
            client.NoDelay = true;
            NetworkStream s = client.GetStream();
            List<int> logs = new List<int>();
            try
            {
                while (true)
                {
                    int b = s.ReadByte();
                    if (b < 0) break;
                    if (b != 2) continue;
                    int len = s.ReadByte();
                    if (len < 3) continue;
                    byte[] frame = new byte[len + 1];
                    frame[0] = 2;
                    frame[1] = (byte)len;
                    for (int i = 2; i <= len; i++)
                    {
                        b = s.ReadByte();
                        if (b < 0) return;
                        frame[i] = (byte)b;
                    }
                    if (Sum(frame, len) != frame[len])
                    {
                        s.WriteByte(21);
                        continue;
                    }
                    byte[] payload = new byte[len - 2];
                    Array.Copy(frame, 2, payload, 0, payload.Length);
                    Answer(s, payload, logs);
                }
            }
            catch (Exception) { }
            finally
            {
                client.Close();
            }
        }

        private void Answer(NetworkStream s, byte[] payload, List<int> logs)
        {
            int lvl;
            switch (payload[0])
            {
                case 1: // FunctionSet: fnc, load, level, option
                    lock (this) mLevels[payload[1] * 256 + payload[2]] = payload[3];
                    s.WriteByte(13);
                    if (logs.Contains(payload[1]))
                        Send(s, new byte[] { 8, payload[1], payload[2], payload[3] }, false);
                    break;
                case 2: // FunctionGet: fnc, load
                    lvl = GetLevel(payload[1], payload[2]);
                    s.WriteByte(13);
                    Send(s, new byte[] { 8, payload[1], payload[2], (byte)lvl }, false);
                    break;
                case 3: // FunctionLog: fnc, on (not 0) or off
                    if (payload[2] != 0) logs.Add(payload[1]);
                    else logs.RemoveAll(delegate(int f) { return f == payload[1]; });
                    s.WriteByte(13);
                    break;
                case 16: // system and version
                    Send(s, new byte[] { 16, (byte)System, (byte)Version }, false);
                    break;
                case 17: // a transmission starts: image length
                    int length = (payload[1] << 24) | (payload[2] << 16) | (payload[3] << 8) | payload[4];
                    mIncoming = new byte[length];
                    mBlocks = new bool[(length + BLOCKSIZE - 1) / BLOCKSIZE];
                    Send(s, new byte[] { 17 }, false);
                    break;
                case 18: // block: number, data
                    int nr = (payload[1] << 8) | payload[2];
                    if (mBlocks == null || nr >= mBlocks.Length)
                    {
                        s.WriteByte(21);
                        break;
                    }
                    Array.Copy(payload, 3, mIncoming, nr * BLOCKSIZE, payload.Length - 3);
                    mBlocks[nr] = true;
                    if (Array.IndexOf(mBlocks, false) < 0)
                        Store();
                    bool spoil = false;
                    lock (this)
                    {
                        if (Spoil > 0)
                        {
                            Spoil--;
                            spoil = true;
                        }
                    }
                    Send(s, new byte[] { 18, payload[1], payload[2] }, spoil);
                    break;
                case 19: // the stored image's length
                    byte[] image = Image;
                    Send(s, new byte[] { 19, (byte)(image.Length >> 24), (byte)(image.Length >> 16), (byte)(image.Length >> 8), (byte)image.Length }, false);
                    break;
                case 20: // block of the stored image: number
                    image = Image;
                    int start = ((payload[1] << 8) | payload[2]) * BLOCKSIZE;
                    int count = Math.Max(0, Math.Min(BLOCKSIZE, image.Length - start));
                    byte[] reply = new byte[3 + count];
                    reply[0] = 20;
                    reply[1] = payload[1];
                    reply[2] = payload[2];
                    Array.Copy(image, start, reply, 3, count);
                    Send(s, reply, false);
                    break;
                default:
                    s.WriteByte(21);
                    break;
            }
        }

        private void Store()
        {
            lock (this)
            {
                mImage = mIncoming;
                if (mFile != null)
                    File.WriteAllBytes(mFile, mImage);
            }
        }

        // Frame: 2, payload length + 2, payload, low byte of the sum of all bytes before it.
        private static void Send(NetworkStream s, byte[] payload, bool spoil)
        {
            byte[] frame = new byte[payload.Length + 3];
            frame[0] = 2;
            frame[1] = (byte)(payload.Length + 2);
            Array.Copy(payload, 0, frame, 2, payload.Length);
            frame[payload.Length + 2] = (byte)(Sum(frame, payload.Length + 2) + (spoil ? 1 : 0));
            s.Write(frame, 0, frame.Length);
        }

        private static byte Sum(byte[] frame, int count)
        {
            byte sum = 0;
            for (int i = 0; i < count; i++)
                sum += frame[i];
            return sum;
        }
    }
}
