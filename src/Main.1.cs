/*
 * Starts up the main window and routes device traffic into its debug view. Form1_Load reads
 * Config, creates the helper objects, fills the device list and starts ComPortReadTimer last.
 * btConnect_Click opens the TCP connection or USB device picked in that list and resets the frame
 * parser. ComPortReadTimer_Tick drains chunks queued in asyncQ into TcpRequestContext objects,
 * while USB reads reach ProcessNextByte through OnRxEndPointData. DebugDataProcess decodes type-2
 * debug frames, keeps packet counters and adds rows through DebugLineAdd.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FM_Scrutiny;
using LibUsbDotNet.Main;
using RalvaVik.Classes;
using XF;
using XPTable.Models;
using ZENDEZA.Classes;

namespace ZENDEZA
{
    public partial class Main : Form
    {
        /// <summary>
        /// Bytes of file data in each firmware or voice block after the first.
        /// </summary>
        private const int FWare_block_size = 256;
        /// <summary>
        /// Static, so AddToLog calls from any thread or instance append whole lines to log.txt one
        /// at a time.
        /// </summary>
        private static readonly object logLock = new object();

        private Config conf;
        private FortConfig fortConf;
        private frProgress frProgress;
        private int period;

        private IConnection CurrentTCPConnection;
        private List<IConnection> ConnList = new List<IConnection>();
        private List<string> RemouteAddrList = new List<string>();
        /// <summary>
        /// ComPortReadTimer_Tick dequeues under a lock on the queue itself, so any code that adds
        /// to it must take the same lock.
        /// </summary>
        private Queue<AsyncData> asyncQ = new Queue<AsyncData>();

        /// <summary>
        /// Byte-parser state. btConnect_Click resets both fields on each new connection, so a frame
        /// cut off on the previous link is not continued.
        /// </summary>
        private int rcv_state;
        private List<byte> packet = new List<byte>();
        private int packet_id;
        private int length;
        private int length1;
        private int debug_id;

        private int paramIndex;
        private List<ConfVar> toSaveConf = new List<ConfVar>();
        private List<ConfVar> loadparam = new List<ConfVar>();
        private int countReapeatRead;
        private int countReapeatWrite;
        private bool IsLoaded;
        private bool IsEnableEGControl;

        private int FWare_pointer;
        private byte[] FWare_file;
        private string FWare_FileName;
        private bool isFirmWareLoad;
        private voiceMessages VM;
        private bool is_VM_Load;

        private int lastNum;
        private int bbToSend;

        private bool setmic, setspk, getmic, getspk;
        private int CMD_SET_MIC, CMD_SET_SPK;

        private List<Image> OrientationImages;
        private bool PhoneTextExists;
        private List<RegistrationInNet> registrationInNetList = new List<RegistrationInNet>();
        private BindingSource source = new BindingSource();

        private List<string> sigid_list = new List<string>();
        /// <summary>
        /// Shown in the debug panel. DebugDataProcess raises AllPacketsCount for every frame it
        /// handles and CRCErrorCount for frames that fail the check or are short.
        /// </summary>
        private int AllPacketsCount;
        private int CRCErrorCount;
        private int BadLengthErrorCount;
        private TelemetryPacket tp;

        /// <summary>
        /// One received chunk: the buffer, the byte count passed along with it, and the connection
        /// it came from, so the tick handler can answer on that same connection.
        /// </summary>
        private class AsyncData
        {
            public int length;
            public byte[] buffer;
            public IConnection connection;
        }

        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the stored index directly but writes through SetOrientation, so an assignment also
        /// runs that method.
        /// </summary>
        private int SelectedOrientation
        {
            get { return selectedOrientation; }
            set { SetOrientation(value); }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Config.Load does not throw and falls back to defaults, so conf is set before the
            // following lines read it.
            conf = Config.Load();
            clt = new CultureInfo(conf.Language);
            frSetting = new Setting(conf.Language);
            frProgress = new frProgress(); // after Setting, which sets the thread's UI culture
            frSetting.nudPeriod.Value = conf.RepeatInterval;
            frSetting.nudIteration.Value = conf.RepeatIteration;
            frSetting.nudPeriodTcp.Value = conf.RepeatIntervalTCP;
            frSetting.nudIterationTcp.Value = conf.RepeatIterationTCP;
            fort = new Fort(ref MyUsbDevice);
            fortConf = new FortConfig();
            SetParamGrid(0);
            VM = new voiceMessages();
            OrientationImages = GetListImageOrientation();
            SelectedOrientation = 0;
            try
            {
                // If sigid.txt is missing or unreadable, only a log line is written, and
                // sigid_list stays empty.
                sigid_list.AddRange(File.ReadAllLines(Application.StartupPath + "\\sigid.txt"));
            }
            catch (Exception ex)
            {
                AddToLog("sigid.txt " + ex.Message);
            }
            SetControlsBeforeExecProgram();
            tsbConnect.Image = ImageList.Images[9];
            TCPPort.Text = conf.TCPport.ToString();
            GetDeviceList();
            // The saved port is reselected only if the fresh list holds it; otherwise the
            // selection GetDeviceList made stays.
            if (toolStripcbDivice.Items.Contains(conf.Port)) toolStripcbDivice.SelectedItem = conf.Port;
            SetLoaded(false);
            if (conf.Language == "en") ToEn();
            SetTittle();
            // Does nothing when History already exists. DebugLineAdd appends its daily files into
            // this folder.
            Directory.CreateDirectory(Application.StartupPath + "\\History");
            // Started last, after every object that the tick path may use has been created.
            ComPortReadTimer.Start();
        }

        private void SetTittle()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Main));
            string title = resources.GetString("$this.Text", clt);
            // Example: when connected to device "X", the caption is the localized title plus " -
            // X". When disconnected, or with no device name, it is the bare title.
            Text = isConnect && !String.IsNullOrEmpty(lastDevice) ? title + " - " + lastDevice : title;
        }

        private bool IsOpen()
        {
            // In TCP mode the flag and a chosen connection are enough; in USB mode the device must
            // also report itself open.
            if (tsbStartTCP.Checked) return isConnect && CurrentTCPConnection != null;
            return isConnect && MyUsbDevice != null && MyUsbDevice.IsOpen;
        }

        /// <summary>
        /// Connects to the device chosen in the list, or disconnects when connected. A connection
        /// that closes calls this with itself as sender; only the current, open one disconnects.
        /// </summary>
        private void btConnect_Click(object sender, EventArgs e)
        {
            // A closing connection may call in from another thread, so the handler re-enters
            // itself on the UI thread before touching any controls.
            if (InvokeRequired)
            {
                Invoke(new EventHandler(btConnect_Click), sender, e);
                return;
            }
            // Example: if connection A closes while B is current, the call is ignored. If B closes
            // while open, the call falls through to PortClose below.
            if (sender is IConnection && (sender != CurrentTCPConnection || !IsOpen())) return;
            // A click while open only disconnects, and returns before any reconnect.
            if (IsOpen())
            {
                PortClose();
                return;
            }
            ComponentResourceManager resour = new ComponentResourceManager(typeof(RalvaVik.Strings));
            if (toolStripcbDivice.SelectedIndex < 0)
            {
                MessageBox.Show(resour.GetString("NotSelectDevice", clt), resour.GetString("Error", clt), MessageBoxButtons.OK);
                return;
            }
            if (tsbStartTCP.Checked)
            {
                // Requires the combo's entries to line up with ConnList by index.
                CurrentTCPConnection = ConnList[toolStripcbDivice.SelectedIndex];
                fort.TCP(ref CurrentTCPConnection);
                fort.isTCP = true;
                isConnect = true;
            }
            else
            {
                // When the USB open fails, setup stops here and the device list stays enabled for
                // another try.
                if (!USBDeviceConnect()) return;
                fort.MyUsbDevice = MyUsbDevice;
            }
            rcv_state = 0;
            packet.Clear();
            // Locks the device choice for as long as the connection is open.
            toolStripcbDivice.Enabled = false;
            tsbConnect.Image = ImageList.Images[10];
            lastDevice = toolStripcbDivice.Text;
            SetTittle();
        }

        private void GetDeviceList()
        {
            if (InvokeRequired)
            {
                Invoke(new GetDeviceListCollback(GetDeviceList));
                return;
            }
            // USB mode hands off to UpdateUSBDeviceList and skips the TCP address list below.
            if (!tsbStartTCP.Checked)
            {
                UpdateUSBDeviceList();
                return;
            }
            // After the rebuild, the old index is kept while it is still in range; otherwise the
            // first entry is selected. Example: index 3 with two addresses left selects 0.
            int selected = toolStripcbDivice.SelectedIndex;
            toolStripcbDivice.Items.Clear();
            toolStripcbDivice.Text = "";
            foreach (string addr in RemouteAddrList) toolStripcbDivice.Items.Add(addr);
            if (toolStripcbDivice.Items.Count > 0)
                toolStripcbDivice.SelectedIndex = selected >= 0 && selected < toolStripcbDivice.Items.Count ? selected : 0;
        }

        private void ComPortReadTimer_Tick(object sender, EventArgs e)
        {
            // Each tick drains every queued chunk and returns only when the queue is empty.
            while (true)
            {
                AsyncData data;
                // The lock covers only the dequeue, so handling a chunk never blocks threads that
                // add to the queue.
                lock (asyncQ)
                {
                    if (asyncQ.Count == 0) return;
                    data = asyncQ.Dequeue();
                }
                // A fresh context for each chunk, carrying the buffer, this form and the source
                // connection.
                TcpRequestContext context = new TcpRequestContext { buffer = data.buffer, owner = this, connection = data.connection };
                context.OnDataReceived(data.length, data.connection);
            }
        }

        private void OnRxEndPointData(object sender, EndpointDataEventArgs e)
        {
            // Only the first e.Count bytes of the buffer are valid, and they pass through the
            // parser in arrival order.
            for (int i = 0; i < e.Count; i++) ProcessNextByte(e.Buffer[i]);
        }

        private bool crc_chek(List<byte> packet)
        {
            // The last byte is the checksum of all the bytes before it. With fewer than two bytes
            // there is no data to check, so the frame fails.
            if (packet.Count < 2) return false;
            return fort.crc_calculate(packet.GetRange(0, packet.Count - 1)) == packet[packet.Count - 1];
        }

        /// <summary>
        /// Shows one group of parameters (0 = all) in the grid; the group also becomes the
        /// parameter list that the next read or write covers.
        /// </summary>
        private void SetParamGrid(int group)
        {
            fortConf.paramList.Clear();
            fortConf.Load(group);
            tmParam.Rows.Clear();
            foreach (ConfVar var in fortConf.paramList)
            {
                // Cells follow cmParam's column order: id, name, value, description, version. Only
                // the value column is editable there.
                tmParam.Rows.Add(new Row(new Cell(var.id.ToString()), new Cell(var.name), new Cell(var.Value),
                    new Cell(var.description), new Cell(var.stringVersion)));
            }
        }

        /// <summary>
        /// Appends a dated line to log.txt beside the program. Never throws.
        /// </summary>
        public static void AddToLog(string text)
        {
            try
            {
                lock (logLock)
                {
                    // Uses the invariant culture, so timestamps keep the same form whatever the UI
                    // language.
                    File.AppendAllText(Application.StartupPath + "\\log.txt", DateTime.Now.ToString(datePatt, CultureInfo.InvariantCulture) + " " + text + Environment.NewLine);
                }
            }
            catch
            {
            }
        }

        private void AddToLog2(List<byte> data, string caption)
        {
            StringBuilder sb = new StringBuilder(caption + ":");
            // Example: bytes 7E 02 15 with caption "rx" are logged as "rx: 7E 02 15".
            foreach (byte b in data) sb.Append(' ').Append(b.ToString("X2"));
            AddToLog(sb.ToString());
        }

        /// <summary>
        /// Type-2 debug frame: 7E 02 task Hi Lo level kind data.. CRC, with task 1-based into
        /// TaskList, level an index into DebugLevelList, kind 0 = ASCII text, 1 = GPS record
        /// (the 70 bytes ParseGPS reads). 7E 02 15 X carries signal X, named by Sig_id_to_string.
        /// </summary>
        private void DebugDataProcess(List<byte> packet)
        {
            // Invoke blocks the reading thread until the frame has been shown.
            if (InvokeRequired)
            {
                Invoke(new DebugStateProcessCollback(DebugDataProcess), packet);
                return;
            }
            AllPacketsCount++;
            // Signal frames are handled before, and without, the CRC check; they need at least
            // four bytes for packet[3].
            if (packet[2] == 0x15)
            {
                DebugLineAdd("", "", Sig_id_to_string(packet[3]), Color.Black, Color.White);
            }
            else if (!crc_chek(packet) || packet.Count < 8)
            {
                CRCErrorCount++;
                DebugLineAdd("", "CRC Error", "", Color.Black, Color.FromArgb(255, 215, 215));
            }
            else
            {
                int task = packet[2];
                // Example: with 16 TaskList items, task 3 shows item index 2, while task 0 or 17
                // shows the raw number.
                string taskName = task >= 1 && task <= TaskList.Items.Count ? TaskList.Items[task - 1].ToString() : task.ToString();
                // A level outside the list is shown as its number.
                string level = packet[5] < DebugLevelList.Items.Count ? DebugLevelList.Items[packet[5]].ToString() : packet[5].ToString();
                // Data runs from index 7 up to the byte before the CRC. Example: a 12-byte frame
                // gives 4 data bytes.
                List<byte> data = packet.GetRange(7, packet.Count - 8);
                // Any kind other than 1 is decoded as ASCII text.
                string msg = packet[6] == 1 ? ParseGPS(data) : Encoding.ASCII.GetString(data.ToArray());
                DebugLineAdd(taskName, level, msg, Color.Black, Color.White);
            }
            AllPacketsCountLabel.Text = AllPacketsCount.ToString();
            // The error labels keep their caption and show the count after it.
            CRCErrCLabel.Text = Regex.Replace(CRCErrCLabel.Text, @"\d+$", CRCErrorCount.ToString());
            BadLengthErrLabel.Text = Regex.Replace(BadLengthErrLabel.Text, @"\d+$", BadLengthErrorCount.ToString());
        }

        /// <summary>Sends the first of RecCount records; each 256 ack then sends the next.</summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            RecWritedLabel.Text = "0";
            SendBBRecord();
            // Records still owed after the first send. Example: RecCount 5 gives 4.
            bbToSend = (int)RecCount.Value - 1;
            // The label counts the records sent so far, which is one after the first send.
            RecWritedLabel.Text = "1";
        }

        private void DebugLineAdd(string task, string type, string msg, Color fore, Color back)
        {
            if (InvokeRequired)
            {
                // Invoke blocks the calling thread until the row has been added on the UI thread.
                Invoke(new Action<string, string, string, Color, Color>(DebugLineAdd), task, type, msg, fore, back);
                return;
            }
            msgrow line = new msgrow(DateTime.Now.ToString(datePatt, CultureInfo.InvariantCulture), task, type, msg, fore, back);
            Row row = new Row(new Cell(line.datetime), new Cell(line.task), new Cell(line.type), new Cell(line.msg));
            row.ForeColor = line.textColor;
            row.BackColor = line.backColor;
            DebugTableModel.Rows.Add(row);
            // Caps the table at max_row_count rows by dropping the oldest after each add.
            if (DebugTableModel.Rows.Count > max_row_count) DebugTableModel.Rows.RemoveAt(0);
            if (SaveToHistoryEnabled.Checked)
            {
                try
                {
                    // One file per local day, named yyyy-MM-dd.log, with one line per row and
                    // fields separated by semicolons.
                    File.AppendAllText(Application.StartupPath + "\\History\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log",
                        line.datetime + ";" + line.task + ";" + line.type + ";" + line.msg + Environment.NewLine);
                }
                catch (Exception ex)
                {
                    // A failed write is only logged; the row stays in the table.
                    AddToLog("DebugLineAdd " + ex.Message);
                }
            }
        }
    }
}
