/*
 * Tests the settings class ClsGlb, its licence check and the Tds_Port link. The registry tests
 * write under the program's HKLM key and put back whatever was there before. The link test starts
 * a loopback TCP listener on its own thread that plays the other end: it reads one frame, sends an
 * acknowledgement and a reply, then waits. It keeps the socket open until the test thread has seen
 * the reply through the Report event, and ManualResetEvent `reported` carries that signal between
 * the two threads.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Belvevik;
using Cyladex;
using Microsoft.Win32;
using Xunit;

namespace BELVEVIK.Tests
{
    public class CoreTests
    {
        [Fact]
        public void SettingsWrittenComeBackInANewClsGlb()
        {
            // This is recorded before anything is written, so the finally block knows whether to
            // restore the old settings or remove the whole key.
            bool existed = Registry.LocalMachine.OpenSubKey(@"Software\CYLADEX\BELVEVIK") != null;
            // saved holds the settings as they were read at the start, and it is what gets written
            // back in finally.
            ClsGlb saved = new ClsGlb();
            try
            {
                // The new values go onto a clone rather than onto saved, so saved still has the
                // start values for the restore.
                ClsGlb glb = saved.Clone();
                glb.UserName = "Test user";
                glb.UserAddr2 = "Second line";
                glb.UserString = "";
                glb.SerialNr = "S-1";
                glb.UserCode = "not a code";
                glb.Language = "English";
                glb.System = 1;
                glb.ComPort = 4;
                glb.Baudrate = 9600;
                glb.sortorder = 2;
                // The test inverts whatever value is current, so the round trip proves the flag is
                // stored whichever way it started.
                glb.mComPort = !saved.mComPort;
                glb.IpAddress = IPAddress.Parse("127.0.0.2");
                glb.IpPortNr = 4661;
                glb.WriteRegistry();

                // A fresh ClsGlb is expected to read back what was just written. System and
                // ComPort come back as bytes, hence the casts in the expected array, and the
                // address is compared as text.
                ClsGlb back = new ClsGlb();
                Assert.Equal(new object[] { "Test user", "Second line", "", "S-1", "not a code", "English", (byte)1, (byte)4, 9600, 2, !saved.mComPort, "127.0.0.2", 4661 },
                    new object[] { back.UserName, back.UserAddr2, back.UserString, back.SerialNr, back.UserCode, back.Language, back.System, back.ComPort, back.Baudrate, back.sortorder, back.mComPort, back.IpAddress.ToString(), back.IpPortNr });
            }
            finally
            {
                // If the key existed, the original settings are rewritten; otherwise the key tree
                // this test created is removed.
                if (existed)
                    saved.WriteRegistry();
                else
                    Registry.LocalMachine.DeleteSubKeyTree(@"Software\CYLADEX\BELVEVIK");
            }
        }

        [Fact]
        public void CheckRefusesACodeThatIsNotTheLicencesOwn()
        {
            ClsGlb glb = new ClsGlb();
            glb.SerialNr = "12345";
            glb.UserString = "ABCH";
            glb.UserCode = "";
            // A non-empty licence string is refused both with no code and with this code.
            Assert.False(glb.Check());
            glb.UserCode = "00-00-00-00-00-00";
            Assert.False(glb.Check());
            // Whatever code was given for one licence string, a changed string is refused too.
            glb.UserString = "ABCFGH";
            Assert.False(glb.Check());
        }

        /// <summary>
        /// This is the counterpart to the test above: with an empty licence string, an empty code
        /// passes.
        /// </summary>
        [Fact]
        public void CheckPassesAnEmptyLicenceStringWithoutCode()
        {
            ClsGlb glb = new ClsGlb();
            glb.UserString = "";
            glb.UserCode = "";
            Assert.True(glb.Check());
        }

        [Fact]
        public void AStoredLicenceStringWithAWrongCodeIsDroppedWhenTheSettingsAreRead()
        {
            // Whether the key existed decides, in finally, whether the key is deleted after the
            // values are restored.
            bool existed = Registry.LocalMachine.OpenSubKey(@"Software\CYLADEX\BELVEVIK") != null;
            RegistryKey reg = Registry.LocalMachine.CreateSubKey(@"Software\CYLADEX\BELVEVIK");
            string[] names = { "UserString", "UserCode" };
            // GetValue gives null for an absent value, and finally uses that null to delete the
            // value instead of setting it.
            object[] stored = { reg.GetValue(names[0]), reg.GetValue(names[1]) };
            try
            {
                reg.SetValue("UserString", "ACH");
                reg.SetValue("UserCode", "00-00-00-00-00-00");
                // The constructor is expected to find the stored pair invalid and leave UserString
                // empty.
                Assert.Equal("", new ClsGlb().UserString);
            }
            finally
            {
                // Puts back the two values as they were, or no key when there was none.
                for (int i = 0; i < names.Length; i++)
                {
                    if (stored[i] == null)
                        reg.DeleteValue(names[i], false);
                    else
                        reg.SetValue(names[i], stored[i]);
                }
                // The handle is closed before DeleteSubKeyTree runs on the same key.
                reg.Close();
                if (!existed)
                    Registry.LocalMachine.DeleteSubKeyTree(@"Software\CYLADEX\BELVEVIK");
            }
        }

        [Fact]
        public void TdsPortSendsAFrameGetsItsAcknowledgementAndReportsAReply()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint when
            // Tds_Port is made.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            List<byte> frame = new List<byte>();
            int[] report = null;
            // This event holds the listener's socket open until Report has fired, so the reply is
            // not lost to an early close. Each wait is capped at 5000 ms.
            ManualResetEvent reported = new ManualResetEvent(false);
            Thread unit = new Thread(() =>
            {
                Socket s = listener.AcceptSocket();
                byte[] b = new byte[1];
                // The frame: STX, length, five payload bytes, checksum.
                while (frame.Count < 8 && s.Receive(b) == 1)
                    frame.Add(b[0]);
                // The listener sends a single byte 13 as the acknowledgement, after eight bytes
                // have arrived or the socket stops giving bytes.
                s.Send(new byte[] { 13 });
                // A type-8 reply: STX, length 6, type 8, function 3, load 7, state 200, checksum.
                s.Send(new byte[] { 2, 6, 8, 3, 7, 200, (byte)(2 + 6 + 8 + 3 + 7 + 200) });
                reported.WaitOne(5000);
                s.Close();
            });
            unit.Start();
            Tds_Port port = new Tds_Port("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, true);
            port.Report += (fnc, ld, state) => { report = new int[] { fnc, ld, state }; reported.Set(); };
            try
            {
                Assert.True(port.Connect());
                // FunctionSet is expected to return 0 once the acknowledgement has come back.
                Assert.Equal(0, port.FunctionSet(2, 49, 5, 255));
                // Checksum 65 = (2 + 7 + 1 + 2 + 5 + 255 + 49) % 256.
                Assert.Equal(new byte[] { 2, 7, 1, 2, 5, 255, 49, 65 }, frame.ToArray());
                Assert.True(reported.WaitOne(5000));
                Assert.Equal(new int[] { 3, 7, 200 }, report);
            }
            finally
            {
                // Setting the event again releases the listener thread if an assertion failed
                // before Report fired. The port and listener are closed after that.
                reported.Set();
                port.Close();
                listener.Stop();
            }
        }
    }
}
