/*
 * Drives the main form's device work: applying parameters from an XML file, editing the GSM and
 * phone settings controls, opening and closing a USB device through LibUsbDotNet or accepting TCP
 * connections, parsing incoming bytes into packets, and uploading firmware in blocks. A connection
 * is either USB (MyUsbDevice with USBreader and USBwriter) or TCP (CurrentTCPConnection), and
 * PortClose tears down whichever one tsbStartTCP.Checked selects. isConnect, rcv_state with
 * packet, and FWare_pointer with FWare_file are state shared across calls and threads. Firmware
 * upload runs in a fixed order: a format command, then send_first_fware_block, then repeated
 * send_next_fware_block calls, each followed by a restart of timerSendFile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Net;
using XF;
using FM_Scrutiny;
using XPTable.Models;
using XPTable.Editors;
using NAudio.CoreAudioApi;
using Microsoft.Win32;
using LibUsbDotNet;
using LibUsbDotNet.Main;

namespace ZENDEZA
{
    public partial class Main : Form
    {
        /// <summary>
        /// Applies a saved parameter file to fortConf and the controls. Each "param" element's Id
        /// selects a ConfVar, its Value attribute replaces the value, and SetControls shows it. Any
        /// exception is caught once for the whole load and reported.
        /// </summary>
        private void LoadFile(string filename)
        {
            ComponentResourceManager resour = new ComponentResourceManager(typeof(RalvaVik.Strings));
            try
            {
                XmlDocument xdoc = new XmlDocument();

                // A missing or malformed file throws here and goes straight to the catch, so no
                // parameter is changed.
                xdoc.Load(filename);
                if (fortConf == null) AddToLog("fortConf==null");
                XmlNodeList paramNodes = xdoc.GetElementsByTagName("param");

                List<ZENDEZA.Classes.ConfVar> badList=new List<ZENDEZA.Classes.ConfVar>();

                // Parameters are applied one at a time. An Id that is not a number or lies outside
                // 0..65535, or a missing attribute, throws and stops the loop. Parameters applied
                // before that point keep their new values.
                foreach (XmlNode node in paramNodes)
                {

                    UInt16 id = Convert.ToUInt16(node.Attributes["Id"].Value);

                    ZENDEZA.Classes.ConfVar dev=fortConf.Find(id);

                    dev.Value = node.Attributes["Value"].Value;

                    SetControls(dev);
                    // badList gathers entries whose value is empty and whose type is "b" or "w".
                    if(dev.Value==""&&(dev.type=="b"||dev.type=="w"||dev.type=="b")) badList.Add(dev);
                }

                AddToLog("LoadFile OK " + filename);
            }
            catch (Exception ex)
            {


                // The user sees only ex.Message, while the log gets the full exception text and
                // the file name.
                MessageBox.Show(resour.GetString("ErrorNotOpenFile", clt)+": "+ex.Message);
                AddToLog("LoadFile "+ resour.GetString("ErrorNotOpenFile", clt) + ": " + ex.ToString()+"; filename:"+filename);
            }

        }

        private void toolStripButton5_Click_1(object sender, EventArgs e)
        {
            SaveCurrentTab();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            
            // Loads default.frt from the application's base directory through the same LoadFile
            // path, so it has the same error handling.
            LoadFile(AppDomain.CurrentDomain.BaseDirectory + "default.frt");
        }

        private void cbVisiblePassword_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the terminal password is shown as plain text; when unchecked, it is
            // masked again.
            if (cbVisiblePassword.Checked)
            {
                tbTerminalPass.UseSystemPasswordChar = false;
            }
            else
            {
                tbTerminalPass.UseSystemPasswordChar = true;
            }
        }

        private void webBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Indexes 0 to 3 fill a preset APN, login and password and lock the three fields so the
        /// preset can't be edited. Index 4 clears them and unlocks them for manual entry. Any other
        /// index, such as -1 when nothing is selected, leaves the fields as they are.
        /// </summary>
        private void icbOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch(icbOperator.SelectedIndex)
            {
                case 0:
                    tbAPN.Text="internet.beeline.ru";
                    tbAPNLogin.Text = "beeline";
                    tbAPNPassword.Text = "beeline";
                    BlockApn();
                    break;
                case 1:
                    tbAPN.Text = "internet";
                    tbAPNLogin.Text = "";
                    tbAPNPassword.Text = "";
                    BlockApn();
                    break;
                case 2:
                    tbAPN.Text = "internet.mts.ru";
                    tbAPNLogin.Text = "mts";
                    tbAPNPassword.Text = "mts";
                    BlockApn();
                    break;
                case 3:
                    tbAPN.Text = "internet.usi.ru";
                    tbAPNLogin.Text = "";
                    tbAPNPassword.Text = "";
                    BlockApn();
                    break;
                case 4:
                    tbAPN.Text = "";
                    tbAPNLogin.Text = "";
                    tbAPNPassword.Text = "";
                    UnBlockApn();
                    break;
            }
        }

        /// <summary>
        /// Left-pads a value with zeros to five characters, so "42" becomes "00042". A string of
        /// five or more characters is returned unchanged. The first assignment of "00000" is
        /// replaced at once by value.
        /// </summary>
        String StringTwoByteValue(string value)
        {
            string result = "00000"; 
            result=value;
            for (int i = value.Length; i < "00000".Length; i++)
            {
                result = "0" + result;
            }
            return result;
        }

        /// <summary>
        /// Packs four values into an eight-character string of two bytes each, low byte first. x, y
        /// and z are scaled by 10 and stime is used as given. Example: x = 1.5 gives 15, which is
        /// chars 15 and 0; stime = 300 gives 300 % 256 = 44 and 300 / 256 = 1. Convert.ToUInt16
        /// rounds, and it throws OverflowException when the result falls outside 0..65535.
        /// </summary>
        String StringDtp(decimal x, decimal y, decimal z,decimal stime)
        {
            string result = "";
            List<byte> buf = new List<byte>();
            ushort xu = Convert.ToUInt16(x * 10);
            ushort yu = Convert.ToUInt16(y * 10);
            ushort zu = Convert.ToUInt16(z * 10);
            ushort stimeu = Convert.ToUInt16(stime);
            buf.Add((byte)(xu % 256));
            buf.Add((byte)(xu / 256));
            buf.Add((byte)(yu % 256));
            buf.Add((byte)(yu / 256));
            buf.Add((byte)(zu % 256));
            buf.Add((byte)(zu / 256));
            buf.Add((byte)(stimeu % 256));
            buf.Add((byte)(stimeu / 256));
            foreach (byte b in buf)
            {
                // Each byte becomes the char with the same code (0..255), so the string carries
                // the raw bytes one per character.
                result +=Convert.ToChar(b);
            }
            return result;
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            // The black list holds at most 20 entries; at 20 the button does nothing.
            if (lbBlackList.Items.Count == 20) return;

            frAddBlackList fra = new frAddBlackList();
            
            if(fra.ShowDialog()==DialogResult.OK)
            {
                // An entry is the MCC immediately followed by the MNC, with no separator between
                // them.
                string s=fra.mcc+fra.mnc;
                lbBlackList.Items.Add(s);
            }
        }

        /// <summary>
        /// Joins every list entry with no separator and ends the result with '\r', so an empty list
        /// gives "\r". The foreach casts each item to string and throws InvalidCastException for
        /// any non-string item.
        /// </summary>
        private String ItemsToString(ListBox listbox)
        {
            string res = "";

            foreach (string s in listbox.Items)
            {
                res += s;
            }
            return (res + '\r');
        }

        private void btAddWhiteList_Click(object sender, EventArgs e)
        {
            // The white list has the same cap of 20 entries as the black list.
            if (lbWhiteList.Items.Count == 20) return;

            frAddBlackList fra = new frAddBlackList();

            if (fra.ShowDialog() == DialogResult.OK)
            {
                string s = fra.mcc + fra.mnc;
                lbWhiteList.Items.Add(s);
            }
        }

        private void btDel_Click(object sender, EventArgs e)
        {
           // SelectedIndex is -1 when nothing is selected, and in that case nothing is removed.
           int sel=lbBlackList.SelectedIndex;
           if(sel>-1) lbBlackList.Items.RemoveAt(sel);
        }

        private void btDelWhiteList_Click(object sender, EventArgs e)
        {
            int sel = lbWhiteList.SelectedIndex;
            if (sel > -1) lbWhiteList.Items.RemoveAt(sel);
        }

        private void button3_Click_1(object sender, EventArgs e)
        {

        }

        private void button2_Click_1(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Locks the APN fields while an operator preset is selected; UnBlockApn reverses this for
        /// manual entry.
        /// </summary>
        void BlockApn()
        {
            tbAPN.Enabled = false;
            tbAPNLogin.Enabled = false;
            tbAPNPassword.Enabled = false;
        }

        void UnBlockApn()
        {
            tbAPN.Enabled = true;
            tbAPNLogin.Enabled = true;
            tbAPNPassword.Enabled = true;
        }

     

        /// <summary>
        /// Relabels both checkboxes as the localized "Subscriber" word plus " 1  " and the number.
        /// It also copies the number into cbcPhone1 and hides that box while the number is empty.
        /// The handlers for subscribers 2 to 5 follow the same pattern with their own index.
        /// </summary>
        private void tbPhone1_TextChanged(object sender, EventArgs e)
        {
            ComponentResourceManager resour = new ComponentResourceManager(typeof(RalvaVik.Strings));
            string idx = resour.GetString("Subscriber", clt) + " 1  ";
            this.cbPowerPhone1.Text = idx + this.tbPhone1.Text;
            this.cbBatPhone1.Text = idx + this.tbPhone1.Text;

            if (!String.IsNullOrEmpty(tbPhone1.Text))
            {
                cbcPhone1.Text = this.tbPhone1.Text;
                this.cbcPhone1.Visible = true;
            }
            else this.cbcPhone1.Visible = false;
            
            
        }

        /// <summary>
        /// Same relabelling and visibility rule as for subscriber 1, applied to the subscriber 2
        /// controls.
        /// </summary>
        private void tbPhone2_TextChanged(object sender, EventArgs e)
        {
            ComponentResourceManager resour = new ComponentResourceManager(typeof(RalvaVik.Strings));
            string idx = resour.GetString("Subscriber", clt) + " 2  ";
            this.cbPowerPhone2.Text = idx + this.tbPhone2.Text;
            this.cbBatPhone2.Text = idx + this.tbPhone2.Text;
             if (!String.IsNullOrEmpty(tbPhone2.Text))
            {
                cbcPhone2.Text = this.tbPhone2.Text;
                this.cbcPhone2.Visible = true;
            }
            else this.cbcPhone2.Visible = false;
        }

        /// <summary>
        /// Same pattern applied to the subscriber 3 controls.
        /// </summary>
        private void tbPhone3_TextChanged(object sender, EventArgs e)
        {
            ComponentResourceManager resour = new ComponentResourceManager(typeof(RalvaVik.Strings));
            string idx = resour.GetString("Subscriber", clt) + " 3  ";
            this.cbPowerPhone3.Text = idx + this.tbPhone3.Text;
            this.cbBatPhone3.Text = idx + this.tbPhone3.Text;
            if (!String.IsNullOrEmpty(tbPhone3.Text))
            {
                cbcPhone3.Text = this.tbPhone3.Text;
                this.cbcPhone3.Visible = true;
            }
            else this.cbcPhone3.Visible = false;
        }

        /// <summary>
        /// Same pattern applied to the subscriber 4 controls.
        /// </summary>
        private void tbPhone4_TextChanged(object sender, EventArgs e)
        {
            ComponentResourceManager resour = new ComponentResourceManager(typeof(RalvaVik.Strings));
            string idx = resour.GetString("Subscriber", clt) + " 4  ";
            this.cbPowerPhone4.Text = idx + this.tbPhone4.Text;
            this.cbBatPhone4.Text = idx + this.tbPhone4.Text;
            if (!String.IsNullOrEmpty(tbPhone4.Text))
            {
                cbcPhone4.Text = this.tbPhone4.Text;
                this.cbcPhone4.Visible = true;
            }
            else this.cbcPhone4.Visible = false;
        }

        /// <summary>
        /// Same pattern applied to the subscriber 5 controls.
        /// </summary>
        private void tbPhone5_TextChanged(object sender, EventArgs e)
        {
            ComponentResourceManager resour = new ComponentResourceManager(typeof(RalvaVik.Strings));
            string idx = resour.GetString("Subscriber", clt) + " 5  ";
            this.cbPowerPhone5.Text = idx + this.tbPhone5.Text;
            this.cbBatPhone5.Text = idx + this.tbPhone5.Text;
            if (!String.IsNullOrEmpty(tbPhone5.Text))
            {
                cbcPhone5.Text = this.tbPhone5.Text;
                this.cbcPhone5.Visible = true;
            }
            else this.cbcPhone5.Visible = false;
        }

        /// <summary>
        /// Finds a device in either finder's list whose serial string contains the text in the
        /// device combo, then opens it and wires up the endpoints. Returns true only when every
        /// step succeeds.
        /// </summary>
        bool USBDeviceConnect()
        {
            string serial = toolStripcbDivice.Text;
            allDevices111 = UsbDevice.AllDevices;

            // Get a list of all of my supported device types.  (custom FX FW)
            allDevices111 = allDevices111.FindAll(MyUsbFinder111);
            // MyUsbDevice is cleared first, so a device from an earlier connection can't be reused
            // when no device matches this time.
            MyUsbDevice = null;
            foreach (UsbRegistry usbRegistry in allDevices111)
            {
                if (usbRegistry.Device != null && usbRegistry.Device.Info.SerialString.Contains(serial))
                {
                    MyUsbDevice = usbRegistry.Device;
                    break;
                }
            }

            allDevices112 = UsbDevice.AllDevices;

            // Get a list of all of my supported device types.  (custom FX FW)
            allDevices112 = allDevices112.FindAll(MyUsbFinder112);
            // A match in the second list replaces any match from the first, so when both lists
            // contain the serial, the later one wins.
            foreach (UsbRegistry usbRegistry in allDevices112)
            {
                if (usbRegistry.Device != null && usbRegistry.Device.Info.SerialString.Contains(serial))
                {
                    MyUsbDevice = usbRegistry.Device;
                    break;
                }
            }

            ComponentResourceManager resour = new ComponentResourceManager(typeof(RalvaVik.Strings));

            // If neither list matched, the user sees an error and isConnect stays unchanged.
            if (MyUsbDevice == null)
            {

                MessageBox.Show(resour.GetString("DeviceNotConnect", clt), resour.GetString("Error", clt),
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                try
                {
                    // The device must be open before the configuration can be set, the interface
                    // claimed, or the endpoints opened.
                    MyUsbDevice.Open();

                    IUsbDevice wholeUsbDevice = MyUsbDevice as IUsbDevice;
                    if (!ReferenceEquals(wholeUsbDevice, null))
                    {
                        // This is a "whole" USB device. Before it can be used, 
                        // the desired configuration and interface must be selected.

                        // Select config #1
                        wholeUsbDevice.SetConfiguration(1);

                        // Claim interface #0.
                        wholeUsbDevice.ClaimInterface(0);
                    }

                    // Data is read on endpoint 1 and written on endpoint 3. The DataReceived
                    // handler is attached before receiving is enabled, so no incoming event is
                    // raised without a handler.
                    USBreader = MyUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
                    USBwriter = MyUsbDevice.OpenEndpointWriter(WriteEndpointID.Ep03);
                    USBreader.DataReceived += new EventHandler<EndpointDataEventArgs>(OnRxEndPointData);
                    USBreader.DataReceivedEnabled = true;

                    // UsbErrorEvent is static, and a handler is added on every successful connect.
                    UsbDevice.UsbErrorEvent += new EventHandler<LibUsbDotNet.UsbError>(OnUsbError);



                    // The writer is handed to fort, so commands sent through fort.SendCommand go
                    // to this device.
                    fort.USBwriter = USBwriter;
                }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(resour.GetString("ConnectDeviceError", clt) + ":" + ex.Message.ToString(), resour.GetString("Error", clt),
                                  MessageBoxButtons.OK, MessageBoxIcon.Error);

                        AddToLog("USBDeviceConnect" + ex.ToString());
                        return false;
                    }
                
                // isConnect is set only after every step has succeeded; USBDeviceClose checks this
                // flag before tearing anything down.
                isConnect = true;
                return true;
            }
            
        }

        /// <summary>
        /// Undoes USBDeviceConnect in reverse order: reader, writer, endpoints, interface, then the
        /// device itself. It always finishes by dropping the reference and calling UsbDevice.Exit.
        /// </summary>
        void USBDeviceClose()
        {
                try
                {
                    // If a device is open, close it.
                    if (MyUsbDevice != null)
                    {
                        // Full teardown happens only for a device that is both open and marked
                        // connected; otherwise only the reference is dropped and Exit is called.
                        if (MyUsbDevice.IsOpen && isConnect)
                        {
                           
                            // The flag is cleared first, so a USB error raised during teardown
                            // does not reach PortClose again through OnUsbError.
                            isConnect = false;
                            if (USBreader != null)
                            {

                                
                                // Delivery is disabled and the handler removed before Abort and
                                // Dispose, so no receive callback runs on a reader that is being
                                // disposed.
                                USBreader.DataReceivedEnabled = false;
                                USBreader.DataReceived -= OnRxEndPointData;
                                USBreader.Abort();
                                USBreader.Dispose();
                                USBreader = null;
                            }

                            if (USBwriter != null)
                            {
                                USBwriter.Abort();
                                USBwriter.Dispose();
                                USBwriter = null;
                            }

                            //Cleanup after primary communication
                            MyUsbDevice.ActiveEndpoints.Clear();


                            IUsbDevice wholeUsbDevice = MyUsbDevice as IUsbDevice;
                            if (!ReferenceEquals(wholeUsbDevice, null))
                            {
                                // Release interface #0.
                                wholeUsbDevice.ReleaseInterface(0);
                            }

                            // Free usb resources
                            MyUsbDevice.Close();

                        }

                        // Free usb resources
                        // This is necessary for libusb-1, and null command for libusb-0
                        MyUsbDevice = null;
                        UsbDevice.Exit();
                    }
                }
                finally
                {



                }

        }

        /// <summary>
        /// Every USB error is logged. Both branches then do the same thing: close the port only
        /// while isConnect is set.
        /// </summary>
        private void OnUsbError(object sender, LibUsbDotNet.UsbError e)
        {

            AddToLog(e.ToString());
            if (e.Win32ErrorNumber == 31)
            {
                if (isConnect) PortClose();
            }
            else { if (isConnect) PortClose(); }
        }

        /// <summary>
        /// Closes whichever transport is active. In TCP mode the connection is closed
        /// asynchronously and cleared; otherwise the USB device is closed. The UI is then reset and
        /// SetLoaded(false) is called. Exceptions are only logged.
        /// </summary>
        protected void PortClose()
        {
            try
            {
                if (tsbStartTCP.Checked)
                {
                    // The reference and flag are cleared right after CloseAsync is started,
                    // without waiting for the close to finish.
                    CurrentTCPConnection.CloseAsync();
                    CurrentTCPConnection = null;
                    isConnect = false;
                }
                else { USBDeviceClose(); }

                GUIToClose();
                SetLoaded(false);
            }
            catch (Exception ex)
            {
                AddToLog("PortClose " + ex.Message);
            }
        }

        

        /// <summary>
        /// May be reached from USB or TCP callback threads. On those threads it calls itself again
        /// through Invoke, which runs it on the UI thread and blocks the caller until it finishes.
        /// </summary>
        void GUIToClose()
        {


            if (this.InvokeRequired)
            {
                GUIToClose_delegate downloadBeep = new GUIToClose_delegate(GUIToClose);
                this.Invoke(downloadBeep, new object[] { });
            }
            else
            {
                // Re-enables device selection, restores the connect button's image and tooltip,
                // then refreshes the device list and the window title.
                toolStripcbDivice.Enabled = true;
               tsbConnect.Image = ImageList.Images[9];
                ComponentResourceManager resour = new ComponentResourceManager(typeof(RalvaVik.Strings));
                tsbConnect.ToolTipText = resour.GetString("ToConnect", clt);
                GetDeviceList();
                SetTittle();
            }
        }


        /// <summary>
        /// Refills the device combo from both finders' lists, showing each device's serial string
        /// after its first '!'. Any exception is logged, and the combo keeps whatever entries were
        /// added before it.
        /// </summary>
        void UpdateUSBDeviceList()
        {
            toolStripcbDivice.Items.Clear();
            toolStripcbDivice.Text = "";
            try
            {          
                allDevices111 = UsbDevice.AllDevices;



                // Get a list of all of my supported device types.  (custom FX FW)
                allDevices111 = allDevices111.FindAll(MyUsbFinder111);
                string tempstr;
                string[] devstr;
                foreach (UsbRegistry usbRegistry in allDevices111)
                {
                    tempstr=""; 
                    if (usbRegistry.Device == null)
                    {
                        continue;
                    }
                    else
                    {
                        // "X!ABC!Y" splits into three parts and shows "ABC". A serial without '!'
                        // adds an empty entry rather than being skipped.
                        devstr = usbRegistry.Device.Info.SerialString.Split('!');
                        if (devstr.Length < 2) tempstr = ""; else tempstr = devstr[1];


                        toolStripcbDivice.Items.Add(tempstr);
                    }
                }

                 allDevices112 = UsbDevice.AllDevices;



                // Get a list of all of my supported device types.  (custom FX FW)
                 allDevices112 = allDevices112.FindAll(MyUsbFinder112);
                foreach (UsbRegistry usbRegistry in allDevices112)
                {
                    tempstr = "";
                    if (usbRegistry.Device == null) continue;
                    devstr = usbRegistry.Device.Info.SerialString.Split('!');
                    if (devstr.Length < 2) tempstr = ""; else tempstr = devstr[1];
                    toolStripcbDivice.Items.Add(tempstr);
                }

                // Selecting the first entry sets the combo text, which USBDeviceConnect matches
                // against device serials with Contains.
                if (toolStripcbDivice.Items.Count > 0) toolStripcbDivice.SelectedIndex =0;
            }
            catch (Exception ex)
            {
                AddToLog("UpdateUSBDeviceList" + ex.ToString());
            }
        }


        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            GetDeviceList();
        }

        /// <summary>
        /// Requires a selected device and an open connection. It then sends the reset command and
        /// starts ClosePortTimer, without the confirmation that UserDialogForReset asks for.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            ComponentResourceManager resour = new ComponentResourceManager(typeof(RalvaVik.Strings));
            if (toolStripcbDivice.Text == "")
            {
                MessageBox.Show(resour.GetString("NotSelectDevice", clt), resour.GetString("Error", clt),
                    MessageBoxButtons.OK);
            }
            else
            {
                if (!IsOpen()) return;
                fort.Reset();
                ClosePortTimer.Start();
            }
        }

        /// <summary>
        /// Sends the same reset and starts the same timer as the toolbar button, but only after the
        /// user answers Yes.
        /// </summary>
        private void UserDialogForReset()
        {
            ComponentResourceManager resour = new ComponentResourceManager(typeof(RalvaVik.Strings));
            DialogResult result1 = MessageBox.Show(resour.GetString("ApplyParam", clt), resour.GetString("Warning", clt),
                MessageBoxButtons.YesNo);
            if (result1 == DialogResult.Yes)
            {
                fort.Reset();
                ClosePortTimer.Start();
            }
        }

        /// <summary>
        /// Closes any open USB or TCP connection before the form closes.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            if (IsOpen())
            {
                PortClose();
            }
        }

        private void groupBox71_Enter(object sender, EventArgs e)
        {

        }

        private void StatusPoll_timer_Tick(object sender, EventArgs e)
        {
            // Polls only while a connection is open, so ticks after a disconnect send nothing.
            if (IsOpen()) RequestState();
        }

        /// <summary>
        /// Builds a two-byte command: the high byte with bit 6 set, then the low byte. For 267: 267
        /// / 256 = 1, 1 | 0x40 = 0x41, and 267 % 256 = 11, so the bytes are 0x41, 0x0B.
        /// </summary>
        public void RequestState()
        {
            List<byte> buf = new List<byte>();

            int command = 267;
            byte nmsb = (byte)(command / 256);
            nmsb |= (byte)(1 << 6);
            buf.Add(nmsb);
            buf.Add((byte)(command % 256));

            fort.SendCommand(buf);
        }

        private void btnRequestState_Click(object sender, EventArgs e)
        {
            ComponentResourceManager resour = new ComponentResourceManager(typeof(RalvaVik.Strings));
            if (!IsOpen())
            {
                System.Windows.Forms.MessageBox.Show(resour.GetString("NotConnectedPortClosed", clt));
                return;
            }
            // The button text doubles as its state. When it reads the localized "Request", a click
            // starts a request or polling; any other text means polling is running, and a click
            // stops it.
            if (btnRequestState.Text == resour.GetString("Request", clt))
            {
                if (cbUsePoll.Checked)
                {
                    btnRequestState.Text = resour.GetString("Stop", clt);
                    RequestState();
                    // The period field is in seconds and the timer in milliseconds, so 2.5 becomes
                    // 2500. The first request is sent at once and the timer repeats it.
                    StatusPoll_timer.Interval = Convert.ToInt32(StatusPollPeriod.Value * 1000);
                    StatusPoll_timer.Start();
                }
                else RequestState();
            }
            else
            {
                StatusPoll_timer.Stop();
                btnRequestState.Text = resour.GetString("Request", clt);
            }
            
        }


        /// <summary>
        /// Starts an asynchronous read of up to 256 bytes on an accepted connection. On completion
        /// the byte count arrives as ctx and is queued with the buffer and connection. Read
        /// failures go to OperationTCPFailure, with the connection as its state.
        /// </summary>
        private void ProcessTCPRequest(IConnection connection)
        {


            byte[] buffer = new byte[256];

            try
            {
                connection.ReadAsync(buffer, (ctx) =>
                {
                    int length = (int)ctx;
                    // asyncQ is shared state, so the enqueue runs under its lock.
                    lock (asyncQ)
                    {
                        // The queued item holds the same buffer array instance that was read into,
                        // not a copy of it.
                        asyncQ.Enqueue(new AsyncData { length = length, buffer = buffer, connection = connection });
                    }
                },

                OperationTCPFailure,

                connection);





            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles a closed connection by calling btConnect_Click with the connection as sender and
        /// null event arguments; any exception is logged.
        /// </summary>
        private void connection_OnClose(IConnection connection)
        {
            try
            {
                btConnect_Click(connection, null);
            }
            catch (Exception e)
            {
                AddToLog(" TXFnet: connection_OnClose: " + e.Message.ToString());
            }
        }

        /// <summary>
        /// state is the connection that ProcessTCPRequest passed in. If it is the current
        /// connection, the port is closed first.
        /// </summary>
        private void OperationTCPFailure(int error, object state)
        {
            try
            {
                AddToLog("TCP Error: " + error.ToString());
                IConnection connection = (IConnection)state;

                if (connection == CurrentTCPConnection)
                {

                    PortClose();
                }

                // ConnList and RemouteAddrList are parallel lists. The same index is removed from
                // both so each connection stays paired with its address.
                int n = ConnList.IndexOf(connection);
                ConnList.RemoveAt(n);
                RemouteAddrList.RemoveAt(n);
                GetDeviceList();

            }
            catch (Exception ex)
            {
                AddToLog("TCP Error: " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Takes fort out of TCP mode, clears its connection, disposes the listener and refreshes
        /// the device list.
        /// </summary>
        private void StopTCPListen()
        {
            fort.isTCP = false;
            fort.CurrentTCPConnection = null;
            ((IDisposable)listener).Dispose();

            GetDeviceList();
        }



        private void tsbStartTCP_Click(object sender, EventArgs e)
        {
            // int.Parse throws on text that is not a number; a port of 0 makes the click do
            // nothing.
            int tcpport = int.Parse(TCPPort.Text);
            if (tcpport == 0) return;
            // The button's Checked state decides whether to start or stop listening.
            if (tsbStartTCP.Checked)
            {
                StartTCPListen();

                GetDeviceList();
            }
            else
            {


                StopTCPListen();
                GetDeviceList();

            }



        }

        /// <summary>
        /// Listens on all local IPv4 addresses (IPAddress.Any) at the port in TCPPort, handing each
        /// accepted connection to ProcessTCPRequest. fort receives CurrentTCPConnection by
        /// reference and is switched into TCP mode. On failure the error is logged and shown, and
        /// fort.isTCP is not set.
        /// </summary>
        private void StartTCPListen()
        {

            try
            {

                XFnet = new Network();
                listener = XFnet.AcceptAsync(new System.Net.IPEndPoint(System.Net.IPAddress.Any, Convert.ToInt32(TCPPort.Text)), ProcessTCPRequest);
                fort.TCP(ref CurrentTCPConnection);
                fort.isTCP = true;

            }
            catch (Exception ex)
            {
                ComponentResourceManager resour = new ComponentResourceManager(typeof(RalvaVik.Strings));
                string s = resour.GetString("TcpPortOpenError", clt) + "\n";
                AddToLog("StartTCPListen Error: " + ex.Message.ToString());
                MessageBox.Show(s, resour.GetString("Error", clt),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// rcv_state, packet, packet_id, length1, length and debug_id live in fields, so one packet
        /// can span any number of calls and chunks.
        /// </summary>
        void ProcessNextByte(byte buf)
        {
            // This is a byte-at-a-time state machine. 0x7E starts a packet only in state 0; other
            // bytes in state 0 are ignored. The packet's id selects the path: 1 and 4 = length, 2 =
            // debug id then length, 3 = fixed 17-byte body. Unknown ids reset to state 0.
            if (buf == 0x7E && rcv_state == 0)
            {
                // 0x7E starts a packet only in state 0; inside a packet it is stored as ordinary
                // data.
                rcv_state = 1;
                packet.Add(buf);
            }
            else
                if (rcv_state == 1)
                {
                    // Any value is accepted as the id here; it is checked on the next byte.
                    packet_id = buf;
                    packet.Add(buf);
                    rcv_state = 2;
                }
                else

                    if (rcv_state == 2)
                    {
                        if (packet_id == 1 || packet_id == 4)
                        {
                            length1 = buf;
                            packet.Add(buf);
                            rcv_state = 3;
                        }
                        else
                            if (packet_id == 2)
                            {
                                debug_id = buf;
                                packet.Add(buf);
                                rcv_state = 4;
                            }
                            else
                                if (packet_id == 3)
                                {
                                    // Id 3 carries no length byte. This byte is kept, state 5 then
                                    // takes 17 more bytes plus one final byte, so 19 bytes follow
                                    // the id.
                                    length = 17;
                                    packet.Add(buf);
                                    rcv_state = 5;
                                }
                                else// повреждение пакета
                                {
                                    // An unknown id discards everything received so far and waits
                                    // for a new 0x7E.
                                    packet.Clear();
                                    rcv_state = 0;
                                }
                    }
                    else
                        if (length > 0 && rcv_state == 5)
                        {
                            // Counts down the remaining body bytes; the byte that arrives when
                            // length reaches 0 ends the packet.
                            packet.Add(buf);
                            length--;
                        }
                        else
                            if (length == 0 && rcv_state == 5)
                            {
                                // The final byte is stored and the packet is dispatched by id. Ids
                                // 1, 2 and 3 are handled on the calling thread. Id 4 runs
                                // SystemDataProcess on the UI thread through Invoke, which waits
                                // for it, so the packet is still intact until it is cleared below.
                                packet.Add(buf);

                                if (packet_id == 1)
                                {
                                    ProcessUserData(packet);
                                }

                                if (packet_id == 2)
                                {
                                    DebugDataProcess(packet);
                                }
                                if (packet_id == 3)
                                {
                                    DebugStateProcess(packet);
                                }
                                if (packet_id == 4)
                                {
                                    Invoke(new UserDataProcessCollback(SystemDataProcess), packet);
                                }
                                packet.Clear();
                                rcv_state = 0;
                            }
                            else
                                if (rcv_state == 3)
                                {
                                    // The high byte saved earlier and this low byte form the
                                    // declared length, minus 2. Example: 0x00 then 0x0A gives 8;
                                    // this byte is stored and state 5 then takes 8 bytes plus one
                                    // final byte. Length bytes 0,0 or 0,1 give -2 or -1 and are
                                    // rejected, as are values over 1024.
                                    length = length1 * 256 + buf - 2;
                                    if (length > 1024 || length < 0) //прием пакета с ошибкой длины
                                    {
                                        AddToLog(String.Format("Error length recived - {0}", length.ToString()));
                                        BadLengthErrorCount++;
                                        packet.Clear();
                                        rcv_state = 0;
                                    }
                                    else
                                    {
                                        packet.Add(buf);
                                        rcv_state = 5;
                                    }

                                }
                                else
                                    if (rcv_state == 4)
                                    {
                                        // A debug id of 0x15 makes this the last byte, so the
                                        // four-byte packet 0x7E, 2, 0x15 and this byte is
                                        // dispatched at once. Any other debug id treats this byte
                                        // as the high length byte and continues in state 3.
                                        if (debug_id == 0x15) //прием пакета от автомата отладки
                                        {
                                            length = 0;
                                            packet.Add(buf);
                                            DebugDataProcess(packet);
                                            packet.Clear();
                                            rcv_state = 0;
                                        }
                                        else
                                        {
                                            length1 = buf;
                                            packet.Add(buf);
                                            rcv_state = 3;
                                        }




                                    }

        }

        private void TCPPort_TextChanged(object sender, EventArgs e)
        {
            // The port is saved on every keystroke that leaves a number; an empty field or other
            // text while editing is not saved.
            int port;
            if (!int.TryParse(TCPPort.Text, out port)) return;
            conf.TCPport = port;
            conf.Save();
        }

        /// <summary>
        /// Starts a firmware upload. It resets the file pointer to 0, localizes the progress
        /// dialog, checks the connection and the chosen file, remembers the file name, sends the
        /// format command, then waits on the progress dialog.
        /// </summary>
        private void btnWriteFWarre_Click(object sender, EventArgs e)
        {
            FWare_pointer = 0;
            AddToLog("Start frm loading");
            ComponentResourceManager resour = new ComponentResourceManager(typeof(RalvaVik.Strings));

            frProgress.Text = resour.GetString("LoadingIndicator", clt);
            frProgress.lbErrorIO.Text = resour.GetString("RepeatsWrite", clt);
            frProgress.label1.Text = resour.GetString("FormatFlash", clt);
            frProgress.btCancel.Text = resour.GetString("Cancel", clt);
            if (!IsOpen())
            {
                System.Windows.Forms.MessageBox.Show(resour.GetString("NotConnectedPortClosed", clt));
                return;
            }
            // Both must hold: the dialog's file must exist on disk and tbFile must not be empty.
            if (!File.Exists(FWareOpenFileDialog.FileName) || String.IsNullOrEmpty(tbFile.Text))
            {
                System.Windows.Forms.MessageBox.Show(resour.GetString("FileNotSelect", clt));
                return;
            }
            AddToLog("FWare FileName - " + FWareOpenFileDialog.FileName);
            FWare_FileName = FWareOpenFileDialog.FileName;


            List<byte> buf = new List<byte>();
            // 278 gives a high byte of 1 with 0x40 and 0x80 set (0xC1) and a low byte of 278 % 256
            // = 22 (0x16).
            int cmd = 278;
            byte nmsb = (byte)(cmd / 256);
            nmsb = (byte)(nmsb | 64 | 128);
            buf.Add(nmsb);
            buf.Add((byte)(cmd % 256));
            fort.SendCommand(buf);
            AddToLog("Format command sended");


            // ShowDialog blocks until the progress form closes. On Cancel, whether from the user
            // or from a version mismatch in send_first_fware_block, the send timer is stopped and
            // the progress is reset.
            if (frProgress.ShowDialog(this) == DialogResult.Cancel)
            {
                timerSendFile.Stop();
                timerSendFile.Enabled = false;
                frProgress.progressBar1.Value = 0;
                frProgress.label1.Text = resour.GetString("LoadingParametr", clt);

            }
        }


        /// <summary>
        /// Checks the firmware file against the device's reported version string rdhw_ver. If it
        /// matches, sends the first block, which carries the file's CRC and length ahead of the
        /// data.
        /// </summary>
        public void send_first_fware_block(string FileName, string rdhw_ver)
        {
            AddToLog("Start file read");
            FWare_file = File.ReadAllBytes(FileName);
            string hw_ver="";
            // Where the version bytes sit depends on the mode. Each byte is printed as two hex
            // digits, higher offset first, so 0x01 then 0x23 gives "01.23". A file shorter than
            // the offset throws IndexOutOfRangeException.
            switch (fortConf.GetMode())
            {
                
                 
                case "Fort112": //Fort112
                   
                     
                    hw_ver = FWare_file[393].ToString("x2") + "." + FWare_file[392].ToString("x2");
                         
                     
                    break;
                case "Fort112-EG": //Fort112
                  
                    hw_ver = FWare_file[393].ToString("x2") + "." + FWare_file[392].ToString("x2");
                    
                    break;
                default: //Fort111
                    hw_ver = FWare_file[481].ToString("x2") + "." + FWare_file[480].ToString("x2");
                    break;
                
            }
            AddToLog("hw_ver from file - " + hw_ver);
            // The check is a substring test: the file's version only has to appear somewhere in
            // rdhw_ver.
            if (rdhw_ver.IndexOf(hw_ver) == -1)
            {
                ComponentResourceManager resour = new ComponentResourceManager(typeof(RalvaVik.Strings));


                MessageBox.Show(resour.GetString("LoadingParametr", clt) + " " + rdhw_ver + resour.GetString("InFirmware", clt) + hw_ver);
                frProgress.label1.Text = resour.GetString("LoadingParametr", clt);
                // Setting DialogResult on the modal progress form closes it, so ShowDialog in
                // btnWriteFWarre_Click returns Cancel and its cleanup runs.
                frProgress.DialogResult = DialogResult.Cancel;
            }
            else
            {

                // The CRC32 is computed over the whole file read again from disk, and the stream
                // is disposed in finally even if hashing throws.
                Crc32 crc32 = new Crc32();

                FileStream fs = File.OpenRead(FileName);
                try
                {
                    crc32.ComputeHash(fs);
                }
                finally
                {
                    if (fs != null)
                        ((IDisposable)fs).Dispose();
                }

                uint crc = crc32.CrcValue;

                List<byte> buf = new List<byte>();
                // 277 gives the bytes 0xC1, 0x15 by the same rule as the format command.
                int cmd = 277;
                byte nmsb = (byte)(cmd / 256);
                nmsb = (byte)(nmsb | (int)0x40 | 128);
                buf.Add(nmsb);
                buf.Add((byte)(cmd % 256));

                // The block's address is FWare_pointer (0 for an upload started by the button),
                // written as four bytes in BitConverter order, which is little-endian on x86 and
                // x64.
                UInt32 a = System.Convert.ToUInt32(FWare_pointer);
                byte[] b = BitConverter.GetBytes(a);
                buf.Add(b[0]);
                buf.Add(b[1]);
                buf.Add(b[2]);
                buf.Add(b[3]);
                b = BitConverter.GetBytes(crc);
                // The CRC, the length and the file data are each XORed byte by byte with 0x55; the
                // command and address bytes are not.
                buf.Add( (byte)(b[0] ^ 0x55));
                buf.Add( (byte)(b[1] ^ 0x55));
                buf.Add( (byte)(b[2] ^ 0x55));
                buf.Add( (byte)(b[3] ^ 0x55));


                FileInfo info = new FileInfo(FileName);
                uint length = 0;
                try
                {
                    length = Convert.ToUInt32(FWare_file.Length);
                }
                catch
                {
                    AddToLog("send_first_fware_block Error get file size");
                }

                frProgress.progressBar1.Minimum = 0;

                // The progress bar runs from 0 up to the file length in bytes.
                frProgress.progressBar1.Maximum = Convert.ToInt32(length);
                b = BitConverter.GetBytes(length);
                buf.Add((byte)(b[0] ^ 0x55));
                buf.Add((byte)(b[1] ^ 0x55));
                buf.Add((byte)(b[2] ^ 0x55));
                buf.Add((byte)(b[3] ^ 0x55));

                // The 8 bytes of CRC and length plus FWare_block_size - 8 file bytes make this
                // payload after the address the same size as every later block. Bytes past the end
                // of the file are sent as 0xFF. Example with a block size of 256: 248 file bytes
                // are sent and FWare_pointer ends at 248.
                for (int i = 0; i < FWare_block_size - 8; i++)
                {
                    if (FWare_pointer < length)
                        buf.Add((byte)(FWare_file[FWare_pointer] ^ 0x55));
                    else
                        buf.Add(0xFF);
                    FWare_pointer++;
                }
                // GlobalBuf keeps the last frame sent. The attempt counter is zeroed and
                // timerSendFile restarted with the period from IntervalTimer.
                GlobalBuf = buf;
                fort.SendCommand(buf);
                AddToLog("First block sended");



                timerSendFile.Interval = IntervalTimer();
                CountAttemptsSendFile = 0;
                timerSendFile.Stop();
                timerSendFile.Enabled = true;
                timerSendFile.Start();
            }
        }


        /// <summary>
        /// Returns the send-timer period in milliseconds: the TCP setting in TCP mode, otherwise
        /// the USB setting.
        /// </summary>
        protected int IntervalTimer()
        {
            int res = 1000;
            if (tsbStartTCP.Checked) res = Convert.ToInt32(frSetting.nudPeriodTcp.Value);
            else res = Convert.ToInt32(frSetting.nudPeriod.Value);
            return res;
        }

        /// <summary>
        /// Sends the next block at address FWare_pointer + 8, because the first block's 8 header
        /// bytes took space ahead of the file data. Example with a block size of 256: the first
        /// block covered addresses 0 to 255, so pointer 248 gives address 256. This block then
        /// sends file bytes 248 to 503, and the next address is 512.
        /// </summary>
        public void send_next_fware_block()
        {
            List<byte> buffer = new List<byte>();

            int comand = 277;
            byte nmsb = (byte)(comand / 256);
            nmsb = (byte)(nmsb | (int)0x40 | 128);
            buffer.Add(nmsb);
            buffer.Add((byte)(comand % 256));

            uint a = Convert.ToUInt32(FWare_pointer+8);
            byte[] b = BitConverter.GetBytes(a);
            buffer.Add(b[0]);
            buffer.Add(b[1]);
            buffer.Add(b[2]);
            buffer.Add(b[3]);


            // A full block of file bytes XORed with 0x55, with 0xFF after the end of the file; on
            // the last block FWare_pointer can pass the file length.
            for (int i = 0; i < FWare_block_size; i++)
            {
                if (FWare_pointer < FWare_file.Length)
                    buffer.Add((byte)(FWare_file[FWare_pointer] ^ 0x55));
                else
                    buffer.Add(0xFF);
                FWare_pointer ++;
            }
            GlobalBuf = buffer;
            fort.SendCommand(buffer);
            // Each block restarts the attempt counter and the timer, just as the first block does.
            CountAttemptsSendFile = 0;
            timerSendFile.Stop();
            timerSendFile.Enabled = true;
            timerSendFile.Start();
            // Shows percent sent. For example, pointer 504 of 1000 gives 50.4, which
            // Convert.ToInt16 rounds to 50, displayed as "50%".
            frProgress.lbParamName.Text = (Convert.ToInt16(Convert.ToDecimal( FWare_pointer) / Convert.ToDecimal(FWare_file.Length) * 100)).ToString()+"%";
        }

    }
}
