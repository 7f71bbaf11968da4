using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using Cyladex;
using Belvevik.Resources;

namespace Belvevik
{
    /// <summary>
    /// Transmits the tables to the central unit or receives them from it, through Tds_Port in raw
    /// mode, over TCP to the project's address and port or over the options' serial port.
    ///
    /// Every request and answer is a frame as Tds_Port's library frames are: 2, the payload length
    /// + 2, the payload, and the low byte of the sum of all bytes before it. The first payload byte
    /// is the command, numbers are sent high byte first.
    ///   16                       asks the system and version: answer 16, system, version
    ///   17, length (4)           starts a transmission of an image of that length: answer 17
    ///   18, block (2), data      block number n holds bytes n * 128 onwards, 128 or the rest:
    ///                            answer 18, block (2); the unit stores the image after its last
    ///                            block
    ///   19                       asks the stored image's length: answer 19, length (4)
    ///   20, block (2)            asks block n of the stored image: answer 20, block (2), data
    /// The image is the project body as the project file holds it: the tables, serialized. A
    /// request without a valid answer within a second (wrong checksum, command, block or length,
    /// or the single byte 21 for a frame the unit found bad) is repeated, three times in all.
    /// </summary>
    public partial class FrmCom : Form
    {
        private FormMain FrmMain;
        private bool mTransmit;
        private Tds_Port mPort;
        private ClsTable<byte> mTable;
        private string mError;

        private const byte CMD_VERSION = 16;
        private const byte CMD_START = 17;
        private const byte CMD_BLOCK = 18;
        private const byte CMD_LENGTH = 19;
        private const byte CMD_GETBLOCK = 20;
        private const int BLOCKSIZE = 128;
        private const int TRIES = 3;
        private const int TIMEOUT = 1000; // ms

        public FrmCom(FormMain parent, bool transmit)
        {
            InitializeComponent();
            FrmMain = parent;
            mTransmit = transmit;
            if (FrmMain.Glb.mComPort)
            {
                lblAddress.Visible = false;
                lblPort.Visible = false;
                txtAddress.Text = "COM" + FrmMain.Glb.ComPort;
                txtPort.Text = FrmMain.Glb.Baudrate.ToString();
                txtAddress.ReadOnly = true;
                txtPort.ReadOnly = true;
            }
            else
            {
                lblComPort.Visible = false;
                lblBaudrate.Visible = false;
                txtAddress.Text = FrmMain.tabel.mIPaddress;
                txtPort.Text = FrmMain.tabel.mPortNr.ToString();
            }
            Step(ComForm.StartCom);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            btnStart.Enabled = false;
            lstSteps.Items.Clear();
            pgbProgress.Value = 0;
            if (!FrmMain.Glb.mComPort)
            {
                int port;
                int.TryParse(txtPort.Text, out port);
                if (txtAddress.Text != FrmMain.tabel.mIPaddress || port != FrmMain.tabel.mPortNr)
                {
                    FrmMain.tabel.mIPaddress = txtAddress.Text;
                    FrmMain.tabel.mPortNr = port;
                    FrmMain.Saved = false;
                }
            }
            string error = Communicate();
            if (error == null)
                Step(ComForm.Done);
            else
                Step(error);
            btnStart.Enabled = true;
        }

        /// <summary>
        /// Returns null when all went well, otherwise the error text.
        /// </summary>
        private string Communicate()
        {
            Step(ComForm.OpeningCOM);
            if (FrmMain.Glb.mComPort)
            {
                mPort = new Tds_Port(FrmMain.Glb.ComPort, false);
                mPort.mBaudRate = FrmMain.Glb.Baudrate;
            }
            else
                mPort = new Tds_Port(FrmMain.tabel.mIPaddress, FrmMain.tabel.mPortNr, false);
            if (!mPort.Connect())
                return FrmMain.Glb.mComPort ? ComForm.com_err_port : ComForm.com_err_connected;
            try
            {
                mPort.SetNoDelay(true);
                byte[] answer = Ask(new byte[] { CMD_VERSION }, 3, ComForm.com_err_answer);
                if (answer == null)
                    return mError;
                if (answer[1] != FrmMain.TDSSystem)
                    return ComForm.com_err_system;
                if (answer[2] != Belvevik.Version)
                    return ComForm.com_err_software;
                if (mTransmit)
                    return SendTables();
                return ReceiveTables();
            }
            catch (ApplicationException)
            {
                return ComForm.com_err_carrier;
            }
            finally
            {
                Step(ComForm.CloseCom);
                mPort.Close();
            }
        }

        private string SendTables()
        {
            Step(ComForm.CreateTables);
            mTable = new ClsTable<byte>();
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, FrmMain.tabel);
            mTable.Zend = ms.ToArray();
            mTable.ZendLen = mTable.Zend.Length;

            Step(ComForm.SendTables);
            int len = mTable.ZendLen;
            int blocks = (len + BLOCKSIZE - 1) / BLOCKSIZE;
            if (Ask(new byte[] { CMD_START, (byte)(len >> 24), (byte)(len >> 16), (byte)(len >> 8), (byte)len }, 1, ComForm.com_err_send) == null)
                return mError;
            for (int nr = 0; nr < blocks; nr++)
            {
                int count = Math.Min(BLOCKSIZE, len - nr * BLOCKSIZE);
                byte[] block = new byte[3 + count];
                block[0] = CMD_BLOCK;
                block[1] = (byte)(nr >> 8);
                block[2] = (byte)nr;
                Array.Copy(mTable.Zend, nr * BLOCKSIZE, block, 3, count);
                if (Ask(block, 3, ComForm.com_err_send) == null)
                    return mError;
                ShowProgress(nr + 1, blocks);
            }
            return null;
        }

        private string ReceiveTables()
        {
            Step(ComForm.RecTables);
            byte[] answer = Ask(new byte[] { CMD_LENGTH }, 5, ComForm.com_err_rcv);
            if (answer == null)
                return mError;
            int len = (answer[1] << 24) | (answer[2] << 16) | (answer[3] << 8) | answer[4];
            if (len == 0)
                return ComForm.com_err_central;
            int blocks = (len + BLOCKSIZE - 1) / BLOCKSIZE;
            mTable = new ClsTable<byte>();
            for (int nr = 0; nr < blocks; nr++)
            {
                int count = Math.Min(BLOCKSIZE, len - nr * BLOCKSIZE);
                answer = Ask(new byte[] { CMD_GETBLOCK, (byte)(nr >> 8), (byte)nr }, 3 + count, ComForm.com_err_rcv);
                if (answer == null)
                    return mError;
                for (int i = 3; i < answer.Length; i++)
                    mTable.Complete.Add(answer[i]);
                mTable.CompleteLen += count;
                ShowProgress(nr + 1, blocks);
            }

            Step(ComForm.CreateTables);
            ELTANEX.Tables tabel;
            try
            {
                tabel = (ELTANEX.Tables)new BinaryFormatter { Binder = new ELTANEX.welsarexLezer.VersionBinder() }.Deserialize(new MemoryStream(mTable.Complete.ToArray()));
            }
            catch (Exception)
            {
                return ComForm.com_err_rcv;
            }
            tabel.InitNonSerialized();
            FrmMain.tabel = tabel;
            FrmMain.Saved = false;
            return null;
        }

        /// <summary>
        /// Sends the request and returns the answer's payload: the same command, for a block
        /// request the same block number, and answerLen bytes. Without one after TRIES sends it
        /// returns null, with mError com_err_time when nothing came, otherwise badAnswer.
        /// </summary>
        private byte[] Ask(byte[] request, int answerLen, string badAnswer)
        {
            byte[] frame = new byte[request.Length + 3];
            frame[0] = 2;
            frame[1] = (byte)(request.Length + 2);
            Array.Copy(request, 0, frame, 2, request.Length);
            frame[frame.Length - 1] = Sum(frame, frame.Length - 1);
            for (int tries = 0; tries < TRIES; tries++)
            {
                if (tries > 0)
                    Step(ComForm.Retry);
                mPort.ClearBuffer();
                mPort.Send(frame, frame.Length);
                byte[] answer = ReadAnswer();
                if (answer == null)
                    mError = ComForm.com_err_time;
                else if (answer.Length == answerLen && answer[0] == request[0] &&
                         ((request[0] != CMD_BLOCK && request[0] != CMD_GETBLOCK) || (answer[1] == request[1] && answer[2] == request[2])))
                    return answer;
                else
                    mError = badAnswer;
            }
            return null;
        }

        /// <summary>
        /// Returns the payload of the answer frame, an empty array for a bad answer, or null when
        /// none came within TIMEOUT.
        /// </summary>
        private byte[] ReadAnswer()
        {
            byte[] frame = new byte[256];
            int count = 0;
            byte rx;
            long stime = DateTime.Now.Ticks;
            while (DateTime.Now.Ticks - stime < 10000L * TIMEOUT)
            {
                if (mPort.ReadByte(out rx) == 0)
                {
                    Thread.Sleep(0);
                    continue;
                }
                if (count == 0 && rx != 2)
                    return new byte[0];
                frame[count++] = rx;
                if (count > 2 && count > frame[1])
                {
                    if (frame[1] < 2 || Sum(frame, count - 1) != frame[count - 1])
                        return new byte[0];
                    byte[] payload = new byte[frame[1] - 2];
                    Array.Copy(frame, 2, payload, 0, payload.Length);
                    return payload;
                }
            }
            return null;
        }

        private static byte Sum(byte[] bytes, int count)
        {
            byte sum = 0;
            for (int i = 0; i < count; i++)
                sum += bytes[i];
            return sum;
        }

        private void Step(string text)
        {
            lstSteps.Items.Add(text);
            lstSteps.TopIndex = lstSteps.Items.Count - 1;
            lstSteps.Update();
        }

        private void ShowProgress(int block, int blocks)
        {
            pgbProgress.Maximum = blocks;
            pgbProgress.Value = block;
            lblProgress.Text = string.Format(ComForm.Progress, block, blocks);
            Application.DoEvents();
        }
    }
}
