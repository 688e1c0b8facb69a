/*
 * Copies the settings tabs' controls into numbered entries of fortConf, checks field lengths and
 * characters before saving, and converts port-mode numbers to display text and back. The button
 * handlers first call IsOpen; if it fails they show the not-connected warning through
 * ShowNotConnect, and otherwise they pass a block number to LoadParam or SetParamGrid.
 * SaveParamVoice, SaveParamGeneral and SaveParamData each look up an entry by number, write the
 * control's value as a string, and set update on it. The IsCorrect methods show a localized
 * warning for the first field that fails and return false. SetPhoneIO unpacks an integer into
 * check box cells of a table row, and table1_BeginEditing fills the mode lists that
 * PortGetNameMode and PortGetNumMode translate.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO.Compression;
using System.Timers;
using FM_Scrutiny;
using XPTable.Editors;
using XPTable.Events;
using XPTable.Models;
using ZENDEZA.Classes;
using System.Text;
using System.Resources;
using System.Globalization;
using System.Security.Cryptography;
using LibUsbDotNet;
using LibUsbDotNet.Info;
using LibUsbDotNet.Main;
using LibUsbDotNet.LibUsb;
using XPTable.ComponentModel;
using XPTable.Renderers;
using System.Text.RegularExpressions;

namespace ZENDEZA
{
    public partial class Main : Form
    {
        #region SetParam

        /// <summary>
        /// Passes block 4 to LoadParam only when IsOpen reports a connection; otherwise the user
        /// sees the not-connected warning and nothing is loaded.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)  // Запись параметров ПМС в Flash - память
        {
            if (!IsOpen())
            {
                ShowNotConnect();
                // The early return is what keeps LoadParam from running while the port is closed.
                return;
            }
            LoadParam(4);  // новый код для блока PHONE_VOICE_CONF  HOTLINE - SMS
        }

        /// <summary>
        /// Uses the same connection guard as button10_Click, but passes block 5 to LoadParam
        /// instead of 4.
        /// </summary>
        private void btPhoneLoad_Click(object sender, EventArgs e)
        {
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
            
            LoadParam(5); // новый код для блока PHONE_VOICE_CONF НОМЕРА ТЕЛЕФОНОВ
   
                          
        } // окончание btPhoneLoad_Click

        /// <summary>
        /// After the connection check, SetParamGrid(3) runs to completion before button6_Click is
        /// called with the same sender and event arguments. When the port is closed, neither call
        /// is reached.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
            SetParamGrid(3);
            button6_Click(sender, e);
        }
        
        /// <summary>
        /// Writes the voice tab into fortConf. The five phone boxes go to entries 29 to 33 as
        /// typed, check boxes become "0" or "1", and combo boxes store their SelectedIndex. No
        /// validation happens here; IsCorrectVoice checks the phone fields separately.
        /// </summary>
        private void SaveParamVoice()
        {
            // The result of Find is used immediately with no null check, so every entry number
            // listed in this method must exist in fortConf.
            ConfVar temp = fortConf.Find(29);
            temp.Value = tbPhone1.Text;
            // Value and update are set as a pair for each entry here. The only exception is
            // SaveParamData, which sets update for entries 8 to 19 in a loop afterward.
            temp.update = true;

            temp = fortConf.Find(30);
            temp.Value = tbPhone2.Text;
            temp.update = true;

            temp = fortConf.Find(31);
            temp.Value = tbPhone3.Text;
            temp.update = true;

            temp = fortConf.Find(32);
            temp.Value = tbPhone4.Text;
            temp.update = true;

            temp = fortConf.Find(33);
            temp.Value = tbPhone5.Text;
            temp.update = true;
            temp = fortConf.Find(22);
            // Convert.ToUInt16 on a bool gives 1 for checked and 0 for unchecked, so the stored
            // text is always "1" or "0".
            temp.Value = Convert.ToUInt16(cbRoumingSmsEnableFlag.Checked).ToString();
            temp.update = true;
            temp = fortConf.Find(23);
            temp.Value = Convert.ToUInt16(cbRoumingCallEnableFlag.Checked).ToString();
            temp.update = true;
            temp = fortConf.Find(156);
            temp.Value = Convert.ToUInt16(cbVoice.Checked).ToString();
            temp.update = true;
            temp = fortConf.Find(157);
            // SelectedIndex is -1 when nothing is selected, so a combo box left blank stores the
            // text "-1".
            temp.Value = cbOutgoingCallButtonPin.SelectedIndex.ToString();
            temp.update = true;
            temp = fortConf.Find(158);
            temp.Value = cbCallCompletionButtonPin.SelectedIndex.ToString();
            temp.update = true;
            temp = fortConf.Find(159);
            temp.Value = cbIncVolumeButtonPin.SelectedIndex.ToString();
            temp.update = true;
            temp = fortConf.Find(160);
            temp.Value = cbDecVolumeButtonPin.SelectedIndex.ToString();
            temp.update = true;
            temp = fortConf.Find(105);
            temp.Value = Convert.ToUInt16(cbAuto_Receiving_Call.Checked).ToString();
            temp.update = true;
            temp = fortConf.Find(109);
            // Builds a bit mask from eight check boxes. cbConfig_Flags is bit 0 (weight 1),
            // cbDriveStyleOn is bit 2 (weight 4), and cbCONFIG_FLAGS_6 through _11 are bits 6 to
            // 11 (weights 64 to 2048). Bits 1, 3, 4 and 5 are written as zero, and nothing from
            // the old value is kept. Example: with cbConfig_Flags, cbDriveStyleOn and
            // cbCONFIG_FLAGS_7 checked, the value is 1 + 4 + 128 = 133.
            temp.Value = (Convert.ToUInt16(cbConfig_Flags.Checked) +
                        (Convert.ToUInt16(cbDriveStyleOn.Checked) * 4) +
                        (Convert.ToUInt16(cbCONFIG_FLAGS_6.Checked) * 64) +
                        (Convert.ToUInt16(cbCONFIG_FLAGS_7.Checked) * 128) +
                        (Convert.ToUInt16(cbCONFIG_FLAGS_8.Checked) * 256) +
                        (Convert.ToUInt16(cbCONFIG_FLAGS_9.Checked) * 512) +
                        (Convert.ToUInt16(cbCONFIG_FLAGS_10.Checked) * 1024) +
                        (Convert.ToUInt16(cbCONFIG_FLAGS_11.Checked) * 2048)).ToString();
            temp.update = true;
            temp = fortConf.Find(252);
            temp.Value = Convert.ToUInt16(cbCMD_SET_MIC.Checked).ToString();
            temp.update = true;
            temp = fortConf.Find(194);
            // Convert.ToUInt16 on the decimal Value rounds to the nearest whole number, with ties
            // going to even, so 2.5 gives "2". It throws OverflowException for values outside 0 to
            // 65535.
            temp.Value = Convert.ToUInt16(nudCMD_SET_MIC.Value).ToString();
            temp.update = true;
            temp = fortConf.Find(195);
            temp.Value = Convert.ToUInt16(nudCMD_SET_SPK.Value).ToString();
            temp.update = true;
        }

        /// <summary>
        /// Checks the general tab's text fields against maximum lengths in a fixed order. The first
        /// field that is too long shows its own warning and ends the method with false, so later
        /// fields go unchecked and the user sees only one message. Empty fields always pass.
        /// </summary>
        private bool IsCorrectGeneral()
        {
            // A new ResourceManager over RalvaVik.Strings is built on every call, and message
            // texts are looked up in the culture held in clt.
            ResourceManager rm = new ResourceManager(typeof(RalvaVik.Strings));
            // Length counts UTF-16 characters, so every limit in this method is in characters, not
            // in encoded bytes.
            if (tbTerminalName.Text.Length > 12)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("TerminalNameCountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                // MessageBox.Show with this form as owner blocks until OK is pressed, so false is
                // returned only after the user has closed the message.
                return false;
            }
            if (tbTerminalPass.Text.Length > 12)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("PasswordCountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbAPNPassword.Text.Length > 16)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("AnpPasswordCountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbPIN.Text.Length > 9)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("PinPasswordCountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbUSSD.Text.Length > 8)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("UssdPasswordCountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbAPN.Text.Length > 32)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("PointUssdPasswordCountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbAPNLogin.Text.Length > 16)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("ApnLoginPasswordCountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbAPNPassword.Text.Length > 16)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("AnpPasswordCountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbWIFI_server.Text.Length > 64)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("ServerCountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbSSID.Text.Length > 32)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("IdNetCountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbWPA2Pass.Text.Length > 32)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("KeyWiFiCountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbWIFI_IP.Text.Length > 16)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("IpWiFiCountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbWIFI_mask.Text.Length > 16)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("MaskWiFiCountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbWIFI_Gateway.Text.Length > 16)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("GatewayWiFiCountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tb8021pass.Text.Length > 32)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("Password802CountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tb8021user.Text.Length > 32)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("User802CountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the five subscriber numbers in two passes. First each must be at most 16
        /// characters long, then each non-empty one must match PATTERN. Because all length checks
        /// run first, a 17-digit number reports the length message rather than the character
        /// message.
        /// </summary>
        private bool IsCorrectVoice()
        {
            ResourceManager rm = new ResourceManager(typeof(RalvaVik.Strings));
            // The limit counts every character, including a leading plus, so a plus followed by 15
            // digits is the longest number accepted.
            if (tbPhone1.Text.Length > 16)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("SubscriberCountChar", clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbPhone2.Text.Length > 16)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("SubscriberCountChar2", clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbPhone3.Text.Length > 16)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("SubscriberCountChar3", clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbPhone4.Text.Length > 16)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("SubscriberCountChar4", clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbPhone5.Text.Length > 16)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("SubscriberCountChar5", clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            // PATTERN accepts an optional leading plus followed by one or more digits. "+12345"
            // and "112" pass; "+" alone, "12 34" with a space, and "-5" fail.
            const string PATTERN = @"^[+]?[0-9]+$";
            // A field that is empty, or that holds only a single NUL character, counts as unset
            // and skips the pattern test, so clearing a number is accepted.
            if (!Regex.IsMatch(tbPhone1.Text, PATTERN) && tbPhone1.Text != "" && tbPhone1.Text != "\0")
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("PhoneNumberErrorChar", clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (!Regex.IsMatch(tbPhone2.Text, PATTERN) && tbPhone2.Text != "" && tbPhone2.Text != "\0")
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("PhoneNumberErrorChar", clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if(!Regex.IsMatch(tbPhone3.Text, PATTERN) && tbPhone3.Text != "" && tbPhone3.Text != "\0")
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("PhoneNumberErrorChar", clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if(!Regex.IsMatch(tbPhone4.Text, PATTERN) && tbPhone4.Text != "" && tbPhone4.Text != "\0")
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("PhoneNumberErrorChar", clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if(!Regex.IsMatch(tbPhone5.Text, PATTERN) && tbPhone5.Text != "" && tbPhone5.Text != "\0")
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("PhoneNumberErrorChar", clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Checks only the two server address fields, each up to 64 characters. The matching ports
        /// come from numeric controls and are not checked here.
        /// </summary>
        private bool IsCorrectData()
        {
            ResourceManager rm = new ResourceManager(typeof(RalvaVik.Strings));
            if (tbMainUrl.Text.Length > 64)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("IpUrlCountChar", clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbSecondUrl.Text.Length > 64)
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("IpDnsCountChar",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the test phone, the SMS number and the VIN in that order. On the first failure it
        /// shows a warning, moves focus to that control so the user can correct it, and returns
        /// false. This method checks characters only, not length.
        /// </summary>
        private bool IsCorrectECall()
        {
            ResourceManager rm = new ResourceManager(typeof(RalvaVik.Strings));
            const string PATTERN = @"^[+]?[0-9]+$";
            if (!Regex.IsMatch(tbTestPhone.Text, PATTERN) && tbTestPhone.Text != "" && tbTestPhone.Text != "\0")
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("PhoneTestChar", clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                // Focus moves only after the message box has been closed, because Show blocks
                // until then.
                tbTestPhone.Focus();
                return false;
            }
            if (!Regex.IsMatch(tbSmsMnd.Text, PATTERN) && tbSmsMnd.Text != "" && tbSmsMnd.Text != "\0")
            {
                System.Windows.Forms.MessageBox.Show(this, rm.GetString("SmsOperatorTestChar", clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
                tbSmsMnd.Focus();
                return false;
            }
            // PATTERN2 allows only Latin capitals and digits. The VIN is upper-cased before
            // matching, so "abc123" becomes "ABC123" and passes, while spaces, dashes or Cyrillic
            // letters still fail.
            const string PATTERN2 = @"^[0-9A-Z]+$";
            if (!Regex.IsMatch(mtbVIN.Text.ToUpper(), PATTERN2) && mtbVIN.Text != "" && mtbVIN.Text != "\0")
            {
                System.Windows.Forms.MessageBox.Show(this, "Поле VIN должно содержать симвлы (A..Z, 0..9)", rm.GetString("Warning", clt), MessageBoxButtons.OK);
                mtbVIN.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the general tab into fortConf: terminal name and password, four sets of APN,
        /// login, password and PIN fields, USSD and SMS-centre numbers, Wi-Fi and 802.1X settings,
        /// and several packed bit fields. Each entry is looked up by number, given the control's
        /// value as text, and marked with update. It reads the controls without validating them;
        /// IsCorrectGeneral does the length checks.
        /// </summary>
        private void SaveParamGeneral()	// обработка записи настроек в Flash
        {
            ConfVar temp = fortConf.Find(1);
            temp.Value = tbTerminalName.Text;
            temp.update = true;

            temp = fortConf.Find(2);
            temp.Value = tbTerminalPass.Text;
            temp.update = true;

            temp = fortConf.Find(3);
            temp.Value = tbPIN.Text;
            temp.update = true;

            temp = fortConf.Find(4);
            temp.Value = tbUSSD.Text;
            temp.update = true;

            temp = fortConf.Find(5);
            temp.Value = tbAPN.Text;
            temp.update = true;

            temp = fortConf.Find(6);
            temp.Value = tbAPNLogin.Text;
            temp.update = true;

            temp = fortConf.Find(7);
            temp.Value = tbAPNPassword.Text;
            temp.update = true;

            temp = fortConf.Find(155);
            // nudUID.Text is the text the control displays, so the value is stored exactly as
            // shown rather than formatted from Value.
            temp.Value = nudUID.Text;
            temp.update = true;

            temp = fortConf.Find(185);
            // ru-RU is passed so the text does not depend on the machine's culture. A whole value
            // such as 10 prints as "10", and a fractional value would use a comma as the decimal
            // separator.
            temp.Value = nudMaxDaySmsCount.Value.ToString(new System.Globalization.CultureInfo("ru-RU")); ;
            temp.update = true;

            temp = fortConf.Find(186);
            temp.Value = nudMaxDayCallsCount.Value.ToString(new System.Globalization.CultureInfo("ru-RU")); ;
            temp.update = true;

            // 204
            temp = fortConf.Find(204);      // BitSettings1 
            // Packs four check boxes into one number, with cbGSMon in bit 0, cbWiFion in bit 1,
            // cbWIRELESS_ON4 in bit 4 and cbWIRELESS_ON5 in bit 5, as SetControls reads them. Bits
            // 2 and 3 are left at zero by the shift of 3. For example, GSM, Wi-Fi and ON4 checked
            // give 0b010011 = 19.
            int value = 0;
            value += Convert.ToUInt16(cbWIRELESS_ON5.Checked);
            value <<= 1;
            value += Convert.ToUInt16(cbWIRELESS_ON4.Checked);
            value <<= 3;
            value += Convert.ToUInt16(cbWiFion.Checked);
            value <<= 1;
            value += Convert.ToUInt16(cbGSMon.Checked);

            temp.Value = value.ToString();
            temp.update = true;


            // 205
            temp = fortConf.Find(205);      // BitSettings2 
            // Packs three check boxes: cbDHCPWiFion in bit 0, cbWIFIUseOtherServer in bit 1 and
            // cbWiFi8021use in bit 2. Each shift by 1 moves the boxes already added up one place
            // before the next box is added. All three checked gives 7; only 802.1X checked gives
            // 4.
            value = 0;
            value += Convert.ToUInt16(cbWiFi8021use.Checked);
            value <<= 1;
            value += Convert.ToUInt16(cbWIFIUseOtherServer.Checked);
            value <<= 1;
            value += Convert.ToUInt16(cbDHCPWiFion.Checked);

            temp.Value = value.ToString();
            temp.update = true;

            // 206
            temp = fortConf.Find(206);
            temp.Value = tbSSID.Text;
            temp.update = true;

            // 207
            temp = fortConf.Find(207);
            temp.Value = tbWPA2Pass.Text;
            temp.update = true;

            // 212
            temp = fortConf.Find(212);
            temp.Value = tbWIFI_IP.Text;
            temp.update = true;

            // 213
            temp = fortConf.Find(213);
            temp.Value = tbWIFI_mask.Text;
            temp.update = true;

            // 214
            temp = fortConf.Find(214);
            temp.Value = tbWIFI_Gateway.Text;
            temp.update = true;

            // 215
            temp = fortConf.Find(215);
            temp.Value = tbWIFI_server.Text;
            temp.update = true;

            // 216
            temp = fortConf.Find(216);
            temp.Value = nudWIFIPort.Value.ToString(new System.Globalization.CultureInfo("ru-RU")); ;
            temp.update = true;

            // 219
            temp = fortConf.Find(219);
            temp.Value = tb8021user.Text;
            temp.update = true;

            // 220
            temp = fortConf.Find(220);
            temp.Value = tb8021pass.Text;
            temp.update = true;

            // 221
            temp = fortConf.Find(221);
            temp.Value = cb8021authType.SelectedIndex.ToString();  // 0 - PAP, 1 - CHAP, 2 - MSCHAP, 3 - MSCHAPv2, 4 - EAP
            temp.update = true;

            // 226
            temp = fortConf.Find(226);
            // Convert.ToInt16 on the check state gives 0 or 1, the same text that the UInt16
            // conversions elsewhere produce.
            temp.Value = Convert.ToInt16(cbBs_Info_On.Checked).ToString();
            temp.update = true;

            // 227
            temp = fortConf.Find(227);
            temp.Value = tbFirmware_http_url.Text;
            temp.update = true;

            temp = fortConf.Find(247);
            temp.Value = tbPIN2.Text;
            temp.update = true;

            temp = fortConf.Find(244);
            temp.Value = tbAPN2.Text;
            temp.update = true;

            temp = fortConf.Find(245);
            temp.Value = tbAPNLogin2.Text;
            temp.update = true;

            temp = fortConf.Find(246);
            temp.Value = tbAPNPassword2.Text;
            temp.update = true;

            temp = fortConf.Find(248);
            temp.Value = tbUSSD2.Text;
            temp.update = true;




            temp = fortConf.Find(249);
            temp.Value = SetNetListFromGrid(); // формируем битовый список подключения к Server URL

            temp.update = true;

            temp = fortConf.Find(250);
            temp.Value = tbPhoneNum1.Text;
            temp.update = true;

            temp = fortConf.Find(251);
            temp.Value = tbPhoneNum2.Text;
            temp.update = true;

            // 509 - 512
            temp = fortConf.Find(509);
            temp.Value = tbAPN3.Text;
            temp.update = true;

            temp = fortConf.Find(510);
            temp.Value = tbAPNLogin3.Text;
            temp.update = true;

            temp = fortConf.Find(511);
            temp.Value = tbAPNPassword3.Text;
            temp.update = true;

            temp = fortConf.Find(512);
            temp.Value = tbPIN3.Text;
            temp.update = true;

            temp = fortConf.Find(520);
            temp.Value = tbPhoneNum3.Text;
            temp.update = true;




            // 513 - 516

            temp = fortConf.Find(513);
            temp.Value = tbAPN4.Text;
            temp.update = true;

            temp = fortConf.Find(514);
            temp.Value = tbAPNLogin4.Text;
            temp.update = true;

            temp = fortConf.Find(515);
            temp.Value = tbAPNPassword4.Text;
            temp.update = true;

            temp = fortConf.Find(516);
            temp.Value = tbPIN4.Text;
            temp.update = true;

            temp = fortConf.Find(521);
            temp.Value = tbPhoneNum4.Text;
            temp.update = true;

            // 524
            temp = fortConf.Find(524);
            temp.Value = EraProfile().ToString();
            temp.update = true;

            // 526
            temp = fortConf.Find(526);
            temp.Value = tbSMS_CENTER_SIM1.Text;
            temp.update = true;

            // 527
            temp = fortConf.Find(527);
            temp.Value = tbSMS_CENTER_SIM2.Text;
            temp.update = true;

            // 528
            temp = fortConf.Find(528);
            temp.Value = tbSMS_CENTER_SIM3.Text;
            temp.update = true;

            // 529
            temp = fortConf.Find(529);
            temp.Value = tbSMS_CENTER_SIM4.Text;
            temp.update = true;

            // 531
            temp = fortConf.Find(531);
            temp.Value = SelectedOrientation.ToString();
            temp.update = true;

            // 522
            temp = fortConf.Find(522);
            // Keeps bits 7 and up of the value already stored for this entry and replaces only
            // the low seven bits, the ones SetControls shows, with nudMISC2_SETTINGS. For example,
            // stored 0x12345678 with the control at 5 gives 0x12345605. The stored value must
            // parse as an unsigned integer, or Convert.ToUInt32 throws. A control value above 127
            // is not masked, so it would spill into the kept upper bits.
            temp.Value = ((Convert.ToUInt32(temp.Value) & 0xFFFFFF80) |
                Convert.ToUInt32(nudMISC2_SETTINGS.Value)).ToString();
            temp.update = true;

            // изменения от 19/07/2017
            temp = fortConf.Find(547);
            
            // Convert.ToUInt32 rounds the control's decimal to the nearest whole number, with ties
            // going to even, so 2.5 is stored as "2". It throws OverflowException if the value is
            // negative.
            temp.Value = Convert.ToUInt32(nudSPK_PARAM2.Value).ToString();
            temp.update = true;

            // изменения от 25/05/2018
            temp = fortConf.Find(550);
            temp.Value = tbAHSX_SNFI_EX.Text;
            temp.update = true;
        } // конец SaveParamGeneral
        
        /// <summary>
        /// Writes the data-transmission tab into fortConf: the monitoring and parking-detection
        /// settings, main and second server addresses and ports, the home and roaming angle,
        /// distance, period and parking thresholds, and the accelerometer movement settings.
        /// </summary>
        private void SaveParamData()
        {
            ConfVar temp = fortConf.Find(178);
            temp.Value = Convert.ToInt16(cbMonitoringOn.Checked).ToString();
            temp.update = true;

            temp = fortConf.Find(201);
            temp.Value = cbParkingDetectionMode.SelectedIndex.ToString();
            temp.update = true;

            // Entries 8 through 19 get their values here without setting update. The loop below
            // sets update on all of them in one pass, so an entry that is added to this range must
            // stay inside it or set update itself.
            temp = fortConf.Find(8);
            temp.Value = tbMainUrl.Text;
            temp = fortConf.Find(9);
            // Ports go through the same ru-RU formatting as the other numeric controls, so a whole
            // value such as 8080 is stored as "8080".
            temp.Value = nudMainPort.Value.ToString(new System.Globalization.CultureInfo("ru-RU"));


            temp = fortConf.Find(10);
            temp.Value = tbSecondUrl.Text;
            temp = fortConf.Find(11);
            temp.Value = nudSecondPort.Value.ToString(new System.Globalization.CultureInfo("ru-RU"));


            temp = fortConf.Find(12);
            temp.Value = SetParamUSE_SECOND_SERVER_FLAG().ToString();

            temp = fortConf.Find(13);
            temp.Value = Convert.ToUInt16(checkBTrans.Checked).ToString();

            temp = fortConf.Find(14);
            temp.Value = nudHomeAngle.Value.ToString(new System.Globalization.CultureInfo("ru-RU")); ;

            temp = fortConf.Find(15);
            temp.Value = nudHomeDistance.Value.ToString(new System.Globalization.CultureInfo("ru-RU")); ;

            temp = fortConf.Find(16);
            temp.Value = nudHomePeriod.Value.ToString(new System.Globalization.CultureInfo("ru-RU")); ;

            temp = fortConf.Find(17);
            temp.Value = Convert.ToUInt16(cbHomeParking.Checked).ToString();

            temp = fortConf.Find(18);
            temp.Value = nudHomeParking.Value.ToString(new System.Globalization.CultureInfo("ru-RU")); ;

            temp = fortConf.Find(19);
            temp.Value = Convert.ToUInt16(cbTCP.Checked).ToString();



            // Присвоить обновление для параметров с индексами 8 - 19
            for (int i = 8; i <= 19; i++)
            {
                // Find is called again for each index instead of reusing the earlier references,
                // so every number from 8 to 19 must exist in fortConf, including ones not assigned
                // above.
                temp = fortConf.Find(i);
                temp.update = true;
            }

            temp = fortConf.Find(20);
            temp.Value = Convert.ToUInt16(cbRoaming.Checked).ToString();
            temp.update = true;

            temp = fortConf.Find(21);
            temp.Value = Convert.ToUInt16(cbRoamingBB.Checked).ToString();
            temp.update = true;

            temp = fortConf.Find(24);
            temp.Value = nudRoamingAngle.Value.ToString(new System.Globalization.CultureInfo("ru-RU")); ;
            temp.update = true;

            temp = fortConf.Find(25);
            temp.Value = nudRoamingDistance.Value.ToString(new System.Globalization.CultureInfo("ru-RU")); ;
            temp.update = true;

            temp = fortConf.Find(26);
            temp.Value = nudRoamingPeriod.Value.ToString(new System.Globalization.CultureInfo("ru-RU")); ;
            temp.update = true;

            temp = fortConf.Find(27);
            // This flag is inverted: a checked cbRoamingParking stores "0" and an unchecked one
            // stores "1". Entry 17 stores cbHomeParking's state directly.
            temp.Value = Convert.ToUInt16(!cbRoamingParking.Checked).ToString();
            temp.update = true;

            temp = fortConf.Find(28);
            temp.Value = nudRoamingParking.Value.ToString(new System.Globalization.CultureInfo("ru-RU")); ;
            temp.update = true;

            temp = fortConf.Find(225);
            temp.Value = nudAcc_Move_Start_Time_Value.Value.ToString(new System.Globalization.CultureInfo("ru-RU")); ;
            temp.update = true;



            temp = fortConf.Find(223);
            temp.Value = nudAcc_Move_End_Time.Value.ToString(new System.Globalization.CultureInfo("ru-RU")); ;
            temp.update = true;


            // Угловая скорость в °/с
            temp = fortConf.Find(224);
            // Multiplies the angular rate by ten so it is stored as an integer in tenths: 1.5
            // becomes "15". Convert.ToInt16 rounds to nearest, with ties going to even, and throws
            // OverflowException outside the Int16 range.
            temp.Value = Convert.ToInt16(nudAcc_Move_Start_Xyz_Value.Value * 10).ToString();
            temp.update = true;
        }// конец SaveParamData


        #endregion //SetParam

        /// <summary>
        /// After the modal dialog closes, its iteration count is read into conf.RepeatIteration and
        /// its period into period. Convert.ToInt32 rounds both decimal values to whole numbers.
        /// </summary>
        private void Setting_Click(object sender, EventArgs e)
        {
            frSetting.ShowDialog();
            conf.RepeatIteration = Convert.ToInt32(frSetting.nudIteration.Value);
            period = Convert.ToInt32(frSetting.nudPeriod.Value);
        }

        /// <summary>
        /// Shows the localized not-connected warning with this form as owner. The guarded handlers
        /// above return right after calling it.
        /// </summary>
        private void ShowNotConnect()
        {
            ResourceManager rm = new ResourceManager(typeof(RalvaVik.Strings));
            System.Windows.Forms.MessageBox.Show(this, rm.GetString("NotConnectedPortClosed",clt), rm.GetString("Warning", clt), MessageBoxButtons.OK);
        }

        private void button4_Click(object sender, EventArgs e)  // Получить информацию об устройстве
        {
            if (!IsOpen())
            {
                ShowNotConnect();
            }
        }

        private void label54_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unpacks the integer in strvalue into the check boxes of cells 3 to 9 of the row: bit 0
        /// goes to cell 3, bit 1 to cell 4, and so on up to bit 6 in cell 9. Bits 7 and higher are
        /// ignored. Example: "37" is 0b0100101, so cells 3, 5 and 8 are checked and the rest are
        /// cleared. Text that is not an integer makes Convert.ToInt32 throw FormatException, while
        /// null gives 0 and clears all seven cells.
        /// </summary>
        private void SetPhoneIO(Row row, string strvalue)
        {
            Cell cell;
            int Value = Convert.ToInt32(strvalue);
            cell = row.Cells[3];
            int bit = (Value >> 0) & 1;
            cell.Checked = Convert.ToBoolean(bit);
            cell = row.Cells[4];
            bit = (Value >> 1) & 1;
            cell.Checked = Convert.ToBoolean(bit);
            cell = row.Cells[5];
            bit = (Value >> 2) & 1;
            cell.Checked = Convert.ToBoolean(bit);
            cell = row.Cells[6];
            bit = (Value >> 3) & 1;
            cell.Checked = Convert.ToBoolean(bit);
            cell = row.Cells[7];
            bit = (Value >> 4) & 1;
            cell.Checked = Convert.ToBoolean(bit);
            cell = row.Cells[8];
            bit = (Value >> 5) & 1;
            cell.Checked = Convert.ToBoolean(bit);
            cell = row.Cells[9];
            bit = (Value >> 6) & 1;
            cell.Checked = Convert.ToBoolean(bit);
        }


        /// <summary>
        /// Refills the combo editor just before a cell is edited. Column 2 of rows 0 and 1 gets the
        /// analog modes, and column 2 of later rows gets the digital and counter modes; both lists
        /// include ACU TAKATA. Clearing the list first keeps items from piling up across edits. In
        /// other columns the editor keeps whatever items it already had.
        /// </summary>
        private void table1_BeginEditing(object sender, CellEditEventArgs e)
        {
            if (e.Editor is ComboBoxCellEditor)
            {
                ResourceManager rm = new ResourceManager(typeof(RalvaVik.Strings));
                // Each row range gets its own subset of modes, so an item's position in the list
                // is not its mode number. In rows after 1, for example, DigitalWithNormalZ is item
                // 1 but mode 3 in PortGetNameMode.
                if (e.Column == 2 && (e.Row == 1 || e.Row == 0))
                {
                    ((ComboBoxCellEditor)e.Editor).Items.Clear();
                    ((ComboBoxCellEditor)e.Editor).Items.AddRange(new Object[] { rm.GetString("NotUsed"), rm.GetString("Analog"), rm.GetString("AnalogWithAliasing"), "ACU TAKATA" });
                }
                if (e.Column == 2 && e.Row > 1)
                {
                    ((ComboBoxCellEditor)e.Editor).Items.Clear();
                    ((ComboBoxCellEditor)e.Editor).Items.AddRange(new Object[] { rm.GetString("NotUsed"), rm.GetString("DigitalWithNormalZ"), rm.GetString("DigitalWithNormalR"), rm.GetString("Enumerable"), rm.GetString("EnumerableAvg"), rm.GetString("EnumerableMax"), "ACU TAKATA" });
                }
            }
        }

        /// <summary>
        /// Maps mode numbers 0 to 8 to display text from the resources. Any other number, including
        /// a negative one, returns the NotUsed text, because str starts with it and no case
        /// matches. These lookups pass no culture, so they follow the current UI culture rather
        /// than clt.
        /// </summary>
        private string PortGetNameMode(int mode)
        {
            ResourceManager rm = new ResourceManager(typeof(RalvaVik.Strings));
            string str = rm.GetString("NotUsed");
            switch (mode)
            {
                case 0: str = rm.GetString("NotUsed"); break;
                case 1: str = rm.GetString("Analog"); break;
                case 2: str = rm.GetString("AnalogWithAliasing"); break;
                case 3: str = rm.GetString("DigitalWithNormalZ"); break;
                case 4: str = rm.GetString("DigitalWithNormalR"); break;
                case 5: str = rm.GetString("Enumerable"); break;
                case 6: str = rm.GetString("EnumerableAvg"); break;
                case 7: str = rm.GetString("EnumerableMax"); break;
                case 8: str = "ACU TAKATA"; break;
            }

            return str;
        }

        /// <summary>
        /// Does the reverse of PortGetNameMode: it matches the exact display text and returns the
        /// mode number. conf.Language equal to "en" selects the English table, and any other value
        /// selects the Russian one. Unmatched text, including null, returns 0, the not-used mode.
        /// Matching is exact and case-sensitive, so these strings must stay identical to the texts
        /// the resources return.
        /// </summary>
        private int PortGetNumMode(string mode)
        {
            int str = 0;
            ResourceManager rm = new ResourceManager(typeof(RalvaVik.Strings));
            
           if(conf.Language != "en")
           {
                switch (mode)
                {
                    case "Не используется": str = 0; break;
                    case "Аналоговый": str = 1; break;
                    case "Аналоговый со сглаживанием": str = 2; break;
                    case "Цифровой нормально замкнутый": str = 3; break;
                    case "Цифровой нормально разомкнутый": str = 4; break;
                    case "Cчетный": str = 5; break;
                    case "Cчетный (среднее за минуту)": str = 6; break;
                    case "Cчетный (максимальное за минуту)": str = 7; break;
                    // ACU TAKATA is a fixed literal in both languages, the same text that
                    // PortGetNameMode and table1_BeginEditing use.
                    case "ACU TAKATA": str = 8; break;

                }
            }
            else
            {
                switch (mode)
                {
                    case "Not Used": str = 0; break;
                    case "analog": str = 1; break;
                    case "Analog with smoothing": str = 2; break;
                    case "Digital normally closed": str = 3; break;
                    case "Digital normally opened": str = 4; break;
                    case "Counter": str = 5; break;
                    case "Counter (average per minute)": str = 6; break;
                    case "Counter (maximum per minute)": str = 7; break;
                    case "ACU TAKATA": str = 8; break;

                }
            }          

            return str;
        }




    } // End Class Main
} // End Namespace ZENDEZA
