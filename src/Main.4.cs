/*
 * Fills the configuration form from one device parameter at a time. SetControls takes a ConfVar,
 * picks a branch by its numeric id and writes its string Value into the matching text box, numeric
 * field, combo box, checkbox or port-table cell. Values are decoded in several ways: plain text,
 * whole or scaled numbers, 0/1 flags, bit masks spread over several checkboxes, fixed-width lists
 * and packed byte pairs. Some branches also change shared state: fortConf receives the firmware
 * version, and id 155 can cancel frProgress. Where two ids touch the same checkboxes, the later
 * call wins, so the order of calls matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using XPTable.Models;
using XPTable.Sorting;
using System.Xml.Serialization;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using RalvaVik;
using ZENDEZA;
using ZENDEZA.Classes;
using System.Reflection.Emit;

namespace ZENDEZA
{
    public partial class Main : Form
    {
        /// <summary>
        /// Handles one parameter per call and returns nothing. Ids not listed in the switch are
        /// ignored. A conversion or control assignment that throws is caught by the outer handler
        /// and shown as a warning naming the id. Examples are a non-numeric string, a number
        /// outside a NumericUpDown's Minimum and Maximum, or a SelectedIndex past the last item.
        /// Controls written earlier in the same branch keep their new values, so a failing branch
        /// can leave a group half updated.
        /// </summary>
        private void SetControls(ConfVar confvar)
        {
            // The resource manager is built on each call. It supplies the localized texts for the
            // empty-configuration prompt and for the warning in the catch block at the end. Both
            // are looked up with the culture in this.clt.
            var crm = new System.ComponentModel.ComponentResourceManager(typeof(RalvaVik.Strings));
            // This single try covers the whole switch, so the catch at the end handles every case
            // that has no try of its own.
            try
            {
                // Each case writes only its own controls and then leaves the switch. There is no
                // fall-through between ids and no default branch, so an unknown id changes
                // nothing.
                switch (confvar.id)
                {
                    //Параметры GPRS:
                    case 1:
                        // Text ids copy the string unchanged, so an empty value clears the box.
                        tbTerminalName.Text = confvar.Value;
                        break;
                    case 2:
                        tbTerminalPass.Text = confvar.Value;
                        break;
                    case 3:
                        tbPIN.Text = confvar.Value;
                        break;
                    case 4:
                        tbUSSD.Text = confvar.Value;
                        break;
                    case 5:
                        tbAPN.Text = confvar.Value;
                        break;
                    case 6:
                        tbAPNLogin.Text = confvar.Value;
                        break;
                    case 7:
                        tbAPNPassword.Text = confvar.Value;
                        break;
                    case 155:
                        // A value of -1 is read as an empty configuration, and the user is asked
                        // whether to go on. Cancel sets frProgress.DialogResult, and the break
                        // leaves the switch without touching nudUID. OK drops through to the
                        // assignment below, so the field then shows -1.
                        if (System.Convert.ToInt32(confvar.Value) == -1)
                        {
                            if (System.Windows.Forms.DialogResult.Cancel == System.Windows.Forms.MessageBox.Show(crm.GetString("EmptyConfig", this.clt), "", MessageBoxButtons.OKCancel))
                            {
                                // Setting DialogResult on frProgress is the only signal sent back
                                // from here. The method itself still returns normally.
                                frProgress.DialogResult = DialogResult.Cancel;
                                break;
                            }
                        }
                        // The raw string is assigned through Text, unlike the other numeric
                        // fields, which convert to decimal and set Value.
                        nudUID.Text = confvar.Value;
                        break;
                    case 185:
                        // Convert.ToDecimal parses with the current culture before the result goes
                        // to Value. A count above the control's Maximum throws, and the method
                        // ends in the warning at the end.
                        nudMaxDaySmsCount.Value = System.Convert.ToDecimal(confvar.Value); break;
                    case 186:
                        nudMaxDayCallsCount.Value = System.Convert.ToDecimal(confvar.Value); break;
                    //Идентификация
                    case 262:
                        tbHwVersion.Text = confvar.Value;
                        break;
                    case 263:
                        tbSwVersion.Text = confvar.Value;
                        // The version text is split at any character the pattern class matches,
                        // which includes every letter and the space. For "2.15b3" the pieces are
                        // "2.15" and "3".
                        string[] versionSplits = System.Text.RegularExpressions.Regex.Split(confvar.Value, @"[a-zA-z ]");
                        // The first two dot-separated parts are whole numbers, as in ConfVar, so
                        // "2.15" ranks above "2.9" and "2" is 2.0.
                        string[] versionParts = versionSplits[0].Split('.');
                        // A third dot-separated number is dropped, so "2.15.7" gives Version(2,
                        // 15). A text that starts with a letter leaves an empty first piece.
                        // ToInt32 then throws, and id 263 is reported after tbSwVersion has
                        // already been set.
                        fortConf.Version = new System.Version(System.Convert.ToInt32(versionParts[0]), versionParts.Length > 1 ? System.Convert.ToInt32(versionParts[1]) : 0);
                        // The full text, suffix included, is kept beside the parsed Version, which
                        // holds only the two leading numbers.
                        fortConf.VersionString = confvar.Value;
                        break;
                    case 264:
                        tbSerialNumber.Text = confvar.Value;
                        break;
                    //Сетевые параметры
                    case 204:
                        // Bit 0 drives cbGSMon, bit 1 cbWiFion, bit 4 cbWIRELESS_ON4 and bit 5
                        // cbWIRELESS_ON5. Bits 2 and 3, and anything above bit 5, are ignored. The
                        // shift binds tighter than &, so r >> 1 & 0x01 is bit 1. Example: 19
                        // (binary 10011) checks GSM, Wi-Fi and ON4 and clears ON5.
                        int r = System.Convert.ToInt32(confvar.Value); int o;
                        o = r & 0x01; cbGSMon.Checked = System.Convert.ToBoolean(o);
                        o = r >> 1 & 0x01; cbWiFion.Checked = System.Convert.ToBoolean(o);
                        o = r >> 4 & 0x01; cbWIRELESS_ON4.Checked = System.Convert.ToBoolean(o);
                        o = r >> 5 & 0x01; cbWIRELESS_ON5.Checked = System.Convert.ToBoolean(o);
                        break;
                    case 205:
                        // Decoded the same way as id 204: bit 0 drives cbDHCPWiFion, bit 1
                        // cbWIFIUseOtherServer and bit 2 cbWiFi8021use. Example: 5 (binary 101)
                        // checks the first and third and clears the second.
                        int ww = System.Convert.ToInt32(confvar.Value); int ww1;
                        ww1 = ww & 0x01; cbDHCPWiFion.Checked = System.Convert.ToBoolean(ww1);
                        ww1 = ww >> 1 & 0x01; cbWIFIUseOtherServer.Checked = System.Convert.ToBoolean(ww1);
                        ww1 = ww >> 2 & 0x01; cbWiFi8021use.Checked = System.Convert.ToBoolean(ww1);
                        break;
                    // The Wi-Fi texts are copied as they arrive, and no address format is checked
                    // here. Id 216 is the only one in this group parsed as a number.
                    case 206: tbSSID.Text = confvar.Value; break;
                    case 207: tbWPA2Pass.Text = confvar.Value; break;
                    case 212: tbWIFI_IP.Text = confvar.Value; break;
                    case 213: tbWIFI_mask.Text = confvar.Value; break;
                    case 214: tbWIFI_Gateway.Text = confvar.Value; break;
                    case 215: tbWIFI_server.Text = confvar.Value; break;
                    case 216: nudWIFIPort.Value = System.Convert.ToDecimal(confvar.Value); break;
                    case 219: tb8021user.Text = confvar.Value; break;
                    case 220: tb8021pass.Text = confvar.Value; break;
                    // The device value becomes the list position directly, so the items of
                    // cb8021authType must follow the device's numbering. ToUInt16 also rejects
                    // negative values.
                    case 221: cb8021authType.SelectedIndex = System.Convert.ToUInt16(confvar.Value); break;
                    //Сетевые параметры (резервные)
                    case 247: tbPIN2.Text = confvar.Value; break;
                    case 244: tbAPN2.Text = confvar.Value; break;
                    case 245: tbAPNLogin2.Text = confvar.Value; break;
                    case 246: tbAPNPassword2.Text = confvar.Value; break;
                    case 248: tbUSSD2.Text = confvar.Value; break;

                    // The whole raw string goes to SetNetListToGrid unparsed. Anything that call
                    // throws is reported under id 249 by the outer catch.
                    case 249: SetNetListToGrid(confvar.Value); break;

                    //Параметры передачи данных:
                    case 8:
                        tbMainUrl.Text = confvar.Value;
                        break;
                    case 9:
                        nudMainPort.Value = System.Convert.ToDecimal(confvar.Value);
                        break;
                    case 10:
                        tbSecondUrl.Text = confvar.Value;
                        break;
                    case 11:
                        nudSecondPort.Value = System.Convert.ToDecimal(confvar.Value);
                        break;
                    case 12:
                        // Decoding of this flag is handed to LoadParamUSE_SECOND_SERVER_FLAG
                        // together with the whole ConfVar.
                        LoadParamUSE_SECOND_SERVER_FLAG(confvar);
                        break;
                    case 13:
                        // Flags arrive as numeric strings. ToInt32 parses them, and ToBoolean maps
                        // 0 to false and any other number to true. So "2" also checks the box,
                        // while "true" or an empty string throws.
                        checkBTrans.Checked = System.Convert.ToBoolean(System.Convert.ToInt32(confvar.Value));
                        break;

                    //Передача базовый
                    case 14:
                        // These numeric settings are parsed and assigned whole, with no scaling.
                        nudHomeAngle.Value = System.Convert.ToDecimal(confvar.Value);
                        break;
                    case 15:
                        nudHomeDistance.Value = System.Convert.ToDecimal(confvar.Value);
                        break;
                    case 16:
                        nudHomePeriod.Value = System.Convert.ToDecimal(confvar.Value);
                        break;
                    case 17:
                        cbHomeParking.Checked = System.Convert.ToBoolean(System.Convert.ToInt32(confvar.Value));
                        break;
                    case 18:
                        nudHomeParking.Value = System.Convert.ToDecimal(confvar.Value);
                        break;

                    //Передача роуминг
                    case 19:
                        cbTCP.Checked = System.Convert.ToBoolean(System.Convert.ToInt32(confvar.Value));
                        break;
                    case 20:
                        cbRoaming.Checked = System.Convert.ToBoolean(System.Convert.ToInt32(confvar.Value));
                        break;
                    case 21:
                        cbRoamingBB.Checked = System.Convert.ToBoolean(System.Convert.ToInt32(confvar.Value));
                        break;
                    case 24:
                        nudRoamingAngle.Value = System.Convert.ToDecimal(confvar.Value);
                        break;
                    case 25:
                        nudRoamingDistance.Value = System.Convert.ToDecimal(confvar.Value);
                        break;
                    case 26:
                        nudRoamingPeriod.Value = System.Convert.ToDecimal(confvar.Value);
                        break;
                    case 27:
                        // This checkbox is inverted: "0" checks it and any non-zero value clears
                        // it, the reverse of the home parking flag of id 17.
                        cbRoamingParking.Checked = !System.Convert.ToBoolean(System.Convert.ToInt32(confvar.Value));
                        break;
                    case 28:
                        nudRoamingParking.Value = System.Convert.ToDecimal(confvar.Value);
                        break;

                    //Мониторинг
                    case 178:
                        cbMonitoringOn.Checked = System.Convert.ToBoolean(System.Convert.ToInt32(confvar.Value));
                        break;
                    case 201:
                        // The device value is used as the item index, so the item order must
                        // follow the device's numbering. A value past the last item throws and is
                        // reported.
                        cbParkingDetectionMode.SelectedIndex = System.Convert.ToInt32(confvar.Value);
                        break;
                    case 22:
                        cbRoumingSmsEnableFlag.Checked = System.Convert.ToBoolean(System.Convert.ToInt32(confvar.Value));
                        break;
                    case 23:
                        cbRoumingCallEnableFlag.Checked = System.Convert.ToBoolean(System.Convert.ToInt32(confvar.Value));
                        break;

                    //Параметры громкой связи:
                    case 156:
                        cbVoice.Checked = System.Convert.ToBoolean(System.Convert.ToInt32(confvar.Value));
                        break;
                    case 157:
                        cbOutgoingCallButtonPin.SelectedIndex = System.Convert.ToInt32(confvar.Value);
                        break;
                    case 158:
                        cbCallCompletionButtonPin.SelectedIndex = System.Convert.ToInt32(confvar.Value);
                        break;
                    case 159:
                        cbIncVolumeButtonPin.SelectedIndex = System.Convert.ToInt32(confvar.Value);
                        break;
                    case 160:
                        cbDecVolumeButtonPin.SelectedIndex = System.Convert.ToInt32(confvar.Value);
                        break;
                    case 105:
                        cbAuto_Receiving_Call.Checked = System.Convert.ToBoolean(System.Convert.ToInt32(confvar.Value));
                        break;
                    case 109:
                        // One value drives eight checkboxes through single-bit masks: 0x01, 0x04,
                        // then 0x40 up to 0x800. Bits 1, 3, 4 and 5 are not shown anywhere.
                        // Example: 197 (0xC5) checks cbConfig_Flags, cbDriveStyleOn,
                        // cbCONFIG_FLAGS_6 and cbCONFIG_FLAGS_7, and clears flags 8 to 11.
                        cbConfig_Flags.Checked = System.Convert.ToBoolean((System.Convert.ToInt32(confvar.Value)) & 0x01);
                        cbDriveStyleOn.Checked = System.Convert.ToBoolean((System.Convert.ToInt32(confvar.Value)) & 0x04);
                        cbCONFIG_FLAGS_6.Checked = System.Convert.ToBoolean((System.Convert.ToInt32(confvar.Value)) & 0x40);
                        cbCONFIG_FLAGS_7.Checked = System.Convert.ToBoolean((System.Convert.ToInt32(confvar.Value)) & 0x80);
                        cbCONFIG_FLAGS_8.Checked = System.Convert.ToBoolean((System.Convert.ToInt32(confvar.Value)) & 0x100);
                        cbCONFIG_FLAGS_9.Checked = System.Convert.ToBoolean((System.Convert.ToInt32(confvar.Value)) & 0x200);
                        cbCONFIG_FLAGS_10.Checked = System.Convert.ToBoolean((System.Convert.ToInt32(confvar.Value)) & 0x400);
                        cbCONFIG_FLAGS_11.Checked = System.Convert.ToBoolean((System.Convert.ToInt32(confvar.Value)) & 0x800);
                        break;
                    case 252:
                        // Only bit 0 is read, and the higher bits of the value are ignored here.
                        cbCMD_SET_MIC.Checked = System.Convert.ToBoolean((1 & System.Convert.ToInt32(confvar.Value)));
                        break;
                    case 194:
                        // Only the low byte is kept: 308 (0x134) shows 52 (0x34). Id 195 below
                        // decodes its value the same way.
                        nudCMD_SET_MIC.Value = (decimal)(System.Convert.ToInt32(confvar.Value) & 0xFF);
                        break;
                    case 195:
                        nudCMD_SET_SPK.Value = (decimal)(System.Convert.ToInt32(confvar.Value) & 0xFF);
                        break;

                    //Контакты (ТЕЛЕФОНЫ):
                    case 29:
                        tbPhone1.Text = confvar.Value;
                        // An empty number hides cbcPhone1 and disables and unchecks the power and
                        // battery checkboxes for this phone. Ids 98 and 101 set those same
                        // checkboxes from bit masks, so the order of calls matters. If 98 or 101
                        // was applied first, an empty number here clears what they set.
                        if (confvar.Value.Length < 1)
                        {
                            cbcPhone1.Visible = false;
                            cbPowerPhone1.Enabled = false;
                            cbPowerPhone1.Checked = false;
                            cbBatPhone1.Enabled = false;
                            cbBatPhone1.Checked = false;
                        }
                        else
                        {
                            cbcPhone1.Text = confvar.Value;
                            cbcPhone1.Visible = true;
                            cbPowerPhone1.Enabled = true;
                            cbBatPhone1.Enabled = true;
                        }
                        // The handler is called directly with null sender and arguments, so it
                        // runs after both the text and the checkbox states above are in place. It
                        // therefore must not depend on its parameters.
                        tbPhone1_TextChanged(null, null);
                        break;
                    case 30:
                        tbPhone2.Text = confvar.Value;
                        if (confvar.Value.Length < 1)
                        {
                            cbcPhone2.Visible = false;
                            cbPowerPhone2.Enabled = false;
                            cbPowerPhone2.Checked = false;
                            cbBatPhone2.Enabled = false;
                            cbBatPhone2.Checked = false;
                        }
                        else
                        {
                            cbcPhone2.Visible = true;
                            cbPowerPhone2.Enabled = true;
                            cbBatPhone2.Enabled = true;
                            cbcPhone2.Text = confvar.Value;
                        }
                        tbPhone2_TextChanged(null, null);
                        break;
                    case 31:
                        tbPhone3.Text = confvar.Value;
                        if (confvar.Value.Length < 1)
                        {
                            cbcPhone3.Visible = false;
                            cbPowerPhone3.Enabled = false;
                            cbPowerPhone3.Checked = false;
                            cbBatPhone3.Enabled = false;
                            cbBatPhone3.Checked = false;
                        }
                        else
                        {
                            cbcPhone3.Text = confvar.Value;
                            cbcPhone3.Visible = true;
                            cbPowerPhone3.Enabled = true;
                            cbBatPhone3.Enabled = true;
                        }
                        tbPhone3_TextChanged(null, null);
                        break;
                    case 32:
                        tbPhone4.Text = confvar.Value;
                        if (confvar.Value.Length < 1)
                        {
                            cbcPhone4.Visible = false;
                            cbPowerPhone4.Enabled = false;
                            cbPowerPhone4.Checked = false;
                            cbBatPhone4.Enabled = false;
                            cbBatPhone4.Checked = false;
                        }
                        else
                        {
                            cbcPhone4.Text = confvar.Value;
                            cbPowerPhone4.Enabled = true;
                            cbBatPhone4.Enabled = true;
                        }
                        tbPhone4_TextChanged(null, null);
                        break;
                    case 33:
                        tbPhone5.Text = confvar.Value;
                        if (confvar.Value.Length < 1)
                        {
                            cbcPhone5.Visible = false;
                            cbPowerPhone5.Enabled = false;
                            cbPowerPhone5.Checked = false;
                            cbBatPhone5.Enabled = false;
                            cbBatPhone5.Checked = false;

                        }
                        else
                        {
                            cbcPhone5.Text = confvar.Value;
                            cbcPhone5.Visible = true;
                            cbPowerPhone5.Enabled = true;
                            cbBatPhone5.Enabled = true;
                        }
                        break;

                    //ЭРА
                    case 116:
                        // These flags parse through ToUInt16, so a negative string such as "-1"
                        // throws here and is reported. The ToInt32-based flags elsewhere would
                        // accept "-1" as true.
                        cbECall.Checked = System.Convert.ToBoolean(System.Convert.ToUInt16(confvar.Value));
                        break;
                    case 122:
                        cbECallStop.Checked = System.Convert.ToBoolean(System.Convert.ToUInt16(confvar.Value));
                        break;
                    case 123:
                        cbeCallGSM.Checked = System.Convert.ToBoolean(System.Convert.ToUInt16(confvar.Value));
                        break;
                    case 118:
                        cbAccident.Checked = System.Convert.ToBoolean(System.Convert.ToUInt16(confvar.Value));
                        break;
                    case 119:
                        cbExp.Checked = System.Convert.ToBoolean(System.Convert.ToUInt16(confvar.Value));
                        break;
                    case 117:
                        // Parsing as UInt16 means the field never receives a negative number or
                        // more than 65535. A larger text throws OverflowException, which the outer
                        // catch reports.
                        nudDurarationECall.Value = (decimal)System.Convert.ToUInt16(confvar.Value); break;
                    case 120:
                        nudDialAttationAuto.Value = (decimal)System.Convert.ToUInt16(confvar.Value); break;
                    case 121:
                        nudDialAttationManual.Value = (decimal)System.Convert.ToUInt16(confvar.Value); break;
                    case 124:
                        nudAutoNumberTime.Value = (decimal)System.Convert.ToUInt16(confvar.Value); break;
                    case 125:
                        nudDurationPush.Value = (decimal)System.Convert.ToUInt16(confvar.Value); break;
                    case 126:
                        cboxPortECall.SelectedIndex = (int)System.Convert.ToUInt16(confvar.Value);
                        break;
                    case 127:
                        tbTestPhone.Text = confvar.Value;
                        break;
                    case 128:
                        nudEraPeriod.Value = (decimal)System.Convert.ToUInt16(confvar.Value); break;
                    case 197:
                        cbEcallBitsOn.Checked = System.Convert.ToBoolean(System.Convert.ToUInt16(confvar.Value));
                        break;
                    case 240:
                        cbERA_BUTTON_PIN.SelectedIndex = (int)System.Convert.ToUInt16(confvar.Value);
                        break;

                    case 241:
                        cbADD_BUTTON_PIN.SelectedIndex = (int)System.Convert.ToUInt16(confvar.Value);
                        break;

                    case 242:
                        cbMUTE_OUTPUT_PIN.SelectedIndex = (int)System.Convert.ToUInt16(confvar.Value);
                        break;

                    case 243:
                        cbSWITCH_OUTPUT_PIN.SelectedIndex = (int)System.Convert.ToUInt16(confvar.Value);
                        break;

                    case 130:
                        nudInvintationDuration.Value = (decimal)System.Convert.ToUInt16(confvar.Value);
                        break;

                    case 131:
                        nudDurationMsg.Value = (decimal)System.Convert.ToUInt16(confvar.Value);
                        break;
                    case 132:
                        nudPeriodAlAck.Value = (decimal)System.Convert.ToUInt16(confvar.Value);
                        break;
                    case 129:
                        nutCCFT.Value = (decimal)System.Convert.ToUInt16(confvar.Value);
                        break;
                    case 133:
                        // This group parses with ToInt32 instead of ToUInt16, so negative values
                        // reach the field and only its Minimum decides whether they are accepted.
                        nudMaxTransmissionTime.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;
                    case 134:
                        nudDeregistrationTime.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;
                    case 135:
                        tbSmsMnd.Text = confvar.Value;
                        break;
                    case 136:
                        cbWhiteList.Checked = System.Convert.ToBoolean(System.Convert.ToUInt16(confvar.Value));
                        break;
                    case 137:
                        nudTransmitInterval.Value = (decimal)System.Convert.ToUInt16(confvar.Value);
                        break;
                    case 138:
                        nudTransmitAttempts.Value = (decimal)System.Convert.ToUInt16(confvar.Value);
                        break;
                    //S115 egts
                    case 170:
                        tbEgtsServer.Text = confvar.Value;
                        break;
                    case 193:
                        nudRepeat.Value = (decimal)System.Convert.ToUInt16(confvar.Value); break;
                    case 192:
                        nudTimeWaitingEgts.Value = (decimal)System.Convert.ToUInt16(confvar.Value); break;
                    case 190:
                        nudReconnect.Value = (decimal)System.Convert.ToUInt16(confvar.Value); break;
                    case 191:
                        nudTimeWaitMessageAT.Value = (decimal)System.Convert.ToUInt16(confvar.Value); break;

                    //Тахография
                    case 139:
                        nudSelftestInterval.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;
                    case 140:
                        nudRegistrationTime.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;
                    case 141:
                        nudModeEndDistance.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;
                    case 142:
                        nudRegistrationTimeout.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;
                    case 143:
                        nudRegistrationPeriod.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;
                    case 144:
                        nudGarageModeEndDistance.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;
                    case 145:
                        cboxMode.SelectedIndex = (int)System.Convert.ToUInt16(confvar.Value);
                        break;
                    case 196:
                        cbEcallPushModeOn.Checked = System.Convert.ToBoolean(System.Convert.ToUInt16(confvar.Value));
                        break;

                    //ТС                
                    case 113:
                        mtbVIN.Text = confvar.Value;
                        break;
                    case 114:
                        // The vehicle type is stored as its position in cboxVehicleType.
                        cboxVehicleType.SelectedIndex = (int)System.Convert.ToUInt16(confvar.Value);
                        break;
                    case 115:

                        // The value is parsed as UInt16 before SetVehiclePropusion115 is called,
                        // so a bad string fails here and that method is not entered.
                        SetVehiclePropusion115(System.Convert.ToUInt16(confvar.Value));
                        break;

                    //Журнал ударов
                    case 146:
                        nudCrashRecordTime.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;
                    case 147:
                        nudCrashRecordResolution.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;
                    case 148:
                        nudCrashPreRecordTime.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;
                    case 149:
                        nudCrashPreRecordResolution.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;

                    // ASI
                    case 506:
                        nudIGNITION_OFF_TIME1.Value = System.Convert.ToDecimal(confvar.Value);
                        break;
                    case 507:
                        nudIGNITION_OFF_TIME2.Value = System.Convert.ToDecimal(confvar.Value);
                        break;
                    // The value is stored in tenths, so 125 shows 12.5. The division is done in
                    // decimal, so no digit is lost.
                    case 508: nudASI15_TRESHOLD.Value = System.Convert.ToDecimal(confvar.Value) / 10; break;

                    //"ГЛОНАСС"
                    case 217:
                        // An empty value is skipped, and the field keeps its previous content
                        // instead of raising the conversion error other ids would.
                        if (!String.IsNullOrEmpty(confvar.Value))
                        {
                            nudGnssPowerOffTime.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        }
                        break;
                    case 151:
                        // The device value is not used as an index directly; cboxGnss_GetIndex
                        // turns it into the list position first.
                        cboxGnss.SelectedIndex = cboxGnss_GetIndex(System.Convert.ToInt32(confvar.Value));
                        break;
                    case 152:
                        nudGnssMinElevation.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;

                    //Управление радиомодулями
                    case 153:
                        nudRadioMuteDelay.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;
                    case 154:
                        nudRadioUnmuteDelay.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;
                    case 177:
                        // Two flags share one value: bit 0 drives cbGlonassOnly and bit 1 cbP90.
                        // Example: 2 clears the first and checks the second.
                        int ii = System.Convert.ToInt32(confvar.Value); int io;
                        io = ii & 0x01; cbGlonassOnly.Checked = System.Convert.ToBoolean(io);
                        io = ii >> 1 & 0x01; cbP90.Checked = System.Convert.ToBoolean(io);
                        break;

                    //Внешние интерфейсы
                    //Порты:
                    case 34:
                        // The port table has one row per port: ids 34–36 fill row 0, 37–39 row 1,
                        // 43–45 row 2, 46–48 row 3, 49–51 row 4 and 52–54 row 5. In each trio the
                        // first id goes as text into cell 1. The second is a mode number shown by
                        // name in cell 2, and the third carries the port's flags. The row must
                        // already exist in tableModel1, or the indexer throws and the id is
                        // reported.
                        XPTable.Models.Row row34 = tableModel1.Rows[0];
                        XPTable.Models.Cell cell34 = row34.Cells[1];

                        cell34.Text = confvar.Value;
                        break;
                    case 35:
                        row34 = tableModel1.Rows[0];
                        cell34 = row34.Cells[2];
                        int a35 = System.Convert.ToInt32(confvar.Value);
                        {
                            // PortGetNameMode turns the parsed mode number into the text shown in
                            // cell 2.
                            cell34.Text = PortGetNameMode(a35);
                        }
                        break;
                    case 36:
                        row34 = tableModel1.Rows[0];
                        // Row 0 spreads its flags over checkbox cells 3 to 9, one bit each from
                        // bit 0 to bit 6, and bits 7 and up are ignored. Example: 65 (0x41) checks
                        // cells 3 and 9 and clears cells 4 to 8. Rows 1 to 5 hand their flag value
                        // to SetPhoneIO instead.
                        int t36 = System.Convert.ToInt32(confvar.Value);
                        cell34 = row34.Cells[3];
                        int b36;
                        b36 = (t36 >> 0) & 0x01;
                        cell34.Checked = System.Convert.ToBoolean(b36);
                        cell34 = row34.Cells[4];
                        b36 = (t36 >> 1) & 0x01;
                        cell34.Checked = System.Convert.ToBoolean(b36);
                        cell34 = row34.Cells[5];
                        b36 = (t36 >> 2) & 0x01;
                        cell34.Checked = System.Convert.ToBoolean(b36);
                        cell34 = row34.Cells[6];
                        b36 = (t36 >> 3) & 0x01;
                        cell34.Checked = System.Convert.ToBoolean(b36);
                        cell34 = row34.Cells[7];
                        b36 = (t36 >> 4) & 0x01;
                        cell34.Checked = System.Convert.ToBoolean(b36);
                        cell34 = row34.Cells[8];
                        b36 = (t36 >> 5) & 0x01;
                        cell34.Checked = System.Convert.ToBoolean(b36);
                        cell34 = row34.Cells[9];
                        b36 = (t36 >> 6) & 0x01;
                        cell34.Checked = System.Convert.ToBoolean(b36);
                        break;
                    case 37:
                        XPTable.Models.Row row37 = tableModel1.Rows[1];
                        XPTable.Models.Cell cell37 = row37.Cells[1];

                        cell37.Text = confvar.Value;
                        break;
                    case 38:
                        row37 = tableModel1.Rows[1];
                        XPTable.Models.Cell cell38 = row37.Cells[2];
                        int a38 = System.Convert.ToInt32(confvar.Value);
                        {
                            cell38.Text = PortGetNameMode(a38);
                        }
                        break;
                    case 39:
                        row37 = tableModel1.Rows[1];
                        // The row and the raw string go to SetPhoneIO. This case parses nothing
                        // itself, so any conversion error comes from that call.
                        SetPhoneIO(row37, confvar.Value);

                        break;
                    case 43:
                        XPTable.Models.Row row43 = tableModel1.Rows[2];
                        XPTable.Models.Cell cell43 = row43.Cells[1];

                        cell43.Text = confvar.Value;
                        break;
                    case 44:
                        row43 = tableModel1.Rows[2];
                        XPTable.Models.Cell cell44 = row43.Cells[2];
                        int a44 = System.Convert.ToInt32(confvar.Value);
                        {
                            cell44.Text = PortGetNameMode(a44);
                        }
                        break;
                    case 45:
                        row43 = tableModel1.Rows[2];
                        SetPhoneIO(row43, confvar.Value);
                        break;
                    case 46:
                        XPTable.Models.Row row46 = tableModel1.Rows[3];
                        XPTable.Models.Cell cell46 = row46.Cells[1];

                        cell46.Text = confvar.Value;
                        break;
                    case 47:
                        row46 = tableModel1.Rows[3];
                        XPTable.Models.Cell cell47 = row46.Cells[2];
                        int a47 = System.Convert.ToInt32(confvar.Value);
                        {
                            cell47.Text = PortGetNameMode(a47);
                        }
                        break;
                    case 48:
                        row46 = tableModel1.Rows[3];
                        SetPhoneIO(row46, confvar.Value);                        
                        break;
                    case 49:
                        XPTable.Models.Row row49 = tableModel1.Rows[4];
                        XPTable.Models.Cell cell49 = row49.Cells[1];

                        cell49.Text = confvar.Value;
                        break;
                    case 50:
                        row49 = tableModel1.Rows[4];
                        XPTable.Models.Cell cell50 = row49.Cells[2];
                        int a50 = System.Convert.ToInt32(confvar.Value);
                        {
                            cell50.Text = PortGetNameMode(a50);
                        }
                        break;
                    case 51:
                        row49 = tableModel1.Rows[4];
                        SetPhoneIO(row49, confvar.Value);
                        break;
                    case 52:
                        XPTable.Models.Row row52 = tableModel1.Rows[5];
                        XPTable.Models.Cell cell52 = row52.Cells[1];

                        cell52.Text = confvar.Value;
                        break;
                    case 53:
                        row52 = tableModel1.Rows[5];
                        XPTable.Models.Cell cell53 = row52.Cells[2];
                        int a53 = System.Convert.ToInt32(confvar.Value);
                        {
                            cell53.Text = PortGetNameMode(a53);
                        }
                        break;
                    case 54:
                        row52 = tableModel1.Rows[5];
                        SetPhoneIO(row52, confvar.Value);
                        break;

                    //Дискретные выходы:
                    case 64:
                        // Output modes are list positions: the ToUInt16 value is cast to int and
                        // used as SelectedIndex.
                        cbOutPort1.SelectedIndex = (int)System.Convert.ToUInt16(confvar.Value);
                        break;
                    case 65:
                        cbOutPort2.SelectedIndex = (int)System.Convert.ToUInt16(confvar.Value);
                        break;
                    case 66:
                        cbOutPort3.SelectedIndex = (int)System.Convert.ToUInt16(confvar.Value);
                        break;
                    //Аналоговые входы:
                    case 75:
                        // Thresholds arrive in hundredths and are divided as decimals: 1350 gives
                        // 13.5 and 905 gives 9.05.
                        nudPorogHi1.Value = System.Convert.ToDecimal(confvar.Value) / new decimal(100);
                        break;
                    case 76:
                        nudPorogLow1.Value = System.Convert.ToDecimal(confvar.Value) / new decimal(100);
                        break;
                    case 77:
                        nudSmoothDeep1.Value = (decimal)System.Convert.ToUInt16(confvar.Value);
                        break;
                    case 78:
                        // The sensor choice goes through cbSmoothBaseSensorSetIndex rather than
                        // straight into SelectedIndex.
                        cbSmoothBaseSensorSetIndex(cbSmoothBaseSensor1, System.Convert.ToUInt16(confvar.Value));
                        break;
                    case 79:
                        // Hundredths of a volt, kept whole: 1250 gives 12.5, as in the threshold
                        // cases above.
                        nudSmoothNominal1.Value = System.Convert.ToDecimal(confvar.Value) / new decimal(100);
                        break;
                    case 80:
                        nudPorogHi2.Value = System.Convert.ToDecimal(confvar.Value) / new decimal(100);
                        break;
                    case 81:
                        nudPorogLow2.Value = System.Convert.ToDecimal(confvar.Value) / new decimal(100);
                        break;
                    case 82:
                        nudSmoothDeep2.Value = (decimal)System.Convert.ToUInt16(confvar.Value);
                        break;
                    case 83:
                        cbSmoothBaseSensorSetIndex(cbSmoothBaseSensor2, System.Convert.ToUInt16(confvar.Value));
                        break;
                    case 84:
                        nudSmoothNominal2.Value = System.Convert.ToDecimal(confvar.Value) / new decimal(100);
                        break;
                    case 95:
                        // The division runs on integers before the cast, so the half is rounded
                        // down: 7 shows 3 and 8 shows 4.
                        nudSmoothPeriod.Value = (decimal)(System.Convert.ToUInt16(confvar.Value) / 2);
                        break;

                    //Интерфейсы
                    case 111:
                        // Bit n drives cbRS(n+1), so bit 0 is cbRS1 and bit 7 is cbRS8. Example:
                        // 129 (0x81) checks cbRS1 and cbRS8 only.
                        int x = System.Convert.ToInt32(confvar.Value);
                        int b;
                        b = (x >> 0) & 0x01; cbRS1.Checked = System.Convert.ToBoolean(b);
                        b = (x >> 1) & 0x01; cbRS2.Checked = System.Convert.ToBoolean(b);
                        b = (x >> 2) & 0x01; cbRS3.Checked = System.Convert.ToBoolean(b);
                        b = (x >> 3) & 0x01; cbRS4.Checked = System.Convert.ToBoolean(b);
                        b = (x >> 4) & 0x01; cbRS5.Checked = System.Convert.ToBoolean(b);
                        b = (x >> 5) & 0x01; cbRS6.Checked = System.Convert.ToBoolean(b);
                        b = (x >> 6) & 0x01; cbRS7.Checked = System.Convert.ToBoolean(b);
                        b = (x >> 7) & 0x01; cbRS8.Checked = System.Convert.ToBoolean(b);
                        break;
                    case 112:
                        int y = System.Convert.ToInt32(confvar.Value);
                        int z;
                        // Bits 0, 1 and 4 to 7 map to cbCAN1, cbCAN2 and cbCAN5 to cbCAN8, and
                        // bits 2 and 3 are not read. Example: 19 (0x13) checks CAN1, CAN2 and
                        // CAN5.
                        z = (y >> 0) & 0x01; cbCAN1.Checked = System.Convert.ToBoolean(z);
                        z = (y >> 1) & 0x01; cbCAN2.Checked = System.Convert.ToBoolean(z);
                        z = (y >> 4) & 0x01; cbCAN5.Checked = System.Convert.ToBoolean(z);
                        z = (y >> 5) & 0x01; cbCAN6.Checked = System.Convert.ToBoolean(z);
                        z = (y >> 6) & 0x01; cbCAN7.Checked = System.Convert.ToBoolean(z);
                        z = (y >> 7) & 0x01; cbCAN8.Checked = System.Convert.ToBoolean(z);
                        break;
                    case 199:
                        int n = System.Convert.ToInt32(confvar.Value);
                        // The parsed number is the list position, with no range check before the
                        // assignment.
                        cbOnewire_Mask.SelectedIndex = n;
                        break;

                    //RS485
                    case 202:
                        cbRS485Mode.SelectedIndex = (int)System.Convert.ToUInt16(confvar.Value);
                        break;

                    //RS232
                    case 237:
                        // This branch has its own catch, so a bad value only goes to the log, with
                        // no warning box. cbMode232 keeps its old selection.
                        try
                        {
                            cbMode232.SelectedIndex = (int)System.Convert.ToUInt16(confvar.Value);
                        }
                        catch
                        {
                            AddToLog("Чтение 237:" + confvar.Value);
                        }
                        break;
                    //Камера
                    case 238:
                        nudCam_Period.Value = (decimal)System.Convert.ToUInt16(confvar.Value);
                        break;
                    case 239:
                        // -1 means there is nothing to show, so the branch is left before ToByte,
                        // which would reject it. Values above 255 still fail in ToByte and reach
                        // the outer catch.
                        if (System.Convert.ToInt32(confvar.Value) == -1)
                            break;
                        byte byt;
                        byt = System.Convert.ToByte(confvar.Value);
                        // Bit 6 drives cbCamMode2 and bit 7 drives cbCamMode3.
                        cbCamMode2.Checked = (byt & (0b1 << 6)) > 0;
                        cbCamMode3.Checked = (byt & (0b1 << 7)) > 0;

                        // The low four bits choose the item of cbCamMode1. A mode of 1 selects
                        // item 0, 3 selects item 2, and every other value, 0 included, selects
                        // item 1. Example: 195 (0xC3) checks both boxes and selects item 2, while
                        // 66 (0x42) checks only cbCamMode2 and selects item 1.
                        int mode = System.Convert.ToInt32(byt & 0xF);

                        if (mode == 0x01)
                            cbCamMode1.SelectedIndex = 0;
                        if (mode == 0x03)
                            cbCamMode1.SelectedIndex = 2;
                        if (mode != 0x03 && mode != 0x01)
                            cbCamMode1.SelectedIndex = 1;

                        break;

                    //Hunting mode
                    case 161:
                        // These pin numbers go into numeric fields rather than combo boxes, so
                        // here the value is not a list index.
                        nudAlarmButtonPin.Value = (decimal)System.Convert.ToUInt16(confvar.Value);
                        break;
                    case 162:
                        nudAlarmSystemPin.Value = (decimal)System.Convert.ToUInt16(confvar.Value);
                        break;
                    case 163:
                        nudHuntingGprsSendPeriod.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;
                    case 164:
                        nudHuntingSmsSendPeriod.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;
                    case 165:
                        nudHuntingOffTime.Value = (decimal)System.Convert.ToInt32(confvar.Value);
                        break;

                    //Внутренние интерфейсы
                    case 96:
                        // The power levels use the same hundredths scale as the analog thresholds,
                        // so 1200 becomes 12.
                        nudPowerNormal.Value = System.Convert.ToDecimal(confvar.Value) / new decimal(100);
                        break;
                    case 97:
                        nudPowerCritical.Value = System.Convert.ToDecimal(confvar.Value) / new decimal(100);
                        break;
                    case 98:
                        // Bit 0 drives cbPowerSendMsg and bits 1 to 5 drive cbPowerPhone1 to
                        // cbPowerPhone5. Ids 29 to 33 clear and disable these same boxes when a
                        // phone number is empty, so whichever id runs last decides their state.
                        // Example: 11 (binary 1011) checks the send box and phones 1 and 3.
                        int aaa = System.Convert.ToInt32(confvar.Value);
                        int bbb;
                        bbb = (aaa >> 0) & 0x01; cbPowerSendMsg.Checked = System.Convert.ToBoolean(bbb);
                        bbb = (aaa >> 1) & 0x01; cbPowerPhone1.Checked = System.Convert.ToBoolean(bbb);
                        bbb = (aaa >> 2) & 0x01; cbPowerPhone2.Checked = System.Convert.ToBoolean(bbb);
                        bbb = (aaa >> 3) & 0x01; cbPowerPhone3.Checked = System.Convert.ToBoolean(bbb);
                        bbb = (aaa >> 4) & 0x01; cbPowerPhone4.Checked = System.Convert.ToBoolean(bbb);
                        bbb = (aaa >> 5) & 0x01; cbPowerPhone5.Checked = System.Convert.ToBoolean(bbb);
                        break;
                    case 99:
                        nudBatNormal.Value = System.Convert.ToDecimal(confvar.Value) / new decimal(100);
                        break;
                    case 100:
                        nudBatCritical.Value = System.Convert.ToDecimal(confvar.Value) / new decimal(100);
                        break;
                    case 101:
                        // This uses the same layout as id 98 for the battery checkboxes: bit 0 is
                        // cbBatSendMsg and bits 1 to 5 are cbBatPhone1 to cbBatPhone5. The same
                        // ordering rule with ids 29 to 33 applies.
                        int www = System.Convert.ToInt32(confvar.Value);
                        int www1;
                        www1 = (www >> 0) & 0x01; cbBatSendMsg.Checked = System.Convert.ToBoolean(www1);
                        www1 = (www >> 1) & 0x01; cbBatPhone1.Checked = System.Convert.ToBoolean(www1);
                        www1 = (www >> 2) & 0x01; cbBatPhone2.Checked = System.Convert.ToBoolean(www1);
                        www1 = (www >> 3) & 0x01; cbBatPhone3.Checked = System.Convert.ToBoolean(www1);
                        www1 = (www >> 4) & 0x01; cbBatPhone4.Checked = System.Convert.ToBoolean(www1);
                        www1 = (www >> 5) & 0x01; cbBatPhone5.Checked = System.Convert.ToBoolean(www1);
                        break;
                    case 103:
                        cbHeating.Checked = System.Convert.ToBoolean(System.Convert.ToInt32(confvar.Value));
                        break;
                    case 104:
                        cbCharge.Checked = System.Convert.ToBoolean(System.Convert.ToInt32(confvar.Value));
                        break;
                    case 198:
                        // This is another direct index: the value picks the item of cbPowerMode by
                        // position.
                        cbPowerMode.SelectedIndex = System.Convert.ToInt32(confvar.Value);
                        break;

                    //Текущий маршрут
                    case 218:
                        int tt = System.Convert.ToInt32(confvar.Value);
                        // For the Fort112 and Fort112-EG modes reported by fortConf, the number is
                        // shown as is. Every other mode stores one bit per task, decoded in the
                        // else branch.
                        if (fortConf.GetMode() == "Fort112" || fortConf.GetMode() == "Fort112-EG")
                        {
                            nudCurrentRoute.Value = (decimal)tt; //"0 - пусто, остальное 1-31";
                        }
                        else
                        {
                            /*
                             *  0 – пусто
                              1 – задание №1 выполняется
                              2 – задание №2 выполняется
                              3 – задание №3 выполняется
                              4 – задание №4 выполняется
                              5 – задание №5 выполняется
                              6 – задание №6 выполняется
                              7 – задание №7 выполняется
                              8 – задание №8 выполняется
                             */
                            if (tt == 0) nudCurrentRoute.Value = new decimal(0);
                            // Each later test overwrites the earlier ones, so the highest set bit
                            // among bits 0 to 7 wins. Example: 5 sets 1, then 3, and the field
                            // ends at 3. A non-zero value with none of these bits set, such as
                            // 256, leaves the field as it was.
                            if ((tt & 0x01) > 0) nudCurrentRoute.Value = new decimal(1);
                            if (((tt >> 1) & 0x01) > 0) nudCurrentRoute.Value = new decimal(2);
                            if (((tt >> 2) & 0x01) > 0) nudCurrentRoute.Value = new decimal(3);
                            if (((tt >> 3) & 0x01) > 0) nudCurrentRoute.Value = new decimal(4);
                            if (((tt >> 4) & 0x01) > 0) nudCurrentRoute.Value = new decimal(5);
                            if (((tt >> 5) & 0x01) > 0) nudCurrentRoute.Value = new decimal(6);
                            if (((tt >> 6) & 0x01) > 0) nudCurrentRoute.Value = new decimal(7);
                            if (((tt >> 7) & 0x01) > 0) nudCurrentRoute.Value = new decimal(8);
                        }
                        break;

                    //Другие параметры:
                    case 166:
                        // The value carries raw bytes as characters: four 16-bit numbers, low byte
                        // first, in its first eight characters.
                        List<byte> val166 = new List<byte>();
                        // Each pass reads two characters, since ++i in the body and i++ in the
                        // header both advance i, so four passes cover characters 0 to 7. A value
                        // shorter than eight characters throws, and the outer catch reports it.
                        // The cast to byte keeps only the low 8 bits of each character.
                        for (int i = 0; i < 8; i++)
                        {
                            val166.Add((byte)confvar.Value[i]);
                            val166.Add((byte)confvar.Value[++i]);
                        }

                        // Each pair is little-endian: the bytes 0x2C then 0x01 give 1 * 256 + 44 =
                        // 300.
                        decimal value1 = (decimal)(val166[1] * 256 + val166[0]);
                        decimal value2 = (decimal)(val166[3] * 256 + val166[2]);
                        decimal value3 = (decimal)(val166[5] * 256 + val166[4]);
                        decimal value4 = (decimal)(val166[7] * 256 + val166[6]);

                        // The three axis values are in tenths, so 300 shows 30.0. The fourth
                        // number, a time, is shown unscaled.
                        nudIgnitionX.Value = value1 / 10;
                        nudIgnitionY.Value = value2 / 10;
                        nudIgnitionZ.Value = value3 / 10;
                        nudIgnitionTime.Value = value4;
                        break;
                    case 167:
                        // This uses the same packed layout and scaling as id 166 and fills the
                        // nudNoIgnition fields.
                        List<byte> val167 = new List<byte>();
                        for (int i = 0; i < 8; i++)
                        {
                            val167.Add((byte)confvar.Value[i]);
                            val167.Add((byte)confvar.Value[++i]);
                        }
                        decimal a167 = (decimal)(val167[1] * 256 + val167[0]);
                        decimal b167 = (decimal)(val167[3] * 256 + val167[2]);
                        decimal c167 = (decimal)(val167[5] * 256 + val167[4]);
                        decimal d167 = (decimal)(val167[7] * 256 + val167[6]);

                        nudNoIgnitionX.Value = a167 / 10;
                        nudNoIgnitionY.Value = b167 / 10;
                        nudNoIgnitionZ.Value = c167 / 10;
                        nudNoIgnitionTime.Value = d167;
                        break;
                    case 168:
                        // This uses the same layout again for the movement-threshold fields.
                        // Example: the characters 0x0A and 0x00 give 10, shown as 1.0.
                        List<byte> val168 = new List<byte>();
                        for (int i = 0; i < 8; i++)
                        {
                            val168.Add((byte)confvar.Value[i]);
                            val168.Add((byte)confvar.Value[++i]);
                        }
                        decimal a168 = (decimal)(val168[1] * 256 + val168[0]);
                        decimal b168 = (decimal)(val168[3] * 256 + val168[2]);
                        decimal c168 = (decimal)(val168[5] * 256 + val168[4]);
                        decimal d168 = (decimal)(val168[7] * 256 + val168[6]);

                        nudMoveThresholdX.Value = a168 / 10;
                        nudMoveThresholdY.Value = b168 / 10;
                        nudMoveThresholdZ.Value = c168 / 10;
                        nudMoveThresholdTime.Value = d168;
                        break;
                    //Чёрный список:
                    case 175:
                        // The list is a run of six-digit entries with no separators, read six
                        // characters at a time. Reading stops at the first chunk that is not six
                        // digits, so "123456654321" adds two entries and "123456ABCDEF" adds one.
                        // Entries are appended, and nothing in this method clears lbBlackList
                        // first.
                        int q = 0;
                        // The loop bound uses the trimmed length, while Substring indexes the
                        // untrimmed text. When fewer than six characters remain, Substring throws.
                        // The outer catch then shows a warning after the earlier entries were
                        // already added.
                        while (q < confvar.Value.Trim().Length)
                        {
                            string str = confvar.Value.Substring(q, 6);
                            // A new Regex is built on each pass. Because the chunk is exactly six
                            // characters long, a match means all six are digits.
                            System.Text.RegularExpressions.Regex a = new System.Text.RegularExpressions.Regex(@"\d{6}");
                            if (a.Match(str).Success)
                            {
                                lbBlackList.Items.Add(str);
                            }
                            else
                                break;
                            q = q + 6;
                        }
                        break;
                    //Белый список:
                    case 176:
                        // The white list uses the same six-character scan as the black list above.
                        // It appends to lbWhiteList and stops at the first chunk that is not six
                        // digits.
                        int a176 = 0;
                        while (a176 < confvar.Value.Trim().Length)
                        {
                            string s = confvar.Value.Substring(a176, 6);
                            System.Text.RegularExpressions.Regex a = new System.Text.RegularExpressions.Regex(@"\d{6}");
                            if (a.Match(s).Success)
                            {
                                lbWhiteList.Items.Add(s);
                            }
                            else
                                break;
                            a176 = a176 + 6;
                        }
                        break;
                    //параметры ускорения
                    case 224:
                        // The value is in tenths again, so 15 becomes 1.5. The start and end times
                        // of ids 225 and 223 are taken unscaled.
                        nudAcc_Move_Start_Xyz_Value.Value = (System.Convert.ToDecimal(confvar.Value)) / new decimal(10);
                        break;
                    case 225:
                        nudAcc_Move_Start_Time_Value.Value = System.Convert.ToDecimal(confvar.Value);
                        break;
                    case 223:
                        nudAcc_Move_End_Time.Value = System.Convert.ToDecimal(confvar.Value);
                        break;
                    case 226:
                        cbBs_Info_On.Checked = System.Convert.ToBoolean(System.Convert.ToInt32(confvar.Value));
                        break;
                    case 227:
                        tbFirmware_http_url.Text = confvar.Value;
                        break;
                    case 250:
                        tbPhoneNum1.Text = confvar.Value;
                        break;
                    case 251:
                        tbPhoneNum2.Text = confvar.Value;
                        break;

                    case 509:
                        tbAPN3.Text = confvar.Value;
                        break;
                    case 510:
                        tbAPNLogin3.Text = confvar.Value;
                        break;
                    case 511:
                        tbAPNPassword3.Text = confvar.Value;
                        break;
                    case 512:
                        tbPIN3.Text = confvar.Value;
                        break;
                    case 520:
                        tbPhoneNum3.Text = confvar.Value;
                        break;

                    case 513:
                        tbAPN4.Text = confvar.Value;
                        break;
                    case 514:
                        tbAPNLogin4.Text = confvar.Value;
                        break;
                    case 515:
                        tbAPNPassword4.Text = confvar.Value;
                        break;
                    case 516:
                        tbPIN4.Text = confvar.Value;
                        break;
                    case 521:
                        tbPhoneNum4.Text = confvar.Value;
                        break;
                    case 524:
                        // All four profile boxes are cleared first, so exactly one is checked for
                        // values 1 to 4. Any other number, 0 included, leaves all four unchecked.
                        cbProfile1.Checked = false;
                        cbProfile2.Checked = false;
                        cbProfile3.Checked = false;
                        cbProfile4.Checked = false;

                        switch (Convert.ToUInt16(confvar.Value))
                        {
                            case 1:
                                cbProfile1.Checked = true;
                                break;
                            case 2:
                                cbProfile2.Checked = true;
                                break;
                            case 3:
                                cbProfile3.Checked = true;
                                break;
                            case 4:
                                cbProfile4.Checked = true;
                                break;
                        }
                        break;

                    case 526:
                        tbSMS_CENTER_SIM1.Text = confvar.Value;
                        break;
                    case 527:
                        tbSMS_CENTER_SIM2.Text = confvar.Value;
                        break;
                    case 528:
                        tbSMS_CENTER_SIM3.Text = confvar.Value;
                        break;
                    case 529:
                        tbSMS_CENTER_SIM4.Text = confvar.Value;
                        break;

                    case 531:
                        try
                        {
                            // A value that does not parse is dropped silently, leaving
                            // SelectedOrientation as it was, with no log and no warning.
                            SelectedOrientation = Convert.ToInt32(confvar.Value);
                        }
                        catch (Exception) { }
                        break;

                    case 522: // MISC2_SETTINGS
                        try
                        {
                            // Only the low 7 bits count: 255 (0xFF) shows 127 and 133 (0x85) shows
                            // 5.
                            uint newVar = Convert.ToUInt32(confvar.Value) & 0x7F;
                            nudMISC2_SETTINGS.Value = Convert.ToUInt32(confvar.Value) & 0x7F;
                        }
                        catch (Exception error)
                        {
                            // On a bad value the field falls back to 5, is greyed to show it is a
                            // default, and confvar is changed too, so later uses see "5". The log
                            // line is written first, so it reports the bad original value.
                            AddToLog($"SetControls() nudMISC2_SETTINGS.Value confvar.Value={confvar.Value}; {error.Message}");
                            confvar.Value = "5";
                            nudMISC2_SETTINGS.Value = 5;
                            nudMISC2_SETTINGS.ForeColor = Color.Gray;
                        }
                        break;
                    case 547:
                        try
                        {
                            // The value is taken whole, with no masking, so anything outside the
                            // field's range throws into the local catch.
                            nudSPK_PARAM2.Value = Convert.ToInt32(confvar.Value);
                        }
                        catch (Exception error)
                        {
                            // The fallback is 25, greyed like id 522. Unlike id 522, confvar.Value
                            // is left as received, and the log line is written after the fallback
                            // is set.
                            nudSPK_PARAM2.Value = 25;
                            nudSPK_PARAM2.ForeColor = Color.Gray;
                            AddToLog($"SetControls() nudSPK_PARAM2.Value confvar.Value={confvar.Value}; {error.Message}");
                        }
                        break;

                    case 550:
                        tbAHSX_SNFI_EX.Text = confvar.Value;
                        break;
                }
            }
            catch (Exception e)
            {
                // This handles any exception not caught inside a case. The message names the id so
                // the failing parameter can be found, and the method then returns with nothing
                // logged. The exception itself is not shown to the user.
                MessageBox.Show(this, crm.GetString("ErrorReadingParametr", this.clt) + ": " + confvar.id, crm.GetString("Warning", this.clt), MessageBoxButtons.OK);
            }
        }
    }
}
