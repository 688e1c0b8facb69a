/*
 * Decodes binary packets from a connected terminal and puts the results on the form. A GPS record
 * becomes one semicolon-separated text line and is also appended as a GPX track point to a daily
 * log file. A debug-state packet fills the task list. ProcessUserData reads a command id from each
 * reply and uses it to drive block uploads, record sending, parameter-write acknowledgements, the
 * live status panel and parameter values. Handlers called off the UI thread call themselves again
 * through Invoke before they touch any control. Fields such as FWare_pointer, paramIndex,
 * bbToSend, lastNum and isFirmWareLoad carry state from one reply to the next, so the upload,
 * write and read sequences depend on replies arriving in the order the commands were sent.
 */
#region Using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using Timer = System.Windows.Forms.Timer; //костыль к refactoring в mono
using ZENDEZA.Classes;
using System.Drawing.Imaging;
using MessageBox = System.Windows.Forms.MessageBox; //конфликт static of MessageBox-style and maps message box
using ComboBox = System.Windows.Forms.ComboBox; // manycast with CustomComboBox
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Windows;
using System.Net.Sockets;
using System.Net.WebSockets;
using FM_Scrutiny;
using XPTable.Models;
using XPTable.Renderers;
using XPTable.Editors;
using XPTable.Events;
using XPTable.Sorting;
#endregion



namespace ZENDEZA
{
	public partial class Main : Form
	{
        #region ParseTerminalPacket
        /// <summary>
        /// Reads values at fixed byte offsets with BitConverter, in the machine's byte order:
        /// floats at 0, 4, 8, 12, 16, 20, 30, 34, 39, 48, 52, 56, 62 and 66; UInt16 at 24, 26, 28
        /// and 60; UInt32 at 43; single characters at 38 and 47. The packet therefore needs at
        /// least 70 bytes. The values are joined with ';', with no separator after the last one.
        /// Latitude, longitude, elevation, time and date are also collected to build one GPX point.
        /// </summary>
        private string ParseGPS(List<byte> packet)
        {
            try
            {
                string parsevalue = "";
                parsevalue += BitConverter.ToSingle(packet.GetRange(0, 4).ToArray(), 0).ToString() + ";";
                string lat = BitConverter.ToSingle(packet.GetRange(0, 4).ToArray(), 0).ToString();
                // ToString follows the current culture, so a culture whose decimal separator is a
                // comma would put "55,75" into the XML attribute. Only the GPX copies of lat, lon
                // and ele are switched to dots; parsevalue keeps the culture's formatting.
                lat = lat.Replace(",", ".");
                parsevalue += BitConverter.ToSingle(packet.GetRange(4, 4).ToArray(), 0).ToString() + ";";
                string lon = BitConverter.ToSingle(packet.GetRange(4, 4).ToArray(), 0).ToString();
                lon = lon.Replace(",", ".");
                parsevalue += BitConverter.ToSingle(packet.GetRange(8, 4).ToArray(), 0).ToString() + ";";
                parsevalue += BitConverter.ToSingle(packet.GetRange(12, 4).ToArray(), 0).ToString() + ";";
                string ele = BitConverter.ToSingle(packet.GetRange(12, 4).ToArray(), 0).ToString();
                ele = ele.Replace(",", ".");
                parsevalue += BitConverter.ToSingle(packet.GetRange(16, 4).ToArray(), 0).ToString() + ";";
                parsevalue += BitConverter.ToSingle(packet.GetRange(20, 4).ToArray(), 0).ToString() + ";";
                string hms = BitConverter.ToSingle(packet.GetRange(20, 4).ToArray(), 0).ToString();
                // Left-pads the time digits to six characters so they can later be split into hh,
                // mm and ss: 93015 becomes "093015" and is written as 09:30:15.
                for (; hms.Length < 6; hms = "0" + hms);
                parsevalue += BitConverter.ToUInt16(packet.GetRange(24, 2).ToArray(), 0).ToString() + ";";
                // The fix codes 1, 2 and 3 map to text. Any other code adds neither a field nor
                // its separator, so every later column in the result moves one place to the left.
                switch (BitConverter.ToUInt16(packet.GetRange(26, 2).ToArray(), 0))
                {
                    case (1): parsevalue += "no fix;"; break;
                    case (2): parsevalue += "2D;"; break;
                    case (3): parsevalue += "3D;"; break;
                }
                parsevalue += BitConverter.ToUInt16(packet.GetRange(28, 2).ToArray(), 0).ToString() + ";";
                parsevalue += BitConverter.ToSingle(packet.GetRange(30, 4).ToArray(), 0).ToString() + ";";
                parsevalue += BitConverter.ToSingle(packet.GetRange(34, 4).ToArray(), 0).ToString() + ";";
                // Byte 38 is appended as a single character, not as a number.
                parsevalue += Convert.ToChar(packet[38]).ToString() + ";";
                parsevalue += BitConverter.ToSingle(packet.GetRange(39, 4).ToArray(), 0).ToString() + ";";
                parsevalue += BitConverter.ToUInt32(packet.GetRange(43, 4).ToArray(), 0).ToString() + ";";
                string dmy = BitConverter.ToUInt32(packet.GetRange(43, 4).ToArray(), 0).ToString();
                // The date value is padded to six digits the same way as the time. Digits 0–1, 2–3
                // and 4–5 become day, month and year in the timestamp below.
                for (; dmy.Length < 6; dmy = "0" + dmy);
                parsevalue += Convert.ToChar(packet[47]).ToString() + ";";
                parsevalue += BitConverter.ToSingle(packet.GetRange(48, 4).ToArray(), 0).ToString() + ";";
                parsevalue += BitConverter.ToSingle(packet.GetRange(52, 4).ToArray(), 0).ToString() + ";";
                parsevalue += BitConverter.ToSingle(packet.GetRange(56, 4).ToArray(), 0).ToString() + ";";
                parsevalue += BitConverter.ToUInt16(packet.GetRange(60, 2).ToArray(), 0).ToString() + ";";
                parsevalue += BitConverter.ToSingle(packet.GetRange(62, 4).ToArray(), 0).ToString() + ";";
                parsevalue += BitConverter.ToSingle(packet.GetRange(66, 4).ToArray(), 0).ToString();
                // Builds a UTC timestamp in the form 20yy-mm-ddThh:mm:ssZ from the padded date and
                // time digits. The year always gets the prefix "20".
                string gpxdate = "20" + dmy[4] + dmy[5] + "-" + dmy[2] + dmy[3] + "-" + dmy[0] + dmy[1] + "T" + hms[0] +
                    hms[1] + ":" + hms[2] + hms[3] + ":" + hms[4] + hms[5] + "Z";
                string gpxstring = string.Format("<trkpt lat=\"{0}\" lon=\"{1}\"><ele>{2}</ele><time>{3}</time></trkpt>", lat, lon, ele, gpxdate);
                // The track point is written on every successful parse, before the text is
                // returned. An exception anywhere above skips both the GPX line and the return
                // value.
                AddToGPX(gpxstring);	// upload to gpx file														  
                return parsevalue;
            }
            catch (Exception ex)
            {
                // A packet shorter than 70 bytes makes GetRange throw. The error is logged and the
                // caller receives the literal "error parse" instead of a field list.
                AddToLog("ParseGPS"+ex.ToString());
                return "error parse";
            }
        }

        /// <summary>
        /// Appends one line to "&lt;date&gt; gpx.log" in the History folder under the application's
        /// startup path, so each calendar day gets its own file. FileMode.Append creates the file
        /// when it is missing. A missing History directory makes the constructor throw, and that is
        /// only logged.
        /// </summary>
        private void AddToGPX(string str)
        {
            try
            {
                FileStream GPXLog = new FileStream(System.Windows.Forms.Application.StartupPath + @"\History\" + DateTime.Now.ToString("yyyy-MM-dd") + " gpx.log", FileMode.Append);
                StreamWriter writefileGPX = new StreamWriter(GPXLog);
                writefileGPX.WriteLine(str);
                writefileGPX.Close();
                GPXLog.Close();
            }
            catch(Exception ex)
            {
                AddToLog("AddToGPX " + ex.Message);
            }
        }

        /// <summary>
        /// Converts a 1-based id into the matching entry of sigid_list. When the list has fewer
        /// than id entries, the id itself is returned as text. Example: with 5 entries, id 3
        /// returns sigid_list[2] and id 7 returns "7".
        /// </summary>
        private string Sig_id_to_string(int id)
        {
            string TempStr = id.ToString();
            if (sigid_list.Count >= id)
                TempStr = sigid_list[id - 1];
            return TempStr;
        }

        private void DebugStateProcess(List<byte> packet)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
            // Invoke is synchronous, so the worker thread waits until the UI-thread copy of this
            // method has finished with the packet.
            if (this.InvokeRequired)
            {
                DebugStateProcessCollback callBack = new DebugStateProcessCollback(this.DebugStateProcess);
                this.Invoke(callBack, new object[] { packet });
            }
            else
            {
                // A packet that fails crc_chek shows a message and returns before anything is
                // cleared, so the previous task list, version and interface selection stay on
                // screen.
                if (!crc_chek(packet))
                {
                    MessageBox.Show(resources.GetString("ErrorCRC", clt));
                    return;
                }

                DebugTaskList.Items.Clear();
                // Byte 2 is shown as the version number and byte 3 selects the interface entry.
                DebugVerLabel.Text = packet[2].ToString();
                // Codes 0–3 map directly to combo indexes 0–3, 10 and 11 map to 4 and 5, and 255
                // maps to 6. Any other code leaves the previous selection in place.
                switch (packet[3])
                {
                    case 0:
                        {
                            DebugIfBox.SelectedIndex = 0;
                            break;
                        }
                    case 1:
                        {
                            DebugIfBox.SelectedIndex = 1;
                            break;
                        }
                    case 2:
                        {
                            DebugIfBox.SelectedIndex = 2;
                            break;
                        }
                    case 3:
                        {
                            DebugIfBox.SelectedIndex = 3;
                            break;
                        }
                    case 10:
                        {
                            DebugIfBox.SelectedIndex = 4;
                            break;
                        }
                    case 11:
                        {
                            DebugIfBox.SelectedIndex = 5;
                            break;
                        }
                    case 255:
                        {
                            DebugIfBox.SelectedIndex = 6;
                            break;
                        }
                }

                // Bytes from offset 4 up to DEBUG_STATE_SIZE are read in pairs. The first byte of
                // a pair is a 1-based index into TaskList and the second a 0-based index into
                // DebugLevelList. A pair is skipped when either byte is zero, so level 0 never
                // appears. Example: the bytes 03 02 add "<TaskList item 3>-<DebugLevelList item
                // 2>".
                for (Int32 i = 4; i < DEBUG_STATE_SIZE; i = i + 2)
                {
                    if (packet[i] != 0 && packet[i + 1] != 0)
                    {
                        DebugTaskList.Items.Add(TaskList.Items[packet[i] - 1].ToString() + "-" + DebugLevelList.Items[packet[i + 1]].ToString());
                    }
                }
            }

        }





        #endregion


        private void bt_Click(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// Builds a two-byte command header in the same format that ProcessUserData decodes. 129 /
		/// 256 = 0, and OR-ing in 0x40 and 0x80 gives 0xC0 (0x40 marks a two-byte id, 0x80 the flag
		/// bit). The second byte is 129 % 256 = 0x81. RecSize.Value payload bytes follow the
		/// header.
		/// </summary>
		private void SendBBRecord()
		{
            List<byte> BufF1 = new List<byte>();
			int ReturnValue;
			byte FirstCommandByte;
			ReturnValue = 129;
			FirstCommandByte = (byte)(ReturnValue / 256);
			FirstCommandByte = (byte)(FirstCommandByte | 0x40 | 0x80); // <64 + 128>
			BufF1.Add(FirstCommandByte);
			BufF1.Add((byte)(ReturnValue % 256));
			// Each payload byte is one byte of the number shown in RecWritedLabel, taken low byte
			// first and repeating every four bytes. For 0x01020304 and RecSize 6 the payload is 04
			// 03 02 01 04 03. The label is parsed on every pass and outside the try block, so
			// non-numeric text throws a FormatException to the caller.
			for (byte i = 0; i < RecSize.Value; i++)
			{
				int shift = Convert.ToInt32(RecWritedLabel.Text);
				byte buf_byte = (byte)(shift >> ((i % 4) * 8) & 0xFF);
				if (buf_byte == 254) buf_byte = 254;
				BufF1.Add(buf_byte);
			}
			// A send failure is shown and logged, and no retry follows. In the
			// upload-by-acknowledgement loop the next record is sent only when another ack
			// arrives.
			try
			{
				fort.SendCommand(BufF1);
			}
			catch (Exception UcomEx)
			{
				ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
				MessageBox.Show(UcomEx.Message, resources.GetString("Warning", clt), MessageBoxButtons.OK);
                AddToLog("SendBBRecord " + UcomEx.Message);
			}
		}

        /// <summary>
        /// Runs on the UI thread, calling itself again through Invoke when needed. The command id
        /// starts at offset 4. When the first byte has bit 0x80 set, the reply is handled as a
        /// response to something this program sent: record sends, block writes, formats and
        /// parameter writes. Otherwise it carries data: the hardware version, a status snapshot or
        /// a parameter value. Any exception, including one from a short packet, is logged by the
        /// outer catch and the reply is dropped.
        /// </summary>
        public void ProcessUserData(List<byte> packet)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));

            if (this.InvokeRequired)
            {
                UserDataProcessCollback callBack = new UserDataProcessCollback(this.ProcessUserData);
                this.Invoke(callBack, new object[] { packet });
            }
            else
            {
                try
                {
                    int i = 4;
                    int commandId = 0;
                    Byte firstbyte = packet[i];
                    XPTable.Models.Row r;
                    // A value of 4 in byte 1 only stops timerSendCommmandAmplification, and the
                    // rest of the packet is ignored. This test runs before the command id is
                    // decoded.
                    if (packet[1] == (char)4)
                    {
                        timerSendCommmandAmplification.Enabled = false;
                        return;
                    }
                    // With bit 0x40 set, the id spans 14 bits: the low six bits of the first byte
                    // times 256, plus the next byte. The bytes C1 01 give 1 * 256 + 1 = 257, and
                    // the payload then starts at offset 6. Without the bit, the id is the low six
                    // bits alone and the payload starts at offset 5.
                    if ((firstbyte & 0x40) == 64)
                    {
                        commandId = ((firstbyte & 0x3F) * 256) + packet[i + 1];
                        i = i + 2;
                    }
                    else
                    {
                        commandId = (firstbyte & 0x3F); 		//область данных - 6 бит
                        i++;
                    }
                    if (commandId == 135)
                    {
                        int blockPlace = firstbyte & 0x3F;
                        blockPlace++;
                    }
                    // NEW FM COMMANDS CHECK
                    if ((firstbyte & 0x80) == 128)
                    {
                        // Moving i to the end of the packet lets the ack handlers below index from
                        // the back. i-2 is the result byte, and i-6 to i-3 hold a little-endian
                        // block position. Example: a packet ending in 00 10 00 40 00 XX gives
                        // blockpos 0x40001000 with result 0.
                        i = packet.Count;
                        // Each ack for id 256 sends the next record while bbToSend is positive,
                        // then shows the count sent so far as RecCount minus the remaining count.
                        // Example: RecCount 10 and bbToSend 10 give 9 remaining and a label of 1.
                        // SendBBRecord reads the label before it is updated. An id-256 ack that
                        // arrives when bbToSend is 0 falls through to the parameter-write handling
                        // at the end of this branch.
                        if (bbToSend > 0 && commandId == 256)
                        {
                            SendBBRecord();
                            bbToSend--;
                            int data = (int)RecCount.Value - bbToSend;
                            RecWritedLabel.Text = data.ToString();
                            return;

                        }
                        else if (commandId == 257)
                        {
                            fort.ReadBBRecord();
                            return;
                        }
                        else if (commandId == 277)
                        {
                            AddToLog("Block ack received");
                            // A block ack only takes effect while timerSendFile is enabled;
                            // otherwise it is logged and dropped.
                            if (timerSendFile.Enabled)
                            {
                                int result = packet[i - 2];
                                int blockpos;
                                blockpos = packet[i - 6] + packet[i - 5] * 0x100 + packet[i - 4] * 0x100 * 0x100 + packet[i - 3] * 0x100 * 0x100 * 0x100;
                                // A non-zero result cancels the progress dialog and clears
                                // is_VM_Load, which ends the transfer. No further block is sent
                                // after this.
                                if (result != 0)
                                {
                                    AddToLog("Error fware block write");
                                    MessageBox.Show(resources.GetString("ErrorReceiveTerminal", clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                                    frProgress.DialogResult = DialogResult.Cancel;
                                    frProgress.label1.Text = resources.GetString("LoadingParametr", clt);
                                    is_VM_Load = false;
                                    return;
                                }
                                if (is_VM_Load)
                                {
                                    // During a voice-message load, the ack is accepted when
                                    // blockpos is exactly 0x40000000, or when blockpos +
                                    // FWare_block_size equals FWare_pointer + 0x40000000. Any
                                    // other ack is ignored and the loop waits. Example: with a
                                    // block size of 256 and FWare_pointer at 512, an ack for
                                    // 0x40000100 is accepted.
                                    if ((blockpos != 0x40000000) &
                                        (blockpos + FWare_block_size != FWare_pointer + 0x40000000)
                                        ) return;
                                    // While FWare_pointer is below the length of VM.bytes, the
                                    // progress bar shows the pointer and the next block is sent.
                                    // Once the pointer reaches the end, the timer stops, a
                                    // completion message is shown and the progress dialog closes.
                                    if (FWare_pointer < VM.bytes.Count)
                                    {

                                        frProgress.progressBar1.Value = FWare_pointer;
                                        send_next_vm_block();

                                    }
                                    else
                                    {
                                        is_VM_Load = false;
                                        timerSendFile.Stop();
                                        timerSendFile.Enabled = false;
                                        MessageBox.Show(resources.GetString("CompleteVoiceMessage", clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                                        frProgress.label1.Text = resources.GetString("LoadingParametr", clt);
                                        frProgress.DialogResult = DialogResult.Cancel;

                                    }
                                }
                                else
                                {
                                    // For a firmware load, the ack must satisfy blockpos +
                                    // FWare_block_size = FWare_pointer + 8. Example: a block size
                                    // of 256 and a pointer of 520 accept only blockpos 272. The
                                    // result byte has already been checked as zero at this point.
                                    if (blockpos + FWare_block_size != FWare_pointer + 8) return;
                                    AddToLog("FWare_pointer = " + FWare_pointer + "//FWare_file.Length = " + FWare_file.Length);
                                    if (FWare_pointer < FWare_file.Length)
                                    {
                                        frProgress.progressBar1.Value = FWare_pointer;
                                        send_next_fware_block();
                                        AddToLog("Next block sended");
                                    }
                                    else
                                    {
                                        timerSendFile.Stop();
                                        timerSendFile.Enabled = false;
                                        MessageBox.Show(resources.GetString("CompleteWriteSoft", clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                                        frProgress.label1.Text = resources.GetString("LoadingParametr", clt);
                                        frProgress.DialogResult = DialogResult.Cancel;

                                    }
                                }
                            }
                            return;
                        }
                        else if (commandId == 278) // format cmd ack
                        {
                            // A successful format starts the next step: it requests parameter 262
                            // and sets isFirmWareLoad. The 262 reply, handled in the data branch
                            // below, then starts the first firmware block. The order is therefore
                            // format, then version query, then upload.
                            int result = packet[i - 2];
                            if (result == 0)
                            {
                                AddToLog("Format completed");
                                fort.GetFortParam(262);
                                frProgress.label1.Text = resources.GetString("QueryVersionSoft", clt);
                                isFirmWareLoad = true;
                            }
                            else
                            {
                                AddToLog("Error format");
                                MessageBox.Show(resources.GetString("TerminalReceiveErrorFormat", clt));
                                frProgress.label1.Text = resources.GetString("LoadingParametr", clt);
                                frProgress.DialogResult = DialogResult.Cancel;
                            }

                            return;
                        }
                        // NEW VOICE FORMAT
                        else if (commandId == 259) // format cmd ack
                        {
                            // Ids 259 and 279 only report the result byte, in hex when it is
                            // non-zero, and return.
                            if (packet[i - 2] == 0)
                                MessageBox.Show(resources.GetString("FormatComlite", clt));
                            else
                                MessageBox.Show(resources.GetString("FormatError", clt) + packet[i - 2].ToString("x2"));
                            return;
                        }
                        else if (commandId == 279) // write VM cmd ack
                        {
                            if (packet[i - 2] == 0)
                                MessageBox.Show(resources.GetString("FormatComlite", clt));
                            else
                                MessageBox.Show(resources.GetString("FormatError", clt) + " - " + packet[i - 2].ToString("x2"));
                            return;

                        }
                        // Any other acknowledged id counts as a completed parameter write. Its row
                        // turns light green and the config entry's update flag is cleared. When
                        // the id matches the entry at paramIndex in toSaveConf, the write timer
                        // stops, NextRow is set and paramIndex advances, so the writer moves on to
                        // the next parameter.
                        r = FindRowById(commandId);
                        ConfVar fw = fortConf.Find(commandId);
                        fw.update = false;
                        r.BackColor = System.Drawing.Color.FromArgb(230, 248, 227);
                        ConfVar current = toSaveConf[paramIndex];
                        if (commandId == current.id)
                        {
                            timerWriteStatus.Enabled = false;
                            NextRow = true;
                            paramIndex++;
                        }
                    }
                    else
                    {
                        // The 262 reply is read as a hardware version only while isFirmWareLoad is
                        // set. The flag is cleared first, so a repeated 262 reply goes to the
                        // ordinary parameter path below.
                        if (commandId == 262 && isFirmWareLoad)
                        {
                            AddToLog("HWare recieved");
                            isFirmWareLoad = false;
                            // The last byte of the packet is left out. The text stops early at a 0
                            // or 255 byte. Example: 20 bytes with the payload at offset 6 allow at
                            // most 13 characters.
                            int hardVerLength = packet.Count - i - 1;
                            string HardVer = "";
                            for (int j = 0; j < hardVerLength; j++)
                            {
                                if (packet[i] == 0 | packet[i] == 255)
                                {
                                    break;
                                }
                                HardVer += (char)packet[i];
                                i++;
                            }
                            AddToLog("HWver -" + HardVer);
                            send_first_fware_block(FWare_FileName, HardVer);
                            frProgress.label1.Text = resources.GetString("UploadSoft", clt);
                            return;
                        }


                        if (commandId == 267)
                        {
                            bool ResultDec;
                            // 267 does not fit into six bits, so this id always arrives in the
                            // two-byte form and its payload begins at offset 6, which is why the
                            // offset is fixed here rather than taken from i.
                            ResultDec = Parser.Razbor(packet.GetRange(6, packet.Count - 6).ToArray(), out tp);
                            string dump = "";
                            for (int j = 0; j < packet.Count; j++)
                                dump += packet[j].ToString("X2") + " ";
                            // When the parse fails, no control is touched and the previous
                            // snapshot stays on screen.
                            if (!ResultDec) return;
                            tbFortDT.Text = tp.Time.ToLocalTime().ToString();
                            tbExtBat.Text = tp.TerminalInfo.ExtPower.ToString();
                            tbIntBat.Text = tp.TerminalInfo.IntPower.ToString();
                            // GPS controls are updated only when GPS data is present. Unlike the
                            // LLS and CAN boxes below, they are not cleared when it is absent.
                            if (tp.GPSData != null)
                            {
                                tbLat.Text = tp.GPSData.Latitude.ToString();
                                tbLon.Text = tp.GPSData.Longitude.ToString();
                                // Valid shows a green marker, while Invalid and Init both show
                                // grey with different text. Any other state leaves the previous
                                // marker and text.
                                switch (tp.GPSData.State)
                                {
                                    case GPSstate.Valid:
                                        {
                                            pictureBox1.Image = RalvaVik.Properties.Resources.circle_green;
                                            GPSState_Lael.Text = resources.GetString("Valid", clt);

                                            break;
                                        }
                                    case GPSstate.Invalid:
                                        {
                                            pictureBox1.Image = RalvaVik.Properties.Resources.circle_grey;
                                            GPSState_Lael.Text = resources.GetString("Invalid", clt);
                                            break;
                                        }
                                    case GPSstate.Init:
                                        {
                                            pictureBox1.Image = RalvaVik.Properties.Resources.circle_grey;
                                            GPSState_Lael.Text = resources.GetString("Initialization", clt);
                                            break;
                                        }
                                }
                                tbSatView.Text = tp.GPSData.VisibleSatellites.ToString();
                                tbSatCaptured.Text = tp.GPSData.TrackedSatellites.ToString();
                                tbSpeed.Text = tp.GPSData.Speed.ToString();
                                tbCourse.Text = tp.GPSData.Direction.ToString();
                                tbAlt.Text = tp.GPSData.Altitude.ToString();
                            }

                            // Input Data Parser
                            tbA1.Text = tp.IOData.getAnalogInputValue(1).ToString();
                            tbA2.Text = tp.IOData.getAnalogInputValue(2).ToString();
                            // Digital input numbers do not follow the order of the controls.
                            // Inputs 1 and 2 go to the A1/A2 boxes, 3 to IGN, 4–7 to D3–D6, 8 to
                            // ERA and 9 to AF. Green means true.
                            if (tp.IOData.getDigitInputValue(1))
                                A1_pictureBox.Image = RalvaVik.Properties.Resources.circle_green;
                            else
                                A1_pictureBox.Image = RalvaVik.Properties.Resources.circle_grey;
                            if (tp.IOData.getDigitInputValue(2))
                                A2_pictureBox.Image = RalvaVik.Properties.Resources.circle_green;
                            else
                                A2_pictureBox.Image = RalvaVik.Properties.Resources.circle_grey;
                            if (tp.IOData.getDigitInputValue(4))
                                pbD3.Image = RalvaVik.Properties.Resources.circle_green;
                            else
                                pbD3.Image = RalvaVik.Properties.Resources.circle_grey;
                            if (tp.IOData.getDigitInputValue(5))
                                pbD4.Image = RalvaVik.Properties.Resources.circle_green;
                            else
                                pbD4.Image = RalvaVik.Properties.Resources.circle_grey;
                            if (tp.IOData.getDigitInputValue(6))
                                pbD5.Image = RalvaVik.Properties.Resources.circle_green;
                            else
                                pbD5.Image = RalvaVik.Properties.Resources.circle_grey;
                            if (tp.IOData.getDigitInputValue(7))
                                pbD6.Image = RalvaVik.Properties.Resources.circle_green;
                            else
                                pbD6.Image = RalvaVik.Properties.Resources.circle_grey;
                            if (tp.IOData.getDigitInputValue(3))
                                pbIGN.Image = RalvaVik.Properties.Resources.circle_green;
                            else
                                pbIGN.Image = RalvaVik.Properties.Resources.circle_grey;
                            if (tp.IOData.getDigitInputValue(8))
                                pbERA.Image = RalvaVik.Properties.Resources.circle_green;
                            else
                                pbERA.Image = RalvaVik.Properties.Resources.circle_grey;
                            if (tp.IOData.getDigitInputValue(9))
                                pbAF.Image = RalvaVik.Properties.Resources.circle_green;
                            else
                                pbAF.Image = RalvaVik.Properties.Resources.circle_grey;


                            //Output Parser
                            if (tp.IOData.getDigitOutputValue(1))
                                pbO1.Image = RalvaVik.Properties.Resources.circle_green;
                            else
                                pbO1.Image = RalvaVik.Properties.Resources.circle_grey;
                            if (tp.IOData.getDigitOutputValue(2))
                                pbO2.Image = RalvaVik.Properties.Resources.circle_green;
                            else
                                pbO2.Image = RalvaVik.Properties.Resources.circle_grey;
                            if (tp.IOData.getDigitOutputValue(3))
                                pbO3.Image = RalvaVik.Properties.Resources.circle_green;
                            else
                                pbO3.Image = RalvaVik.Properties.Resources.circle_grey;
                            // Outputs 1–3 drive O1–O3, and output 4 drives the MUTE indicator.
                            if (tp.IOData.getDigitOutputValue(4))
                                MUTE_pictureBox.Image = RalvaVik.Properties.Resources.circle_green;
                            else
                                MUTE_pictureBox.Image = RalvaVik.Properties.Resources.circle_grey;
                            //1wire
                            tableModel3.Rows.Clear();
                            // The table is cleared before this loop, so each snapshot replaces the
                            // previous one. Each entry is inserted at row 0, so rows appear in the
                            // reverse order of the list.
                            foreach (AnalogUnitsData one_wire in tp.IOData.ThermoInputs)
                            {
                                    {
                                        tableModel3.Rows.Insert(0, new XPTable.Models.Row());
                                        r = tableModel3.Rows[0];
                                        r.Cells.Add(new XPTable.Models.Cell(one_wire.UnitId.ToString()));
                                        r.Cells.Add(new XPTable.Models.Cell((one_wire.UnitData).ToString()));
                                    }
                            }

                            // Extended Data Parser
                            if (tp.ExtendedData != null)
                            {
                                // Counters 1–4 go to the D3–D6 text boxes. The RFID value is shown
                                // in decimal and hex only when it is positive; otherwise both
                                // boxes are blanked.
                                tbD3.Text = tp.ExtendedData.getCounter(1).ToString();
                                tbD4.Text = tp.ExtendedData.getCounter(2).ToString();
                                tbD5.Text = tp.ExtendedData.getCounter(3).ToString();
                                tbD6.Text = tp.ExtendedData.getCounter(4).ToString();
                                if (tp.ExtendedData.getRFID1() > 0)
                                {
                                    onewiredec_textBox.Text = tp.ExtendedData.getRFID1().ToString();
                                    onewirehex_textBox.Text = tp.ExtendedData.getRFID1().ToString("X2");
                                }
                                else
                                {
                                    onewiredec_textBox.Text = "";
                                    onewirehex_textBox.Text = "";
                                }
                            }
                            else
                            {
                                onewiredec_textBox.Text = "";
                                onewirehex_textBox.Text = "";
                            }


                            // GSM Parser
                            if (tp.GSMData != null)
                            {
                                // When GSM data is absent, the level, Wi-Fi and cell table keep
                                // their old contents, because the table is cleared only inside
                                // this block.
                                tbGSMLevel.Text = tp.GSMData.GSMStrength.ToString();
                                tbWifi.Text = tp.GSMData._WiFiStrength.ToString();
                                List<CellIDinfo> CIDinfoLIst = new List<CellIDinfo>();
                                CIDinfoLIst = tp.GSMData.Cells;

                                tableModel2.Rows.Clear();
                                if (CIDinfoLIst != null)
                                {
                                    foreach (CellIDinfo Cell in CIDinfoLIst)
                                    {
                                        // Cells are inserted at the top, so they appear in the
                                        // reverse order of the list.
                                        tableModel2.Rows.Insert(0, new XPTable.Models.Row());
                                        r = tableModel2.Rows[0];
                                        r.Cells.Add(new XPTable.Models.Cell(Cell.MCC.ToString()));
                                        r.Cells.Add(new XPTable.Models.Cell(Cell.MNC.ToString()));
                                        r.Cells.Add(new XPTable.Models.Cell(Cell.LAC.ToString()));
                                        r.Cells.Add(new XPTable.Models.Cell(Cell.CellID.ToString()));
                                    }
                                }
                            }

                            if (tp.ExtendedData != null)
                            {
                                // A value of -1 means there is no reading for that sensor, and the
                                // box is blanked. Sensors 1–8 map to tbLLS1–tbLLS8.
                                if (tp.ExtendedData.getDUTstrelaD232(1) != -1)
                                {
                                    tbLLS1.Text = tp.ExtendedData.getDUTstrelaD232(1).ToString();
                                }
                                else
                                    tbLLS1.Text = "";
                                if (tp.ExtendedData.getDUTstrelaD232(2) != -1)
                                {
                                    tbLLS2.Text = tp.ExtendedData.getDUTstrelaD232(2).ToString();
                                }
                                else
                                    tbLLS2.Text = "";
                                if (tp.ExtendedData.getDUTstrelaD232(3) != -1)
                                {
                                    tbLLS3.Text = tp.ExtendedData.getDUTstrelaD232(3).ToString();
                                }
                                else
                                    tbLLS3.Text = "";
                                if (tp.ExtendedData.getDUTstrelaD232(4) != -1)
                                {
                                    tbLLS4.Text = tp.ExtendedData.getDUTstrelaD232(4).ToString();
                                }
                                else
                                    tbLLS4.Text = "";
                                if (tp.ExtendedData.getDUTstrelaD232(5) != -1)
                                {
                                    tbLLS5.Text = tp.ExtendedData.getDUTstrelaD232(5).ToString();
                                }
                                else
                                    tbLLS5.Text = "";
                                if (tp.ExtendedData.getDUTstrelaD232(6) != -1)
                                {
                                    tbLLS6.Text = tp.ExtendedData.getDUTstrelaD232(6).ToString();
                                }
                                else
                                    tbLLS6.Text = "";
                                if (tp.ExtendedData.getDUTstrelaD232(7) != -1)
                                {
                                    tbLLS7.Text = tp.ExtendedData.getDUTstrelaD232(7).ToString();
                                }
                                else
                                    tbLLS7.Text = "";
                                if (tp.ExtendedData.getDUTstrelaD232(8) != -1)
                                {
                                    tbLLS8.Text = tp.ExtendedData.getDUTstrelaD232(8).ToString();
                                }
                                else
                                    tbLLS8.Text = "";

                                Extends_CAN CAN = tp.ExtendedData.getCAN();
                                if (CAN != null)
                                {
                                    tbCanSpeed.Text = CAN.Speed.ToString();
                                    tbCanMileage.Text = CAN.Probeg.ToString();
                                    tbCanMotohours.Text = CAN.MotoHoursCounter.ToString();
                                    tbCanFuelcount.Text = CAN.FuelCounter.ToString();
                                    tbCanRpm.Text = CAN.RPM.ToString();
                                    // The fuel levels and axle load are updated only when valid.
                                    // An invalid value leaves the old text in place, whereas a
                                    // missing CAN block blanks every CAN box.
                                    if (CAN.getCANfuel(1) != -1)
                                        tbCanFuellevel1.Text = CAN.getCANfuel(1).ToString();
                                    if (CAN.getCANfuel(2) != -1)
                                        tbCanFuelLevel2.Text = CAN.getCANfuel(2).ToString();
                                    if (CAN.getCANnagruzkaOsi(1) > 0)
                                    {
                                        tbCanWeight.Text = CAN.getCANnagruzkaOsi(1).ToString();
                                    }
                                }
                                else
                                {
                                    tbCanSpeed.Text = "";
                                    tbCanMileage.Text = "";
                                    tbCanMotohours.Text = "";
                                    tbCanFuelcount.Text = "";
                                    tbCanRpm.Text = "";
                                    tbCanFuellevel1.Text = "";
                                    tbCanFuelLevel2.Text = "";
                                    tbCanWeight.Text = "";
                                }
                            }
                            else
                            {
                                tbLLS1.Text = "";
                                tbLLS2.Text = "";
                                tbLLS3.Text = "";
                                tbLLS4.Text = "";
                                tbLLS5.Text = "";
                                tbLLS6.Text = "";
                                tbLLS7.Text = "";
                                tbLLS8.Text = "";
                                //CAN BUS
                                tbCanSpeed.Text = "";
                                tbCanMileage.Text = "";
                                tbCanMotohours.Text = "";
                                tbCanFuelcount.Text = "";
                                tbCanRpm.Text = "";
                                tbCanFuellevel1.Text = "";
                                tbCanFuelLevel2.Text = "";
                                tbCanWeight.Text = "";
                            }
                            return;
                        }
                        //=====================
                        ConfVar fw;
                        // The ordinary parameter path: an id with no config entry is ignored.
                        // length counts the payload bytes after the header and leaves out the
                        // packet's last byte.
                        fw = fortConf.Find(commandId);
                        if (fw == null) return;
                        string s = "";
                        int ValInt = 0;
                        int ValLong = 0;
                        int length = packet.Count - i - 1;
                        // A 256 reply whose first payload byte is 0 rebuilds lastNum from the next
                        // four bytes, low byte first. The loop starts at j = 1 on that status
                        // byte, which is why j = 2 is the first number byte. Each number byte is
                        // compared with the matching byte of the previous lastNum + 1. Example: a
                        // previous value of 9 expects 0A 00 00 00. Processing of id 256 ends here,
                        // and no table row is updated.
                        if (commandId == 256) // get VM num - UINT PART
                        {
                            if (packet[i] == 0) // ACK state access
                            {
                                int BB_num_tmp = lastNum + 1;
                                bool BBAckEr = false;
                                lastNum = 0;
                                for (int j = 1; j < length; j++)
                                {
                                    if (j == 2) lastNum += packet[i];
                                    if (j == 3) lastNum += packet[i] * 256;
                                    if (j == 4) lastNum += packet[i] * 256 * 256;
                                    if (j == 5) lastNum += packet[i] * 256 * 256 * 256;
                                    // The shift is ((j + 2) % 4) * 8, which gives 0, 8, 16 and 24
                                    // bits for j = 2, 3, 4 and 5.
                                    Byte tryAvrage = (byte)(BB_num_tmp >> ((j + 2) % 4) * 8 & 0xFF);
                                    if (tryAvrage != packet[i])
                                        BBAckEr = true;
                                    s += packet[i].ToString("x2") + " ";
                                    i++;

                                }
                                if (BBAckEr)
                                {
                                    s = "bad: " + s;
                                }
                            }
                            return;
                        }
                        // The type code decides the decoding. "s" is text up to a 0 or 255 byte.
                        // "b" with length 1 ends as the number of the last byte read. A longer "b"
                        // gives the raw bytes as characters. "w" is 16-bit little-endian: 34 12
                        // gives 4660. "l" is 32-bit little-endian in an int, so values with the
                        // top bit set show as negative. "f" is four bytes read as a float.
                        List<byte> BufFloat = new List<byte>();
                        for (int j = 0; j < length; j++)
                        {
                            if (fw.type == "s")
                            {
                                if (packet[i] == 0 | packet[i] == 255)
                                {
                                    break;
                                }
                                s += (char)packet[i];
                            }
                            if ((fw.type == "b") & (fw.len == 1))
                            {
                                s = packet[i].ToString();
                            }
                            if ((fw.type == "b") && (fw.len > 1))
                            {
                                s += (char)packet[i];
                            }
                            if (fw.type == "w")
                            {
                                if (j == 0) ValInt = packet[i];
                                else
                                {
                                    ValInt += 256 * packet[i];
                                    s = ValInt.ToString();
                                }
                            }
                            if (fw.type == "l")
                            {
                                if (j == 0) ValLong = packet[i];
                                if (j == 1) ValLong += 256 * packet[i];
                                if (j == 2) ValLong += 65536 * packet[i];
                                if (j == 3)
                                {
                                    // The sum is computed as int in an unchecked context. A top
                                    // byte of 0x80 or above wraps the value below zero instead of
                                    // throwing.
                                    ValLong += 16777216 * packet[i];
                                    s = ValLong.ToString();
                                }
                            }

                            if (fw.type == "f")
                            {
                                BufFloat.Add(packet[i]);
                                if (j == 3)
                                {
                                    float FloatValueToShow = BitConverter.ToSingle(BufFloat.ToArray(), 0);
                                    s = FloatValueToShow.ToString();
                                }

                            }

                            i++;
                        }
                      
                      
                        // s stays empty when the payload is too short for the type, for example
                        // fewer than four bytes for "l" or "f". That empty text is still passed
                        // on.
                        SetRow(commandId, s);
                    }
                }
                catch (Exception ExepEx)
                {
                    AddToLog("ProcessUserData " + ExepEx.ToString());
                }
            }
        }

		/// <summary>
		/// Only checks whether the serial port is open and warns if it is not. An exception while
		/// reading the port state shows a separate load-error message and logs it. Nothing is
		/// written to the terminal here.
		/// </summary>
		private void btSave_Click(object sender, EventArgs e)
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
			try
			{
				if (!fort.SerialPort.IsOpen)
					MessageBox.Show(resources.GetString("CloseComPort", clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
			}
			catch (Exception)
			{
				MessageBox.Show(resources.GetString("ErrorLoadParam", clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                AddToLog("btSave_Click " + resources.GetString("ErrorLoadParam", clt));
            }
		}

		/// <summary>
		/// Acts only while fort.ReadStatus is set and paramIndex is within loadparam. paramIndex is
		/// treated as 1-based, so entry paramIndex - 1 is the read still awaiting a reply. The
		/// repeat limit comes from the TCP or the serial setting, depending on tsbStartTCP.
		/// </summary>
		private void timerReadStatus_Tick(object sender, EventArgs e)
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
			if (!((fort.ReadStatus) & (loadparam.Count >= paramIndex))) return;
            ConfVar Czv = loadparam[paramIndex - 1];
            int repeat;
            if (tsbStartTCP.Checked) repeat = conf.RepeatIterationTCP; else repeat = conf.RepeatIteration;
            // Once the counter reaches the limit, or the connection is lost, reading stops, the
            // progress display ends and the awaited parameter's row turns pink. Example: with a
            // limit of 3, three resends happen and the fourth tick reports the failure. The
            // counter is reset only on this path.
            if (countReapeatRead >= repeat | !isConnect)
            {
                countReapeatRead = 0;
                fort.ReadStatus = false;
                StopProgress();
                MessageBox.Show(resources.GetString("ErrorReadParam", clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                AddToLog(resources.GetString("ErrorReadParam", clt));
                Row rr = FindRowById(Czv.id);
                rr.BackColor = System.Drawing.Color.Pink;
            }
            else
            {
                // The error count on the progress form is kept as the label's own text, so that
                // text must stay a number that fits Int16.
                frProgress.lbError.Text = (Convert.ToInt16(frProgress.lbError.Text) + 1).ToString();
                AddToLog(resources.GetString("RepeatLoad", clt) + " -  " + Czv.name + " paramIndex -" + paramIndex.ToString());
                // The same parameter id is requested again. The next tick repeats this until a
                // reply clears ReadStatus or the limit is reached.
                fort.GetFortParam(Czv.id);
                countReapeatRead++;
            }
		}




    }
}
