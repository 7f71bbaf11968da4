/*
 * Runs the transmission window FrmCom and the live test of FormList against a CentralUnit on the
 * loopback, and checks both the step the form ends on and what the unit holds. Each test creates
 * its unit with port 0, so the listener picks a free port, which Start writes back into Port
 * before MainWindowFor copies it into the tables. Each test stops its unit in finally. Tables are
 * compared as BinaryFormatter images, the same bytes the unit stores. The last two tests use a
 * plain listener to reach Tds_Port and the internal TdsSocket directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Belvevik;
using Cyladex;
using ELTANEX;
using Stubs;
using Xunit;
using static BELVEVIK.Tests.Reach;

namespace BELVEVIK.Tests
{
    public class ComTests
    {
        private static readonly ResourceManager Texts = new ResourceManager("BELVEVIK.NET.Resources.ComForm", typeof(FormMain).Assembly);

        // A main window holding a new MICROS installation of version 2.80, with relay 11 named,
        // whose project points at the stand-in.
        private static FormMain MainWindowFor(CentralUnit unit)
        {
            FormMain form = NewMicros();
            form.tabel.ointerfaces[1].GetOutput(2).SetName("Hall lamp");
            form.Glb.mComPort = false;
            form.tabel.mIPaddress = "127.0.0.1";
            form.tabel.mPortNr = unit.Port;
            return form;
        }

        private static string[] Start(FormMain form, bool transmit)
        {
            using (FrmCom com = new FrmCom(form, transmit))
            {
                com.Show();
                ((Button)com.Controls.Find("btnStart", true)[0]).PerformClick();
                return ((ListBox)com.Controls.Find("lstSteps", true)[0]).Items.Cast<string>().ToArray();
            }
        }

        /// <summary>
        /// These bytes are what a transmission leaves in the unit's Image, so equal arrays mean the
        /// tables arrived whole.
        /// </summary>
        private static byte[] Image(Tables tabel)
        {
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, tabel);
            return ms.ToArray();
        }

        [Fact]
        public void TablesTransmittedToTheCentralUnitAreReceivedBackTheSame()
        {
            CentralUnit unit = new CentralUnit(0, TelBase.MICROS, 80, null);
            unit.Start();
            try
            {
                using (FormMain form = MainWindowFor(unit))
                {
                    // Transmitting first gives the unit an image to send back in the receive
                    // below.
                    Assert.Equal(Texts.GetString("Done"), Start(form, true).Last());
                    byte[] sent = Image(form.tabel);
                    Assert.Equal(sent, unit.Image);

                    // A blank MICROS table replaces the project, so Hall lamp after receiving can
                    // only come from the unit; the address and port are set again because they are
                    // fields of the tables.
                    form.tabel = new Tables(TelBase.MICROS);
                    form.tabel.mIPaddress = "127.0.0.1";
                    form.tabel.mPortNr = unit.Port;
                    Assert.Equal(Texts.GetString("Done"), Start(form, false).Last());
                    Assert.Equal(sent, Image(form.tabel));
                    Assert.Equal("Hall lamp", form.tabel.GetName(1, 11));
                    Assert.False(form.Saved);
                }
            }
            finally
            {
                unit.Stop();
            }
        }

        [Fact]
        public void TablesNamingATypeOfAnotherAssemblyAreNotReceived()
        {
            string file = Path.GetTempFileName();
            Tables foreign = new Tables(TelBase.MICROS);
            foreign.servussen = new System.Collections.Generic.SortedList<int, Servus>(new ForeignComparer());
            File.WriteAllBytes(file, Image(foreign));
            // The unit reads this file at construction and serves it on receive: an image whose
            // servussen list uses ForeignComparer.
            CentralUnit unit = new CentralUnit(0, TelBase.MICROS, 80, file);
            unit.Start();
            try
            {
                using (FormMain form = MainWindowFor(unit))
                {
                    Assert.Equal(Texts.GetString("com_err_rcv"), Start(form, false).Last());
                    // The refused image did not replace the form's tables.
                    Assert.IsNotType<ForeignComparer>(form.tabel.servussen.Comparer);
                }
            }
            finally
            {
                unit.Stop();
                File.Delete(file);
            }
        }

        [Fact]
        public void ACentralUnitOfAnotherSystemIsRefused()
        {
            // Reporting WXGA to a MICROS project ends the run with the system error, and the still
            // empty Image shows that no transmission was stored.
            CentralUnit unit = new CentralUnit(0, TelBase.WXGA, 80, null);
            unit.Start();
            try
            {
                using (FormMain form = MainWindowFor(unit))
                    Assert.Equal(Texts.GetString("com_err_system"), Start(form, true).Last());
                Assert.Empty(unit.Image);
            }
            finally
            {
                unit.Stop();
            }
        }

        [Fact]
        public void ABlockWithABadAnswerIsSentAgain()
        {
            CentralUnit unit = new CentralUnit(0, TelBase.MICROS, 80, null);
            unit.Start();
            // Set before any frame arrives, this makes the unit add one to the checksum of its
            // answer to the next block, once. The form must then log Retry, send that block again
            // and still finish with an equal image.
            unit.Spoil = 1;
            try
            {
                using (FormMain form = MainWindowFor(unit))
                {
                    string[] steps = Start(form, true);
                    Assert.Contains(Texts.GetString("Retry"), steps);
                    Assert.Equal(Texts.GetString("Done"), steps.Last());
                    Assert.Equal(Image(form.tabel), unit.Image);
                }
            }
            finally
            {
                unit.Stop();
            }
        }

        /// <summary>
        /// Pumps the message loop until done holds or five seconds pass, without failing on
        /// timeout, so each caller asserts its condition again afterwards.
        /// </summary>
        private static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
                Application.DoEvents();
        }

        [Fact]
        public void TheOutputsListSetsARelayInTheCentralUnitAndShowsTheLevelItReports()
        {
            ResourceManager listTexts = new ResourceManager("BELVEVIK.NET.Resources.ListForm", typeof(FormMain).Assembly);
            CentralUnit unit = new CentralUnit(0, TelBase.MICROS, 80, null);
            unit.Start();
            try
            {
                using (FormMain form = MainWindowFor(unit))
                {
                    // Glb gets the loopback address and the unit's port as well as the tables.
                    form.Glb.IpAddress = IPAddress.Loopback;
                    form.Glb.IpPortNr = unit.Port;
                    FormList list = new FormList(form, 204);
                    list.Show();
                    Control test = list.Controls.Find("grbTestOnline", true)[0];
                    Label level = (Label)list.Controls.Find("lblLevelVal", true)[0];
                    ((ComboBox)list.Controls.Find("cmbList", true)[0]).SelectedIndex = 1; // relays
                    DataGridView grid = (DataGridView)list.Controls.Find("dtgList", true)[0];
                    // The relay row is found by its name, not by its index.
                    DataGridViewRow hall = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["name"].Value.ToString() == "Hall lamp");
                    grid.ClearSelection();
                    hall.Selected = true;
                    WaitFor(() => test.Visible);
                    // Until something is set, the unit answers a get with level 0, which the list
                    // shows as OFF.
                    Assert.Equal(listTexts.GetString("OFF"), level.Text);

                    ((Button)list.Controls.Find("btnLevel", true)[0]).PerformClick(); // the first level, ON
                    WaitFor(() => level.Text == listTexts.GetString("ON"));
                    Assert.Equal(listTexts.GetString("ON"), level.Text);
                    // The unit keeps levels under fnc * 256 + ld, here 1 * 256 + 11 = 267, and the
                    // set frame stored 255 there.
                    Assert.Equal(255, unit.GetLevel(1, 11));
                    list.Close();
                }
            }
            finally
            {
                unit.Stop();
            }
        }

        // The TCP port reaches the central unit by an IPv6 address or by a host name, and a
        // Connect after Close opens it again.
        [Theory]
        [InlineData("::1")]
        [InlineData("localhost")]
        public void TheTcpPortConnectsByAnIPv6AddressOrAHostNameAndAgainAfterClose(string name)
        {
            // For ::1 the listener is on the IPv6 loopback and for localhost on the IPv4 one, so
            // the port must reach each by the name given.
            TcpListener listener = new TcpListener(name == "::1" ? IPAddress.IPv6Loopback : IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                // The receive of the closed socket ends while the next one connects, so ports are
                // made and reconnected again and again to meet that moment.
                for (int i = 0; i < 50; i++)
                {
                    // The listener never accepts; connections complete in its backlog, which is
                    // enough for Connect.
                    Tds_Port port = new Tds_Port(name, ((IPEndPoint)listener.LocalEndpoint).Port, false);
                    try
                    {
                        Assert.True(port.Connect());
                        port.Close();
                        // Connecting the same object again after Close is the case under test.
                        Assert.True(port.Connect());
                    }
                    finally
                    {
                        port.Close();
                    }
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        // Bytes that come before anyone handles them are kept, and so are the bytes after them.
        [Fact]
        public void TheTcpSocketKeepsReceivingAfterAByteThatCameBeforeItsHandler()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // TdsSocket is internal, so it is built by reflection from a host and port;
            // AcceptSocket below returns only because the constructor has connected.
            object socket = Activator.CreateInstance(typeof(Tds_Port).Assembly.GetType("Cyladex.TdsSocket"), BindingFlags.Instance | BindingFlags.NonPublic,
                null, new object[] { "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port }, null);
            Socket unit = listener.AcceptSocket();
            try
            {
                // Two bytes arrive before any handler is attached, and the receive buffer must end
                // with both.
                unit.Send(new byte[] { 1, 2 });
                WaitFor(() => (int)Call(socket, "GetReceiveBufferLength") == 2);
                Assert.Equal(2, (int)Call(socket, "GetReceiveBufferLength"));
            }
            finally
            {
                Call(socket, "CloseSocket");
                unit.Close();
                listener.Stop();
            }
        }
    }
}
