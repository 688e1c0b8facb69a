/*
 * Drives a device configuration form's sound gain controls, profile checkboxes, orientation picker
 * and incoming TCP data. Gain writes and reads send short command packets through
 * fort.SendCommandPaketType4 and start a timer. SystemDataProcess then checks each reply's CRC,
 * marks the matching half (microphone or speaker) as done, and turns the button green once both
 * halves arrive; a timer tick first turns it red. TcpRequestContext either registers a new
 * connection and collects its address text, or feeds bytes from the current connection into
 * ProcessNextByte.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using ZENDEZA.Classes;
using XF;
using LibUsbDotNet;
using LibUsbDotNet.Descriptors;
using LibUsbDotNet.Main;

namespace ZENDEZA
{
    public partial class Main : Form
    {
        /// <summary>
        /// Static, so one device handle is shared by every Main instance; it starts out null.
        /// </summary>
        public static UsbDevice MyUsbDevice = null;

         /// <summary>
         /// Two static finders that match on a vendor id and product id pair; the two pairs differ
         /// only in product id.
         /// </summary>
         public static UsbDeviceFinder MyUsbFinder111 = new UsbDeviceFinder(1155, 61713);
        public static UsbDeviceFinder MyUsbFinder112 = new UsbDeviceFinder(1155, 61714);
        
        /// <summary>
        /// One log row: its text fields plus the foreground and background colours to draw it with.
        /// </summary>
        private class msgrow
        {
            public string datetime;
            public string task;
            public string type;
            public string msg;
            public Color textColor;
            public Color backColor;
            public msgrow(string datetime, string task, string type, string msg, Color textColor, Color backColor)
            {
                this.datetime = datetime;
                this.task = task;
                this.type = type;
                this.msg = msg;
                this.textColor = textColor;
                this.backColor = backColor;
            }
        }

        /// <summary>
        /// Pairs a UDP client with the remote endpoint it talks to, so both travel as one state
        /// object.
        /// </summary>
        private class UdpState
        {
            public UdpClient Client;
            public IPEndPoint RemoteEndPoint;
        }

        /// <summary>
        /// Combo box entry that shows Name while carrying an integer Value.
        /// </summary>
        private class Item
        {
            public string Name;
            public int Value;

            public Item(string name, int value)
            {
                // Объявляем конструктор класса
                Name = name;
                Value = value;
            }

            public override string ToString()
            {
                // Этот код добавит в комбинированный список поле Name
                return Name;
            }
        }       

#region FullConfig communication                                                  


        private delegate void DebugStateProcessCollback(List<byte> packet);
        

        private delegate void UserDataProcessCollback(List<byte> packet);
        private delegate void GUIToClose_delegate();
        private delegate void GetDeviceListCollback();
        #endregion
       


        #region AmplificationControl

        private delegate void TrackbarDel(int val);

        /// <summary>
        /// Writes both gains: the microphone command goes out first, then SendCMD_SET_SPK. The
        /// button stays gray until SystemDataProcess has seen both acknowledgements.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
            if (!IsOpen())
            {
                MessageBox.Show(resources.GetString("NotConnectedPortClosed", clt));
                return;
            }


            // Both acknowledgement flags are cleared first, so replies to an earlier send cannot
            // complete this one.
            setmic = setspk = false;
            btnSendAmplification.BackColor = Color.Gray;
      
                // Over TCP the wait is RepeatIntervalTCP; otherwise it is RepeatInterval plus 500
                // ms, so a RepeatInterval of 1000 gives 1500 ms.
                timerSendCommmandAmplification.Interval = tsbStartTCP.Checked ? conf.RepeatIntervalTCP : conf.RepeatInterval + 500;
            timerSendCommmandAmplification.Start();
            CMD_SET_MIC = trbCMD_SET_MIC.Value;

            List<byte> cmd = new List<byte>();
            // The packet body is a two-byte command (0, 8), the enable flag as 0 or 1, and the
            // gain; Convert.ToByte throws if the trackbar value is outside 0 to 255.
            cmd.Add(Convert.ToByte(0));
            cmd.Add(Convert.ToByte(8));
            cmd.Add(Convert.ToByte(cbCMD_SET_MIC.Checked));
            cmd.Add(Convert.ToByte(trbCMD_SET_MIC.Value));

            AddToLog2(fort.SendCommandPaketType4 (cmd), "Send trbCMD_SET_MIC");
            SendCMD_SET_SPK();
        }
        private void ErrorSendComandAmplification()
        {
            
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));           
            btnSendAmplification.BackColor = Color.Red;
        }
        /// <summary>
        /// Called only after both acknowledgements arrive; stopping the timer ends the wait.
        /// </summary>
        private void GiveOkAmplification()
        {
            btnSendAmplification.BackColor = Color.Green;
            timerSendCommmandAmplification.Stop();
        }
        protected void SendCMD_SET_SPK()
        {
            List<byte> cmd = new List<byte>();
            cmd.Add(Convert.ToByte(0));
            cmd.Add(Convert.ToByte(9));
            // The speaker command has no enable flag, so its third byte is always 0.
            cmd.Add(Convert.ToByte(0));
            cmd.Add(Convert.ToByte(trbCMD_SET_SPK.Value));

            AddToLog2(fort.SendCommandPaketType4(cmd), "Send CMD_SET_SPK");
        }

        /// <summary>
        /// Handles replies while either gain timer is running; replies that come after the timer
        /// stops are ignored.
        /// </summary>
        protected void SystemDataProcess(List<byte> packet)
        {
            

            // A packet that fails CRC is logged, shown as a pink row and counted, and nothing else
            // is read from it.
            if (!crc_chek(packet))
            {
                DebugLineAdd("", "UPacket CRC Error", "", Color.Black, Color.FromArgb(255, 215, 215));
                AddToLog("UPacket CRC Error \r\n");
                CRCErrorCount++;
                return;
            }

            try
            {
                // The command id is big-endian in bytes 6 and 7: bytes 0 and 10 give 10.
                int cmd = packet[6] * 256 + packet[7];

                #region tgbCMD_SET_SPK

                if (timerSendCommmandAmplification.Enabled)
                {
                    // Since cmd equal to 8 means byte 6 is 0, the sum test reduces to byte 5 being
                    // 0.
                    if (cmd == 8 && (packet[6] + packet[5] == 0))
                    {
                        AddToLog2(packet, "CMD_SET_MIC receive");
                        setmic = true;

                        // The two acknowledgements can arrive in either order; whichever comes
                        // second completes the write.
                        if (setmic && setspk)
                        {
                            GiveOkAmplification();
                        }
                    }

                    if (cmd == 9 && (packet[6] + packet[5] == 0))
                    {
                        AddToLog2(packet, "CMD_SET_SPK receive");
                        setspk = true;
                        if (setmic && setspk)
                        {
                            GiveOkAmplification();
                        }

                    }
                }
                #endregion

                #region Read Configuration
                if (timerGetAmplification.Enabled)
                {
                    if (cmd == 10 && (packet[6] + packet[5] == 0))
                    {
                        TrackbarDel setTbMicDel;
                        CheckBoxDel setCheckBoxGet;

                        AddToLog2(packet, "CMD_GET_MIC receive");
                        // Control.Invoke runs the setters on the control's thread; byte 9 nonzero
                        // checks the box and byte 10 becomes the trackbar value.
                        cbCMD_SET_MIC.Invoke(setCheckBoxGet = delegate(bool s) { cbCMD_SET_MIC.Checked = s; }, Convert.ToBoolean(packet[9]));
                        // A byte outside the trackbar's range makes TrackBar throw; the catch
                        // below logs it, so getmic stays false and the read times out.
                        trbCMD_SET_MIC.Invoke(setTbMicDel = delegate(int s) { trbCMD_SET_MIC.Value = s; }, packet[10]);
                        getmic = true;
                        if (getmic && getspk)
                        {
                            GetOkAmplification();
                        }
                    }

                    if (cmd == 11 && (packet[6] + packet[5] == 0))
                    {
                        TrackbarDel setTbSpkDel; 
                        AddToLog2(packet, "CMD_GET_SPK receive");
                        trbCMD_SET_SPK.Invoke(setTbSpkDel = delegate(int s) { trbCMD_SET_SPK.Value = s; }, packet[10]);
                        getspk = true;
                        if (getmic && getspk)
                        {
                            GetOkAmplification();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A short packet (index out of range) also lands here and is only logged.
                AddToLog("SystemDataProcess " + ex.Message);
            }
            #endregion

             
        }   
        
        private void trbCMD_SET_SPK_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the stored speaker gain in step with the trackbar so timerHackStream_Tick can
            // put it back later.
            CMD_SET_SPK = trbCMD_SET_SPK.Value;
        }

        private void trbCMD_SET_MIC_ValueChanged(object sender, EventArgs e)
        {
            CMD_SET_MIC = trbCMD_SET_MIC.Value;
        }
        /// <summary>
        /// Reads both gains back; the replies fill in the controls through SystemDataProcess.
        /// </summary>
        private void button9_Click_1(object sender, EventArgs e)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
            if (!IsOpen())
            {
                MessageBox.Show(resources.GetString("NotConnectedPortClosed", clt));
                return;
            }
            getmic = getspk = false;
            btnReadSound.BackColor = Color.Gray;
            // The read waits twice the repeat interval: a RepeatInterval of 1000 gives 2000 ms.
            timerGetAmplification.Interval = (tsbStartTCP.Checked ? conf.RepeatIntervalTCP : conf.RepeatInterval) * 2; 

            timerGetAmplification.Start();
            SendCMD_GET_MIC();
            SendCMD_GET_SPK();

        }
        /// <summary>
        /// A read request is just the two-byte command (0, 10) with no body.
        /// </summary>
        protected void SendCMD_GET_MIC()
        {
            List<byte> cmd = new List<byte>();
            cmd.Add(Convert.ToByte(0));
            cmd.Add(Convert.ToByte(10));
            AddToLog2(fort.SendCommandPaketType4(cmd), "Send CMD_GET_MIC");
        }
        protected void SendCMD_GET_SPK()
        {
            List<byte> cmd = new List<byte>();
            cmd.Add(Convert.ToByte(0));
            cmd.Add(Convert.ToByte(11));
            AddToLog2(fort.SendCommandPaketType4(cmd), "Send CMD_GET_SPK");
        }
        /// <summary>
        /// Timeout: firing means at least one reply never arrived, so the button turns red and the
        /// timer stops after one tick.
        /// </summary>
        private void timerGetAmplification_Tick(object sender, EventArgs e)
        {
            btnReadSound.BackColor = Color.Red;
            timerGetAmplification.Stop();
        }

        private void GetOkAmplification()
        {
            btnReadSound.BackColor = Color.Green;
            timerGetAmplification.Stop();
        }

        /// <summary>
        /// Single-shot: copies the stored gain values back onto the trackbars, then stops.
        /// </summary>
        private void timerHackStream_Tick(object sender, EventArgs e)
        {
            trbCMD_SET_MIC.Value = CMD_SET_MIC;
            trbCMD_SET_SPK.Value = CMD_SET_SPK;
            timerHackStream.Stop();
        }
        #endregion

        private void button9_Click_2(object sender, EventArgs e)
        {
            // Returns silently when the connection is not open, unlike the gain buttons, which
            // show a message.
            if (!IsOpen())
                return;
            fort.Calibrate();
        }

        /// <summary>
        /// Checks the profiles in order 1 to 4 and returns the first checked one, or 0 when none is
        /// checked.
        /// </summary>
        protected int EraProfile()
        {
            
                if (cbProfile1.Checked)
                    return 1;
                else if (cbProfile2.Checked)
                    return 2;
                else if (cbProfile3.Checked)
                    return 3;
                else if (cbProfile4.Checked)
                    return 4;
                else
                    return 0;
        }


        /// <summary>
        /// Works for any profile checkbox by comparing the sender's name with each profile. If
        /// another profile is already checked, Yes unchecks that one and No unchecks the sender.
        /// Every uncheck raises CheckedChanged again, but that call returns at the early exit
        /// because Checked is false.
        /// </summary>
        private void cbProfile2_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));       
            if (!ch.Checked)
                return;

            DialogResult result;
            if (ch.Name != cbProfile1.Name && cbProfile1.Checked)
            {
                result = MessageBox.Show(resources.GetString ("UsedProfile1", clt), resources.GetString("Warning", clt), MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    cbProfile1.Checked =false;
                }
                else
                    ch.Checked = false;
 
            }
            if (ch.Name != cbProfile2.Name && cbProfile2.Checked)
            {
                result = MessageBox.Show(resources.GetString("UsedProfile2", clt), resources.GetString("Warning", clt), MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    cbProfile2.Checked =false;
                }
                else
                    ch.Checked = false;
            }
            if (ch.Name != cbProfile3.Name && cbProfile3.Checked)
            {
                result = MessageBox.Show(resources.GetString("UsedProfile3", clt), resources.GetString("Warning", clt), MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    cbProfile3.Checked=false;
                }
                else
                    ch.Checked = false;
            }
            if (ch.Name != cbProfile4.Name && cbProfile4.Checked)
            {
                result = MessageBox.Show(resources.GetString("UsedProfile4", clt), resources.GetString("Warning", clt), MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    cbProfile4.Checked = false;
                }
                else
                    ch.Checked = false;
            }
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {
           
        }

        private void FWareOpenFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private delegate void CheckBoxDel(bool val);
        
        /// <summary>
        /// Steps back through the orientation images. At index 0 the back button is disabled; any
        /// click re-enables the forward button.
        /// </summary>
        private void button10_Click_1(object sender, EventArgs e)
        {
            
            if(SelectedOrientation != 0)
            {
                SelectedOrientation--;
                
                if ( SelectedOrientation == 0)
                {
                    button10.Enabled = false;
                }
                pbOrientation.Image = OrientationImages[SelectedOrientation];
                pbOrientation.Refresh();
                 
            }
            button11.Enabled = true;
        }

        private void button11_Click(object sender, EventArgs e)
        {
            // Index 7 is the last of the eight images returned by GetListImageOrientation, so
            // reaching it disables the forward button.
            if (SelectedOrientation != 7)
            {
                SelectedOrientation++;
                if (SelectedOrientation == 7)
                {
                    button11.Enabled = false;
                }
                pbOrientation.Image = OrientationImages[SelectedOrientation];
             
            }
            button10.Enabled = true;
        }
        /// <summary>
        /// The list order sets the orientation index: view1 is index 0 and view8 is index 7.
        /// </summary>
        private List<Image> GetListImageOrientation()
        {
            return new List<Image>() 
            {
                RalvaVik.Properties.Resources.view1,
                RalvaVik.Properties.Resources.view2,
                RalvaVik.Properties.Resources.view3,
                RalvaVik.Properties.Resources.view4,
                RalvaVik.Properties.Resources.view5,
                RalvaVik.Properties.Resources.view6,
                RalvaVik.Properties.Resources.view7,
                RalvaVik.Properties.Resources.view8
            };
        }
        /// <summary>
        /// Sets the orientation directly: 0 disables only the back button, 7 only the forward
        /// button, and values between enable both.
        /// </summary>
        private void SetOrientation(int orient)
        {
            if (orient == 0)
            {
                button10.Enabled = false;
            }
            else
                button10.Enabled = true;
            if (orient == 7)
            {
                button11.Enabled = false;
            }
            else
                button11.Enabled = true;
            selectedOrientation = orient;
            pbOrientation.Image = OrientationImages[SelectedOrientation];
        }
        private void cbCONFIG_FLAGS_8_CheckedChanged(object sender, EventArgs e)
        {
            // Flag 8 and flag 11 exclude each other: turning on 8 clears and locks 11, and turning
            // 8 off unlocks 11 without re-checking it.
            if (cbCONFIG_FLAGS_8.Checked)
            {
                cbCONFIG_FLAGS_11.Enabled = false;
                cbCONFIG_FLAGS_11.Checked = false;
            }
            else
                cbCONFIG_FLAGS_11.Enabled = true;
        }

        private void nudMISC2_SETTINGS_ValueChanged(object sender, EventArgs e)
        {
            // Puts back the default text colour as soon as the user edits the value.
            nudMISC2_SETTINGS.ForeColor = SystemColors.WindowText;
        }

        private void nudSPK_PARAM2_ValueChanged(object sender, EventArgs e)
        {
            nudSPK_PARAM2.ForeColor = SystemColors.WindowText;
        }

        private void tpProfile2_Click(object sender, EventArgs e)
        {

        }

        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
   
            // Alt+F1 disables the configuration controls listed in SetEgControl.
            if ((e.KeyCode == Keys.F1)&&(e.Alt))
            {
                SetEgControl(false);
            }

        }
        /// <summary>
        /// Switches every listed control in one call, so callers only pass the enabled state.
        /// </summary>
        private void SetEgControl(bool enabled)
        {
            tsbLoad.Enabled = enabled;
            btnSaveToDevice.Enabled = enabled;           
            gbProfile2.Enabled = enabled;            
            cbWIRELESS_ON4.Enabled = enabled;
            cbProfile1.Enabled = enabled;
            cbProfile2.Enabled = enabled;
            cbProfile3.Enabled = enabled;
            cbProfile4.Enabled = enabled;
            groupBox2.Enabled = enabled;
            tabPage8.Enabled = enabled;
            tabPage2.Enabled = enabled;
            tabPage12.Enabled = enabled;
            tabPage17.Enabled = enabled;
            tabPage14.Enabled = enabled;
            gbValueSound.Enabled = enabled;
            gbAdvansedAudio.Enabled = enabled;
            cbVoice.Enabled = enabled;
            cbRoumingCallEnableFlag.Enabled = enabled;
            cbRoumingSmsEnableFlag.Enabled = enabled;
            tabPage29.Enabled = enabled;
        }

        private void Main_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A plain 'w' keypress on the form disables the same controls as Alt+F1.
            if (e.KeyChar == 'w')
            {
                SetEgControl(false);
               
            }
        }

        /// <summary>
        /// Holds one ConfVar so Matches can be passed as a predicate that finds entries with the
        /// same id.
        /// </summary>
        private sealed class ConfVarMatcher
        {
            public ConfVar confvar;

            public bool Matches(ConfVar t)
            {
                return t.id == confvar.id;
            }
        }

        /// <summary>
        /// Per-connection read state: the receive buffer, the owning form and the connection the
        /// data came from.
        /// </summary>
        private sealed class TcpRequestContext
        {
            public byte[] buffer;
            public Main owner;
            public IConnection connection;

            /// <summary>
            /// Processes one received chunk. The finally block calls ProcessTCPRequest for every
            /// chunk, including the early returns after CloseAsync.
            /// </summary>
            public void OnDataReceived(int bytes, object state)
            {
                try
                {
                    // While no connection is current, each connection is only being registered or
                    // identified.
                    if (owner.CurrentTCPConnection == null)
                    {
                        if (!owner.ConnList.Contains(connection))
                        {
                            // A zero-byte read on an unregistered connection closes it.
                            if (bytes == 0)
                            {
                                connection.CloseAsync();
                                return;
                            }
                            // A new connection is accepted only when its first byte is '#'.
                            if (buffer[0] != '#')
                            {
                                connection.CloseAsync();
                                return;
                            }
                            connection.OnClose += new CloseDelegate(owner.connection_OnClose);
                            owner.ConnList.Add(connection);
                            // ConnList and RemouteAddrList are parallel lists: the connection's
                            // index in one is its address text's index in the other.
                            owner.RemouteAddrList.Add(Encoding.ASCII.GetString(buffer, 0, bytes));
                            owner.GetDeviceList();
                        }
                        else
                        {
                            int index = owner.ConnList.IndexOf(connection);
                            // Each later chunk appends at most 16 bytes, and only while the stored
                            // text is shorter than 16 characters. With 10 characters stored and 20
                            // bytes arriving, 16 are appended (26 total); later chunks are
                            // ignored.
                            int count = bytes > 16 ? 16 : bytes;
                            if (owner.RemouteAddrList[index].Length < 16)
                                owner.RemouteAddrList[index] = owner.RemouteAddrList[index] + Encoding.ASCII.GetString(buffer, 0, count);
                            owner.GetDeviceList();
                        }
                    }
                    else if (owner.CurrentTCPConnection == connection)
                    {
                        // Data from the current connection is handed over byte by byte; data from
                        // any other connection is dropped.
                        for (int i = 0; i < bytes; i++)
                        {
                            owner.ProcessNextByte(buffer[i]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Main.AddToLog(" TCP Error: " + ex.Message);
                }
                finally
                {
                    owner.ProcessTCPRequest(connection);
                }
            }
        }
    }
}
