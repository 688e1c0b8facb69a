/*
 * Handles a group of main-form events. It builds two-byte command frames and writes them with
 * fort.SendCommand, streams the bytes of VM.bytes to the device in fixed-size blocks, and keeps
 * dependent controls enabled or disabled to match checkboxes and combo boxes. It also packs and
 * unpacks the registration-network table and retranslates the interface between Russian and
 * English. The block transfer shares state across calls: btVMLoad_Click and send_next_vm_block
 * advance FWare_pointer, keep the last frame in GlobalBuf and reset CountAttemptsSendFile, while
 * timerSendFile_Tick resends GlobalBuf until the attempt limit from conf is passed. Each command
 * frame is the high byte of an id with bits 6 and 7 set, then its low byte, then an optional
 * four-byte parameter from BitConverter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENDEZA;
using ZENDEZA.Classes;
using System.IO;
using FM_Scrutiny;
using System.Globalization;
using XPTable.Models;
using System.Xml.Serialization;
using RalvaVik.Classes;
using RalvaVik;
using ImageComboBox;
using System.Security.Cryptography;

namespace ZENDEZA
{
    public partial class Main : Form
    {
        #region Send WAV File

        /// <summary>
        /// Each tick counts one attempt, shows the running total in frProgress.lbError and then
        /// either resends GlobalBuf or gives up. With RepeatIteration "3", ticks one to three
        /// resend, and the fourth tick, where the count reaches 4, stops the timer and reports the
        /// error.
        /// </summary>
        private void timerSendFile_Tick(object sender, EventArgs e)
        {
            CountAttemptsSendFile++;
            // The label text is parsed back as the counter, so it must hold a number in Int16
            // range; any other text makes Convert throw a FormatException or OverflowException.
            int a = Convert.ToInt16(frProgress.lbError.Text);
            a++;
            frProgress.lbError.Text = a.ToString();

            if (CountAttemptsSendFile > Convert.ToInt32(conf.RepeatIteration))
            {
                timerSendFile.Enabled = false;
                timerSendFile.Stop();
                // If frProgress is shown modally, as btVMLoad_Click does, setting DialogResult
                // closes it and makes that ShowDialog call return Cancel.
                frProgress.DialogResult = DialogResult.Cancel;
                ComponentResourceManager resources = new ComponentResourceManager(typeof(Strings));
                MessageBox.Show(resources.GetString("WriteFileToTerminalError", clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                AddToLog("timerSendFile_Tick " + resources.GetString("WriteFileToTerminalError", clt));
            }
            else
                fort.SendCommand(GlobalBuf);

        }

        #endregion

        /// <summary>
        /// Only stores the chosen path in tbFile; a cancelled dialog leaves the previous text
        /// untouched.
        /// </summary>
        private void button4_Click_2(object sender, EventArgs e)
        {
            if (FWareOpenFileDialog.ShowDialog() != DialogResult.OK)
                return;
            tbFile.Text = FWareOpenFileDialog.FileName;
        }

        /// <summary>
        /// Sends id 278 as a bare two-byte frame with no parameter: 278 / 256 = 1, ORed with 0xC0
        /// gives 0xC1, and 278 % 256 = 0x16, so the frame is C1 16.
        /// </summary>
        private void btnFormat_Click(object sender, EventArgs e)
        {
            // Nothing is built or sent while the port is closed; the user only gets the localized
            // message.
            if (!IsOpen())
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalvaVik.Strings));
                MessageBox.Show(resources.GetString("NotConnectedPortClosed", clt)/*Не подключен. Порт не открыт."*/);
                return;
            }
            List<Byte> arrayParams = new List<byte>();
            int id = 278;
            Byte bytecommand = (byte)(id / 256); // Старший байт адреса
            bytecommand |= (1 << 6) | (1 << 7); //? Старший бит
            arrayParams.Add(bytecommand);
            arrayParams.Add((byte)(id % 256)); // Младший байт адреса

            fort.SendCommand(arrayParams);
            return;
        }

        /// <summary>
        /// Acts once per start: after closing the port and calling toolStripButton7_Click, it stops
        /// its own timer.
        /// </summary>
        private void ClosePortTimer_Tick(object sender, EventArgs e)
        {
            PortClose();
            toolStripButton7_Click(sender, e);
            ClosePortTimer.Stop();
        }

        /// <summary>
        /// Index 0 disables all three group boxes, index 1 enables groupBox84 and groupBox85 only,
        /// and index 2 enables all three. Any other index, such as -1 after the selection is
        /// cleared, leaves them as they were.
        /// </summary>
        private void cbParkingDetectionMode_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch (cbParkingDetectionMode.SelectedIndex)
            {
                case 0:
                    groupBox84.Enabled = false;
                    groupBox85.Enabled = false;
                    groupBox89.Enabled = false;
                    break;
                case 1:
                    groupBox84.Enabled = true;
                    groupBox85.Enabled = true;
                    groupBox89.Enabled = false;
                    break;
                case 2:
                    groupBox84.Enabled = true;
                    groupBox85.Enabled = true;
                    groupBox89.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The numeric box follows the checkbox, so nudHomeParking can be edited only while
        /// cbHomeParking is checked.
        /// </summary>
        private void cbHomeParking_CheckedChanged(object sender, EventArgs e)
        {
            if (cbHomeParking.Checked == false)
                nudHomeParking.Enabled = false;
            else
                nudHomeParking.Enabled = true;
        }

        private void cbRoamingParking_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRoamingParking.Checked == false)
                nudRoamingParking.Enabled = false;
            else
                nudRoamingParking.Enabled = true;
        }

        /// <summary>
        /// groupBox8 as a whole, with every control inside it, is disabled while cbRoaming is
        /// unchecked.
        /// </summary>
        private void cbRoaming_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRoaming.Checked == false)
                groupBox8.Enabled = false;
            else
                groupBox8.Enabled = true;
        }

        /// <summary>
        /// Sends id 259 (frame C1 03) followed by a four-byte parameter of zero, so six bytes go
        /// out: C1 03 00 00 00 00.
        /// </summary>
        private void btFormatFlash_Click(object sender, EventArgs e)
        {
            if (!IsOpen())
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalvaVik.Strings));
                MessageBox.Show(resources.GetString("NotConnectedPortClosed", clt)/*"Не подключен. Порт не открыт."*/);
                return;
            }
            List<Byte> arrayParams = new List<byte>();
            int id = 259;
            Byte bytecommand = (byte)(id / 256); // Старший байт адреса
            bytecommand |= (1 << 6) | (1 << 7); //? Старший бит
            arrayParams.Add(bytecommand);
            arrayParams.Add((byte)(id % 256)); // Младший байт адреса

            uint param = 0;
            // BitConverter follows the machine's byte order, which on little-endian hosts puts the
            // lowest byte of the parameter first in the frame.
            byte[] arrParam = BitConverter.GetBytes(param);
            arrayParams.Add(arrParam[0]);
            arrayParams.Add(arrParam[1]);
            arrayParams.Add(arrParam[2]);
            arrayParams.Add(arrParam[3]);

            fort.SendCommand(arrayParams);
        }

        /// <summary>
        /// While the box is checked, the address, mask and gateway boxes are locked, so manual
        /// addressing can be edited only with it unchecked.
        /// </summary>
        private void cbDHCPWiFion_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDHCPWiFion.Checked)
            {
                tbWIFI_IP.Enabled = false;
                tbWIFI_mask.Enabled = false;
                tbWIFI_Gateway.Enabled = false;
            }
            else
            {
                tbWIFI_IP.Enabled = true;
                tbWIFI_mask.Enabled = true;
                tbWIFI_Gateway.Enabled = true;
            }
        }

        /// <summary>
        /// The server address and port are editable only while cbWIFIUseOtherServer is checked.
        /// </summary>
        private void cbWIFIUseOtherServer_CheckedChanged(object sender, EventArgs e)
        {
            if (cbWIFIUseOtherServer.Checked)
            {
                tbWIFI_server.Enabled = true;
                nudWIFIPort.Enabled = true;
            }
            else
            {
                tbWIFI_server.Enabled = false;
                nudWIFIPort.Enabled = false;
            }
        }

        /// <summary>
        /// Sends id 279 (frame C1 17) with parameter 1 &lt;&lt; 30 = 0x40000000, which on a
        /// little-endian host appends 00 00 00 40. It then calls button5_Click_2, which writes
        /// parameter 218 from nudCurrentRoute as well.
        /// </summary>
        private void btFormatVoiceMsgs_Click(object sender, EventArgs e)
        {
            if (!IsOpen())
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalvaVik.Strings));
                MessageBox.Show(resources.GetString("NotConnectedPortClosed", clt)/*"Не подключен. Порт не открыт."*/);
                return;
            }
            List<Byte> arrayParams = new List<byte>();
            int id = 279;
            Byte bytecommand = (byte)(id / 256); // Старший байт адреса
            bytecommand |= (1 << 6) | (1 << 7); //? Старший бит
            arrayParams.Add(bytecommand);
            arrayParams.Add((byte)(id % 256)); // Младший байт адреса

            uint param = 1 << 30;
            byte[] arrParam = BitConverter.GetBytes(param);
            arrayParams.Add(arrParam[0]);
            arrayParams.Add(arrParam[1]);
            arrayParams.Add(arrParam[2]);
            arrayParams.Add(arrParam[3]);

            fort.SendCommand(arrayParams);
            // button5_Click_2 ignores its arguments, so null is enough; it checks the port again
            // on its own.
            button5_Click_2(null, null);
        }


        /// <summary>
        /// The label is cleared first, so cancelling the dialog leaves it empty. VM.loadXML returns
        /// a text that is shown as is, except that an empty result is read as success and replaced
        /// by the localized "Successful" string.
        /// </summary>
        private void btOpenVoiceMags_Click(object sender, EventArgs e)
        {
            string resultVMopen;
            labelOpenVMres.Text = "";
            if (openVMFileDialog.ShowDialog() == DialogResult.OK)
            {
                resultVMopen = VM.loadXML(openVMFileDialog.FileName);
                labelOpenVMres.Text = resultVMopen;
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalvaVik.Strings));
                if (resultVMopen == "") labelOpenVMres.Text = resources.GetString("Successful", clt)/*"Успешно"*/;
            }
        }

        /// <summary>
        /// Sends every block after the first: id 277 (C1 15), then FWare_pointer + (1 &lt;&lt; 30)
        /// as the four-byte offset, so pointer 248 gives 0x400000F8, then FWare_block_size data
        /// bytes. The frame is kept in GlobalBuf, so timerSendFile_Tick resends it until the
        /// attempt limit is passed or a later call replaces GlobalBuf.
        /// </summary>
        public void send_next_vm_block()
        {
            List<Byte> arrayParams = new List<byte>();
            int id = 277;
            Byte bytecommand = (byte)(id / 256); // Старший байт адреса
            bytecommand |= (1 << 6) | (1 << 7); //? Старший бит
            arrayParams.Add(bytecommand);
            arrayParams.Add((byte)(id % 256)); // Младший байт адреса

            uint param = Convert.ToUInt32(FWare_pointer);
            byte[] arrParam = BitConverter.GetBytes(param + (1 << 30));
            arrayParams.Add(arrParam[0]);
            arrayParams.Add(arrParam[1]);
            arrayParams.Add(arrParam[2]);
            arrayParams.Add(arrParam[3]);

            // Each source byte is XORed with 0x55 before sending, so 0x12 goes out as 0x47. Once
            // the pointer passes VM.bytes.Count, the rest of the block is filled with 0xFF,
            // keeping every frame the same length. The pointer advances for padding bytes too.
            for (int i = 0; i < FWare_block_size; i++)
            {
                if (FWare_pointer < VM.bytes.Count)
                    arrayParams.Add((byte)((VM.bytes)[FWare_pointer] ^ 0x55));
                else
                    arrayParams.Add(0xFF);
                FWare_pointer++;
            }

            // The percentage is computed in decimal and rounded by Convert.ToInt16, so with 512 of
            // 2048 bytes sent the label shows 25%.
            frProgress.lbParamName.Text = Convert.ToInt16(Convert.ToDecimal(FWare_pointer) / Convert.ToDecimal(VM.bytes.Count) * 100).ToString() + "%";
            // As for firmware, the block is kept for resending and the retry count starts again.
            GlobalBuf = arrayParams;
            fort.SendCommand(arrayParams);
            // Resetting the counter and restarting the timer gives the new block the full retry
            // budget and a full interval before its first resend.
            CountAttemptsSendFile = 0;
            timerSendFile.Stop();
            timerSendFile.Start();
        }

        /// <summary>
        /// Starts the transfer: sets is_VM_Load, rewinds FWare_pointer to 0 and sends the first
        /// block. It then waits on the modal progress dialog until its DialogResult is set.
        /// </summary>
        private void btVMLoad_Click(object sender, EventArgs e)
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalvaVik.Strings));

            if (!IsOpen())
            {
                MessageBox.Show(resources.GetString("NotConnectedPortClosed", clt)/*"Не подключен. Порт не открыт."*/);
                return;
            }

            is_VM_Load = true;
            FWare_pointer = 0;

            List<Byte> arrayParams = new List<byte>();
            int id = 277;
            Byte bytecommand = (byte)(id / 256); // Старший байт адреса
            bytecommand |= (1 << 6) | (1 << 7); //? Старший бит
            arrayParams.Add(bytecommand);
            arrayParams.Add((byte)(id % 256)); // Младший байт адреса

            // For the first block the pointer is 0, so the offset field is just 1 << 30 =
            // 0x40000000.
            uint param = Convert.ToUInt32(FWare_pointer + (1 << 30));
            byte[] arrParam = BitConverter.GetBytes(param);
            arrayParams.Add(arrParam[0]);
            arrayParams.Add(arrParam[1]);
            arrayParams.Add(arrParam[2]);
            arrayParams.Add(arrParam[3]);

            // The first block carries 8 fewer data bytes than later ones: with FWare_block_size
            // 256 it holds 248 bytes, and send_next_vm_block continues from offset 248. XOR and
            // 0xFF padding follow the same rules as there.
            for (int i = 0; i < FWare_block_size - 8; i++)
            {
                if (FWare_pointer < VM.bytes.Count)
                    arrayParams.Add((byte)((VM.bytes)[FWare_pointer] ^ 0x55));
                else
                    arrayParams.Add(0xFF);
                FWare_pointer++;
            }


            // The retry interval is read from the settings form each time a transfer starts. Timer
            // ticks run on the UI thread, so none can fire before ShowDialog below starts pumping
            // messages, and by then GlobalBuf already holds the first frame.
            timerSendFile.Interval = Convert.ToInt32(frSetting.nudPeriod.Value);
            CountAttemptsSendFile = 0;
            timerSendFile.Stop();
            timerSendFile.Enabled = true;
            timerSendFile.Start();
            GlobalBuf = arrayParams;
            fort.SendCommand(arrayParams);



            frProgress.progressBar1.Minimum = 0;
            // The bar range is the byte count of VM.bytes.
            frProgress.progressBar1.Maximum = Convert.ToInt32(VM.bytes.Count);
            frProgress.label1.Text = resources.GetString("DownloadMessages", clt); //"Загружается голосовые сообщения. Ждите."
            // Cancel is what timerSendFile_Tick sets after the retry limit. On it, the transfer
            // flag is cleared, the timer stopped and the dialog reset to its default bar and text,
            // so it can be reused for parameter loading.
            if (frProgress.ShowDialog() == DialogResult.Cancel)
            {
                is_VM_Load = false;
                timerSendFile.Stop();
                timerSendFile.Enabled = false;
                frProgress.progressBar1.Value = 0;
                frProgress.label1.Text = resources.GetString("LoadingParametr", clt)/*"Загружается параметр. Ждите."*/;
            }
        }

        /// <summary>
        /// The three 8021 fields and tbWPA2Pass are never enabled together: checking enables user,
        /// password and auth type and locks tbWPA2Pass, and unchecking does the opposite.
        /// </summary>
        private void cbWiFi8021use_CheckedChanged(object sender, EventArgs e)
        {
            if (cbWiFi8021use.Checked == true)
            {
                tb8021user.Enabled = true;
                tb8021pass.Enabled = true;
                cb8021authType.Enabled = true;
                tbWPA2Pass.Enabled = false;
            }
            else
            {
                tb8021user.Enabled = false;
                tb8021pass.Enabled = false;
                cb8021authType.Enabled = false;
                tbWPA2Pass.Enabled = true;
            }
        }


        /// <summary>
        /// Each phone box pairs its Enter handler, which records in PhoneTextExists whether the box
        /// had text, with this Leave handler. Focus always enters a box before it leaves it, so the
        /// flag describes the same box.
        /// </summary>
        private void tbPhone1_Leave(object sender, EventArgs e)
        {
            ChangeSmsControl(((TextBox)sender), cbPowerPhone1, cbBatPhone1);
        }

        /// <summary>
        /// If the number is now empty, both paired checkboxes are unchecked and disabled, and the
        /// warning appears only when the box held text on entry, so leaving an already empty box
        /// stays silent. A non-empty number re-enables both boxes but keeps their checked state.
        /// </summary>
        private void ChangeSmsControl(TextBox tb, CheckBox cb, CheckBox cbAccum)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Strings));
            if (string.IsNullOrEmpty(tb.Text))
            {
                if (PhoneTextExists)
                    MessageBox.Show(resources.GetString("DeleteNumberPhone", clt)/*"Номер телефона удалён. Сохраните параметры терминала."*/, resources.GetString("Warning", clt)/*"Внимание!"*/, MessageBoxButtons.OK);
                cb.Enabled = false;
                cb.Checked = false;
                cbAccum.Enabled = false;
                cbAccum.Checked = false;
            }
            else
            {
                cb.Enabled = true;
                cbAccum.Enabled = true;
            }
        }

        private void tbPhone2_Leave(object sender, EventArgs e)
        {
            ChangeSmsControl(((TextBox)sender), cbPowerPhone2, cbBatPhone2);
        }

        private void tbPhone3_Leave(object sender, EventArgs e)
        {
            ChangeSmsControl(((TextBox)sender), cbPowerPhone3, cbBatPhone3);
        }

        private void tbPhone4_Leave(object sender, EventArgs e)
        {
            ChangeSmsControl(((TextBox)sender), cbPowerPhone4, cbBatPhone4);
        }

        private void tbPhone5_Leave(object sender, EventArgs e)
        {
            ChangeSmsControl(((TextBox)sender), cbPowerPhone5, cbBatPhone5);
        }

        private void tbPhone5_Enter(object sender, EventArgs e)
        {
            ChangeTextBoxFlag((TextBox)sender);
        }

        /// <summary>
        /// Read by ChangeSmsControl on the following Leave, to tell a deleted number from one that
        /// was never entered.
        /// </summary>
        private void ChangeTextBoxFlag(TextBox tb)
        {
            if (string.IsNullOrEmpty(tb.Text))
                PhoneTextExists = false;
            else
                PhoneTextExists = true;
        }
        private void tbPhone1_Enter(object sender, EventArgs e)
        {
            ChangeTextBoxFlag((TextBox)sender);
        }

        private void tbPhone2_Enter(object sender, EventArgs e)
        {
            ChangeTextBoxFlag((TextBox)sender);
        }

        private void tbPhone3_Enter(object sender, EventArgs e)
        {
            ChangeTextBoxFlag((TextBox)sender);
        }

        private void tbPhone4_Enter(object sender, EventArgs e)
        {
            ChangeTextBoxFlag((TextBox)sender);
        }

        /// <summary>
        /// Maps a stored value to a list position: 255 selects the first item, and any other value
        /// v selects item v + 1, so 0 selects item 1. A position beyond the item count makes
        /// SelectedIndex throw ArgumentOutOfRangeException.
        /// </summary>
        private void cbSmoothBaseSensorSetIndex(ComboBox cb, int value)
        {
            if (value == 255) cb.SelectedIndex = 0;
            else cb.SelectedIndex = value = value + 1;

        }

        /// <summary>
        /// Inverse of cbSmoothBaseSensorSetIndex: index 0 gives 0xFF and index n gives n - 1, so
        /// index 3 gives 2.
        /// </summary>
        private int cbSmoothBaseSensorGetValue(int index)
        {
            if (index == 0) return 0xff;
            else return index = index - 1;

        }

        /// <summary>
        /// The two roaming flags are enabled only when IsEnableEGControl is true; otherwise the
        /// early return leaves them as they were. Unchecking cbVoice disables all three boxes
        /// regardless.
        /// </summary>
        private void cbVoice_CheckedChanged(object sender, EventArgs e)
        {
            if (cbVoice.Checked)
            {
                cbAuto_Receiving_Call.Enabled = true;
                if (!IsEnableEGControl) return;
                cbRoumingCallEnableFlag.Enabled = true;
                cbRoumingSmsEnableFlag.Enabled = true;
            }
            else
            {
                cbAuto_Receiving_Call.Enabled = false;
                cbRoumingCallEnableFlag.Enabled = false;
                cbRoumingSmsEnableFlag.Enabled = false;

            }

        }

        private void label116_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the high threshold at least 0.1 above the low one by raising the high value: with
        /// low 2.0, entering 2.05 as high turns it into 2.1. Assigning Value raises this event
        /// again for the same box.
        /// </summary>
        private void nudPorogHi1_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDouble(nudPorogHi1.Value) - 0.1 < Convert.ToDouble(nudPorogLow1.Value))
                nudPorogHi1.Value = (decimal)(Convert.ToDouble(nudPorogLow1.Value) + 0.1);
        }

        /// <summary>
        /// Mirror rule for the low box: it is pulled down to high - 0.1 instead, so with high 3.0,
        /// entering 2.95 as low gives 2.9.
        /// </summary>
        private void nudPorogLow1_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDouble(nudPorogHi1.Value) - 0.1 < Convert.ToDouble(nudPorogLow1.Value))
                nudPorogLow1.Value = (decimal)(Convert.ToDouble(nudPorogHi1.Value) - 0.1);
        }

        /// <summary>
        /// Same pair of rules for the second set of thresholds.
        /// </summary>
        private void nudPorogHi2_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDouble(nudPorogHi2.Value) - 0.1 < Convert.ToDouble(nudPorogLow2.Value))
                nudPorogHi2.Value = (decimal)(Convert.ToDouble(nudPorogLow2.Value) + 0.1);
        }

        private void nudPorogLow2_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDouble(nudPorogHi2.Value) - 0.1 < Convert.ToDouble(nudPorogLow2.Value))
                nudPorogLow2.Value = (decimal)(Convert.ToDouble(nudPorogHi2.Value) - 0.1);
        }

        /// <summary>
        /// While checkBTrans is checked, cbRoamingBB is forced on and locked; unchecking only
        /// unlocks it and leaves it checked.
        /// </summary>
        private void checkBTrans_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBTrans.Checked)
            {
                cbRoamingBB.Checked = true;
                cbRoamingBB.Enabled = false;
            }
            else
            {
                cbRoamingBB.Enabled = true;
            }
        }

        /// <summary>
        /// Writes parameter 218 from nudCurrentRoute. When fortConf.GetMode() returns either of the
        /// two names tested, the route number is sent as is. In any other mode, route n becomes the
        /// one-bit mask 1 &lt;&lt; (n - 1), so route 3 is sent as 4 and route 0 as 0. The value is
        /// stored in the ConfVar, flagged with update and passed as text to fort.SetFortParam.
        /// </summary>
        private void button5_Click_2(object sender, EventArgs e)
        {

            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }

            ConfVar confvar = fortConf.Find(218);
            int CurrentRoute = 0;
            if ((fortConf.GetMode() == "Fort112") || (fortConf.GetMode() == "Fort112-EG"))
            {
                CurrentRoute = Convert.ToInt32(nudCurrentRoute.Value);
            }
            else
            {
                if (nudCurrentRoute.Value > 0)
                    CurrentRoute = 1 << (Convert.ToByte(nudCurrentRoute.Value) - 1);
            }

            confvar.Value = CurrentRoute.ToString();
            confvar.update = true;
            fort.SetFortParam(confvar.id, confvar.Value);
        }

        /// <summary>
        /// Decodes three independent bits: bit 0 checks checkbMainServ, bit 1 checks checkbSecServ,
        /// and bit 5 selects item 1 of comboBox2, otherwise item 0. For 35 (binary 100011) both
        /// boxes are checked and item 1 is selected.
        /// </summary>
        private void LoadParamUSE_SECOND_SERVER_FLAG(ConfVar confvar)
        {
            checkbMainServ.Checked = Convert.ToBoolean(Convert.ToUInt16(confvar.Value) & (1 << 0));
            checkbSecServ.Checked = Convert.ToBoolean((Convert.ToUInt16(confvar.Value) >> 1) & (1 << 0));
            bool ignore = Convert.ToBoolean((Convert.ToUInt16(confvar.Value) >> 5) & (1 << 0));
            if (ignore)
                comboBox2.SelectedIndex = 1;
            else
                comboBox2.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the value from the controls with the same bit layout, so the example above
        /// gives 1 | 2 | 32 = 35. Only bits 0, 1 and 5 can be set here.
        /// </summary>
        private ushort SetParamUSE_SECOND_SERVER_FLAG()
        {
            ushort ret = 0;
            ret = Convert.ToUInt16(checkbMainServ.Checked);
            if (checkbSecServ.Checked)
            {
                ret |= (1 << 1);
            }
            // With no selection (index -1), bit 5 stays clear, the same as for item 0.
            if (comboBox2.SelectedIndex > -1)
            {
                if (comboBox2.SelectedIndex == 1)
                {
                    ret |= (1 << 5);
                }
            }
            return ret;
        }

        /// <summary>
        /// Column 9 of the port table and groupBox94 are shown only for mode index 2 while grRS232
        /// is visible. In other cases the column is hidden, but groupBox94 keeps its current
        /// visibility.
        /// </summary>
        private void cbMode232_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((cbMode232.SelectedIndex == 2) && (grRS232.Visible))
            {
                columnModel1.Columns[9].Visible = true;
                groupBox94.Visible = true;
            }
            else
            {
                columnModel1.Columns[9].Visible = false;
            }
        }

        private void grRS232_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Walks the control tree depth first, translating each control's children before the
        /// control itself. Progress bars are skipped; buttons, labels and checkboxes get only their
        /// Text; every other control gets all its localized properties through ApplyResources. An
        /// exception on one control is logged, and the walk continues with its siblings.
        /// </summary>
        public void ChangeLanguage(string newLanguageString, Control parent, System.ComponentModel.ComponentResourceManager resources, CultureInfo newCultureInfo)
        {
            foreach (Control x in parent.Controls)
            {
                try
                {
                    if (x.Controls.Count > 0)
                    {
                        ChangeLanguage(newLanguageString, x, resources, newCultureInfo);
                    }

                    if (x is ProgressBar) continue;

                    if ((x is Button) || (x is Label) || (x is CheckBox))
                        x.Text = resources.GetString(x.Name + ".Text", newCultureInfo);
                    else
                        resources.ApplyResources(x, x.Name, newCultureInfo);


                    // Combo boxes are refilled from resource keys, keeping the old item count: the
                    // first item comes from Name + ".Items", the rest from Name + ".Items1",
                    // ".Items2" and so on. A three-item box cbX reads cbX.Items, cbX.Items1 and
                    // cbX.Items2. icbOperator and unnamed combos keep their items; HandTranslite
                    // names the operators instead.
                    if (x is ComboBox)
                    {
                        ComboBox combo = (ComboBox)x;
                        if ((combo.Name == "icbOperator") || (combo.Name == ""))
                        {
                            continue;
                        }

                        int count = combo.Items.Count;
                        int SelectedItem = combo.SelectedIndex;
                        combo.Items.Clear();
                        for (int i = 0; i < count; i++)
                        {
                            if (i == 0)
                            {
                                combo.Items.Add(resources.GetString(combo.Name + ".Items", newCultureInfo));
                            }
                            else
                                combo.Items.Add(resources.GetString(combo.Name + ".Items" + i.ToString(), newCultureInfo));
                        }
                        // Restoring the old selection after the refill raises
                        // SelectedIndexChanged, so handlers such as
                        // cbParkingDetectionMode_SelectedIndexChanged run again during
                        // translation.
                        combo.SelectedIndex = SelectedItem;
                        this.Update();
                    }
                }
                catch (Exception ex)
                {
                    AddToLog("Translate control: (" + ex + ")");
                }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ToRu();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ToEn();
        }

        /// <summary>
        /// Switches to Russian. The culture stored in clt is the one later resource lookups in this
        /// form use. The choice is saved through conf, then the main form, settings form, progress
        /// form and toolbar are translated in turn.
        /// </summary>
        private void ToRu()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            System.Globalization.CultureInfo cInfo = new System.Globalization.CultureInfo("ru-RU");
            clt = cInfo;
            Classes.Translate.SetCulture("ru-RU");
            ChangeLanguage("ru-RU", this, resources, cInfo);
            tssbLanguage.Image = toolStripMenuItem1.Image;

            conf.Language = "ru-RU";
            conf.Save();
            // HandTranslite reads conf.Language, so it must run after the language is stored
            // there.
            HandTranslite();

            SetTittle();
            // The settings form is translated with its own resource set.
            resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));

            ChangeLanguage("ru-RU", frSetting, new System.ComponentModel.ComponentResourceManager(typeof(Setting)), cInfo);

            this.frProgress.Translate(conf.Language);

            // Перебираем Toolstrip 
            foreach (ToolStripItem z in toolStrip1.Items)
            {
                if (z is ToolStripControlHost) continue; // the port box and device list keep their text
                // Each toolbar item reads Name + ".Text" and Name + ".ToolTipText" from the Main
                // resources.
                z.Text = resources.GetString(z.Name + ".Text", cInfo);
                z.ToolTipText = resources.GetString(z.Name + ".ToolTipText", cInfo);
            }
        }

        /// <summary>
        /// Mirror of ToRu for English. Here the toolbar is translated before the choice is saved,
        /// and the form is also switched to double buffering.
        /// </summary>
        private void ToEn()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            CultureInfo newCultureInfo = new CultureInfo("en");
            clt = newCultureInfo;
            this.DoubleBuffered = true;

            Classes.Translate.SetCulture("en");
            ChangeLanguage("en", this, resources, newCultureInfo);
            tssbLanguage.Image = toolStripMenuItem2.Image;



            // Перебираем Toolstrip 
            foreach (ToolStripItem z in toolStrip1.Items)
            {
                if (z is ToolStripControlHost) continue; // the port box and device list keep their text
                z.Text = resources.GetString(z.Name + ".Text", newCultureInfo);
                z.ToolTipText = this.Text = resources.GetString(z.Name + ".ToolTipText", newCultureInfo);
            }

            conf.Language = "en";
            conf.Save();
            // As in ToRu, conf.Language must already be "en" here, or HandTranslite picks the
            // Russian texts.
            HandTranslite();


            SetTittle();

            resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));

            ChangeLanguage("en", frSetting, new System.ComponentModel.ComponentResourceManager(typeof(Setting)), newCultureInfo);

            this.frProgress.Translate(conf.Language);

        }

        /// <summary>
        /// Sets texts from hard-coded strings: port-table headers, the value column, mode cells and
        /// operator names. Any language other than "en" selects Russian.
        /// </summary>
        private void HandTranslite()
        {
            if (conf.Language == "en")
            {
                columnModel1.Columns[0].Text = "Port";
                columnModel1.Columns[1].Text = "Name";
                columnModel1.Columns[2].Text = "Mode";
                columnModel1.Columns[3].Text = "Out of turn packet";
                columnModel1.Columns[9].Text = "Snap shot";

                tcTermValue.Text = "Value";


                // Mode cells are matched by exact text, so each entry must equal a string in the
                // other branch's table for a round trip to work. A cell with an unknown text is
                // left as it is.
                foreach (Row row in tableModel1.Rows)
                {
                    switch (row.Cells[2].Text)
                    {
                        case "Не используется":
                            row.Cells[2].Text = "Not Used";
                            break;
                        case "Аналоговый":
                            row.Cells[2].Text = "analog";
                            break;
                        case "Аналоговый со сглаживанием":
                            row.Cells[2].Text = "Analog with smoothing";
                            break;
                        case "Цифровой нормально замкнутый":
                            row.Cells[2].Text = "Digital normally closed";
                            break;
                        case "Цифровой нормально разомкнутый":
                            row.Cells[2].Text = "Digital normally opened";
                            break;
                        case "Cчетный":
                            row.Cells[2].Text = "Counter";
                            break;
                        case "Cчетный (среднее за минуту)":
                            row.Cells[2].Text = "Counter (average per minute)";
                            break;
                        case "Cчетный (максимальное за минуту)":
                            row.Cells[2].Text = "Counter (maximum per minute)";
                            break;
                        case "ACU TAKATA":
                            row.Cells[2].Text = "ACU TAKATA";
                            break;
                    }
                }

                // Operator items are renamed by position, so only the first five items change, and
                // their order must match this list.
                int i = 0;
                foreach (ImageComboBoxItem item in icbOperator.Items)
                {
                    switch (i)
                    {
                        case 0:
                            item.Text = "Beeline";
                            break;
                        case 1:
                            item.Text = "Megafon";
                            break;
                        case 2:
                            item.Text = "MTS";
                            break;
                        case 3:
                            item.Text = "U-tel";
                            break;
                        case 4:
                            item.Text = "Other";
                            break;
                    }
                    i++;
                }
            }
            else
            {
                columnModel1.Columns[0].Text = "Порт";
                columnModel1.Columns[1].Text = "Наименование";
                columnModel1.Columns[2].Text = "Режим";
                columnModel1.Columns[3].Text = "Вне очереди";
                columnModel1.Columns[9].Text = "Сделать снимок";

                tcTermValue.Text = "Значение";


                foreach (Row row in tableModel1.Rows)
                {
                    switch (row.Cells[2].Text)
                    {
                        case "Not Used":
                            row.Cells[2].Text = "Не используется";
                            break;
                        case "analog":
                            row.Cells[2].Text = "Аналоговый";
                            break;
                        case "Analog with smoothing":
                            row.Cells[2].Text = "Аналоговый со сглаживанием";
                            break;
                        case "Digital normally closed":
                            row.Cells[2].Text = "Цифровой нормально замкнутый";
                            break;
                        case "Digital normally opened":
                            row.Cells[2].Text = "Цифровой нормально разомкнутый";
                            break;
                        case "Counter":
                            row.Cells[2].Text = "Cчетный";
                            break;
                        case "Counter (average per minute)":
                            row.Cells[2].Text = "Cчетный (среднее за минуту)";
                            break;
                        case "Counter (maximum per minute)":
                            row.Cells[2].Text = "Cчетный (максимальное за минуту)";
                            break;
                        case "ACU TAKATA":
                            row.Cells[2].Text = "ACU TAKATA";
                            break;
                    }
                }


                int i = 0;
                foreach (ImageComboBoxItem item in icbOperator.Items)
                {
                    switch (i)
                    {
                        case 0:
                            item.Text = "Билайн";
                            break;
                        case 1:
                            item.Text = "Мегафон";
                            break;
                        case 2:
                            item.Text = "МТС";
                            break;
                        case 3:
                            item.Text = "U-tel";
                            break;
                        case 4:
                            item.Text = "Другой";
                            break;
                    }
                    i++;
                }
            }
        }

        private void button7_Click_1(object sender, EventArgs e)
        {
        }

        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        /// <summary>
        /// Adds a default entry, with MCC and MNC "000" and both SIM flags off, then rebinds.
        /// Clearing dataGridView1.DataSource before assigning source again makes the grid re-read
        /// the list.
        /// </summary>
        private void dataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            RegistrationInNet reg = new RegistrationInNet("000", "000", false, false);
            registrationInNetList.Add(reg);
            source.DataSource = registrationInNetList;
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = source;
            dataGridView1.Refresh();
            dataGridView1.Invalidate();
        }

        /// <summary>
        /// The limit of 20 entries matches SetNetListFromGrid, which writes 4 characters per entry
        /// and pads to 80, and 20 × 4 = 80.
        /// </summary>
        private void button7_Click_2(object sender, EventArgs e)
        {
            if (registrationInNetList.Count == 20)
            {
                MessageBox.Show("Максимум 20 строк", "", MessageBoxButtons.OK);
                return;
            }
            RegistrationInNet reg = new RegistrationInNet("000", "000", false, false);
            registrationInNetList.Add(reg);
            source.DataSource = registrationInNetList;
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = source;
            dataGridView1.Refresh();
            dataGridView1.Invalidate();
        }

        /// <summary>
        /// Encodes the list for the device. For each entry, MCC and MNC are joined as decimal text,
        /// parsed to a number, flagged with bit 31 for SIM1 and bit 30 for SIM2, and stored as 4
        /// characters, one per byte. With MCC "250", MNC "099" and SIM2, 250099 becomes 0x4003D0F3,
        /// which on a little-endian host is the characters F3 D0 03 40.
        /// </summary>
        private string SetNetListFromGrid()
        {
            string ret = "";
            foreach (RegistrationInNet reg in registrationInNetList)
            {
                string num = reg.MCC + reg.MNC;

                // Text with non-digits throws FormatException here, and the joined digits must fit
                // in a 32-bit unsigned number.
                UInt32 uInt32 = Convert.ToUInt32(num);
                if (reg.SIM1) uInt32 |= (1u << 31);
                if (reg.SIM2) uInt32 |= (1 << 30);

                byte[] ar = BitConverter.GetBytes(uInt32);

                foreach (byte x in ar)
                {
                    ret += (char)x;
                }
            }
            // Unused slots are filled with character 255, so an empty list gives 80 such
            // characters. A list of more than 20 entries is not shortened.
            for (int i = ret.Length; i < 80; i++)
            {
                ret += 'ÿ';
            }

            return ret;
        }

        /// <summary>
        /// Decodes the form written by SetNetListFromGrid. Each 4-character group becomes one
        /// entry: bits 31 and 30 give SIM1 and SIM2, and the low 28 bits split as MCC × 1000 + MNC.
        /// The group F3 D0 03 40 gives MCC "250", MNC "99" and SIM2, so leading zeros of the MNC
        /// are lost. The method always returns an empty string.
        /// </summary>
        private string SetNetListToGrid(string param)
        {
            string ret = "";
            // Input shorter than one group returns at once, without clearing
            // registrationInNetList, so the grid keeps its old rows.
            if (param.Length < 4) return "";
            registrationInNetList.Clear();
            for (int i = 0; i < param.Length; i += 4)
            {

                // A trailing group shorter than 4 characters ends the list, as does a group of
                // four zero characters or a group of four 255 characters (the padding).
                if (param.Length - i < 4)
                {
                    break;
                }
                if (param.Substring(i, 4) == "\0\0\0\0")
                {
                    break;
                }
                string empty = Convert.ToString('ÿ') + Convert.ToChar(255) + Convert.ToChar(255) + Convert.ToChar(255);
                if (param.Substring(i, 4) == empty)
                {
                    break;
                }

                // Casting each char to byte keeps only its low 8 bits, which matches the
                // one-byte-per-character encoding.
                byte[] bb = { (byte)(param[i]), (byte)(param[i + 1]), (byte)(param[i + 2]), (byte)(param[i + 3]) };
                uint val = BitConverter.ToUInt32(bb, 0);

                bool SIM1 = false;
                bool SIM2 = false;
                string mnc = string.Empty;
                string mcc = string.Empty;
                SIM1 = (val & 0b1000_0000_0000_0000_0000_0000_0000_0000) == 0b1000_0000_0000_0000_0000_0000_0000_0000;
                SIM2 = (val & 0b0100_0000_0000_0000_0000_0000_0000_0000) == 0b0100_0000_0000_0000_0000_0000_0000_0000;
                // Clearing bits 28 to 31 drops both SIM flags before the number is split.
                val &= 0b0000_1111_1111_1111_1111_1111_1111_1111;
                uint mnc_ = val % 1000;
                mnc = mnc_.ToString();
                val /= 1000;
                mcc = val.ToString();
                RegistrationInNet reg = new RegistrationInNet(mcc, mnc, SIM1, SIM2);
                registrationInNetList.Add(reg);
            }
            RefreshRegistrationNetGrid();
            return ret;
        }


        /// <summary>
        /// Removes every selected row from the grid; nothing happens when no row is selected.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    dataGridView1.Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// Both bindings are cleared first so the grid rebuilds its rows. With an empty list,
        /// source gets no data source and the grid shows no rows.
        /// </summary>
        private void RefreshRegistrationNetGrid()
        {
            dataGridView1.DataSource = null;
            source.DataSource = null;
            if (registrationInNetList.Count > 0)
            {
                source.DataSource = registrationInNetList;
            }
            dataGridView1.DataSource = source;
        }

        /// <summary>
        /// Acts once per start because it disables itself first. GiveOkAmplification runs only if
        /// both setspk and setmic are set by then; otherwise ErrorSendComandAmplification is
        /// called.
        /// </summary>
        private void timerSendCommmandAmplification_Tick(object sender, EventArgs e)
        {
            timerSendCommmandAmplification.Enabled = false;
            if (setspk && setmic)
            {
                GiveOkAmplification();
            }
            else
                ErrorSendComandAmplification();
        }
    }
}
