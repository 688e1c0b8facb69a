/*
 * Copies values from the form's controls into the `ConfVar` entries of `fortConf`, which are
 * looked up by numeric id, and reads them back the other way. Each save step sets an entry's
 * `Value` string and raises its `update` flag. The per-group `SaveParam*` methods only fill
 * `fortConf`, so they must run before `SaveParam` sends data to the device or `SaveFile` writes it
 * to XML. `SaveCurrentTab` copies just the selected tab's group, while the toolbar write and
 * file-save handlers validate and then copy every group. `RefreshCurrentTab` and the full-read
 * handler go the other way: they reset the controls from `Default.frt` through `ClearControls` and
 * then call `LoadParam` with a group number.
 */
using System;
using System.Windows.Forms;
using System.Text;


using XTable = XPTable.Models;
using System.Xml;
using System.Globalization;

using System.ComponentModel;

using RalvaVik;


namespace ZENDEZA
{
    using ZENDEZA.Classes;

    public partial class Main
    {
        /// <summary>
        /// Writes the six rows of the port table, then the thresholds, smoothing, output,
        /// interface-mask and camera settings. Row ids start at 34 and step by 3, giving 34, 37,
        /// 40, 43, 46 and 49. `SetParamPortRow` shifts every id from 40 up by 3, so the rows
        /// actually use ids 34, 37, 43, 46, 49 and 52, and ids 40–42 are left untouched.
        /// </summary>
        void SaveParamInOut()
        {            
            XTable.Row row = tableModel1.Rows[0];
            int numparam = 34;
            SetParamPortRow(row, numparam);

            for (int i = 1; i < 6; i++)
            {
                row = tableModel1.Rows[i];
                numparam = numparam + 3;
                SetParamPortRow(row, numparam);
            }

       
            ConfVar var;
            
            var = fortConf.Find(75);
            // Thresholds are stored as hundredths in an unsigned 16-bit value; for example 12.34
            // becomes "1234". `Convert.ToUInt16` rounds a decimal half to even and throws
            // `OverflowException` for results below 0 or above 65535.
            var.Value = Convert.ToUInt16(nudPorogHi1.Value * 100).ToString();
            var.update = true;

            var = fortConf.Find(76);
            var.Value = Convert.ToUInt16(nudPorogLow1.Value * 100).ToString();
            var.update = true;

            var = fortConf.Find(77);
            // The ru-RU culture formats a fractional decimal with a comma, so 2.5 becomes "2,5";
            // whole numbers carry no separator.
            var.Value = nudSmoothDeep1.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;


            var = fortConf.Find(78);
            // The combo box index is passed through `cbSmoothBaseSensorGetValue` instead of being
            // stored directly, so list position and device value may differ.
            var.Value = cbSmoothBaseSensorGetValue(cbSmoothBaseSensor1.SelectedIndex).ToString();
            var.update = true;        
            
    
            var = fortConf.Find(79);
            var.Value = Convert.ToUInt16(nudSmoothNominal1.Value * 100).ToString();
            var.update = true;

            var = fortConf.Find(80);
            var.Value = Convert.ToUInt16(nudPorogHi2.Value * 100).ToString();
            var.update = true;

            var = fortConf.Find(81);
            var.Value = Convert.ToUInt16(nudPorogLow2.Value * 100).ToString();
            var.update = true;

            var = fortConf.Find(82);
            var.Value = nudSmoothDeep2.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;


            var = fortConf.Find(83);
            var.Value = cbSmoothBaseSensorGetValue(cbSmoothBaseSensor2.SelectedIndex).ToString();
            var.update = true;


            var = fortConf.Find(84);
            var.Value = Convert.ToUInt16(nudSmoothNominal2.Value * 100).ToString();
            var.update = true;


            var = fortConf.Find(64);
            var.Value = cbOutPort1.SelectedIndex.ToString();
            var.update = true;


            var = fortConf.Find(65);
            var.Value = cbOutPort2.SelectedIndex.ToString();
            var.update = true;


            var = fortConf.Find(66);
            var.Value = cbOutPort3.SelectedIndex.ToString();
            var.update = true;


            var = fortConf.Find(95);
            // The period is doubled and, unlike the neighbouring fields, formatted with the
            // thread's current culture. The decimal keeps its scale, so 1.5 becomes 3.0, and the
            // separator depends on that culture.
            var.Value = (nudSmoothPeriod.Value * 2).ToString();
            var.update = true;

           



            var = fortConf.Find(111);

            // Packs the eight RS check boxes into one byte: each step shifts left and adds the
            // next box, so cbRS8 ends in bit 7 and cbRS1 in bit 0. For example, only RS1 and RS3
            // checked gives binary 101 = 5.
            int titem = 0;
            titem = titem + Convert.ToUInt16(cbRS8.Checked);
            titem = titem << 1;
            titem = titem + Convert.ToUInt16(cbRS7.Checked);
            titem <<= 1;
            titem = titem + Convert.ToUInt16(cbRS6.Checked);
            titem <<= 1;
            titem = titem + Convert.ToUInt16(cbRS5.Checked);
            titem <<= 1;
            titem = titem + Convert.ToUInt16(cbRS4.Checked);
            titem <<= 1;
            titem = titem + Convert.ToUInt16(cbRS3.Checked);
            titem <<= 1;
            titem = titem + Convert.ToUInt16(cbRS2.Checked);
            titem <<= 1;
            titem = titem + Convert.ToUInt16(cbRS1.Checked);

            var.Value = titem.ToString();
            var.update = true;


            var = fortConf.Find(112);

            // Same packing for the CAN boxes, except that bits 3 and 2 are always written as 0.
            // CAN8–CAN5 land in bits 7–4, CAN2 in bit 1 and CAN1 in bit 0; CAN1 plus CAN5 gives
            // binary 00010001 = 17.
            titem = 0;
            titem = titem + Convert.ToUInt16(cbCAN8.Checked);
            titem <<= 1;
            titem = titem + Convert.ToUInt16(cbCAN7.Checked);
            titem <<= 1;
            titem = titem + Convert.ToUInt16(cbCAN6.Checked);
            titem <<= 1;
            titem = titem + Convert.ToUInt16(cbCAN5.Checked);
            titem <<= 1;
            
            titem = titem + 0;
            titem <<= 1;
            titem = titem + 0;
            titem <<= 1;

            titem = titem + Convert.ToUInt16(cbCAN2.Checked);
            titem <<= 1;
            titem = titem + Convert.ToUInt16(cbCAN1.Checked);

            var.Value = titem.ToString();
            var.update = true;


            var = fortConf.Find(199);
            // The index goes through an unsigned conversion, so a combo box with no selection
            // (index -1) makes `Convert.ToUInt16` throw `OverflowException`.
            var.Value = Convert.ToUInt16(cbOnewire_Mask.SelectedIndex).ToString();
            var.update = true;

            


            var = fortConf.Find(202);
            var.Value = cbRS485Mode.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(237);
            var.Value = cbMode232.SelectedIndex.ToString(); //232
            var.update = true;

            var = fortConf.Find(238);
            var.Value = nudCam_Period.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(239);
            // The mode index is stored one-based in the low bits, with 0x40 and 0x80 as separate
            // flags. For example, index 2 with only cbCamMode2 checked gives 3 | 0x40 = 67.
            int value = cbCamMode1.SelectedIndex + 1;
            if (cbCamMode2.Checked) value |= 0x40;
            if (cbCamMode3.Checked) value |= 0x80;
            var.Value = value.ToString();
            var.update = true;
    }


       /// <summary>
       /// Writes one port-table row into three consecutive ids: the text of cell 1, the mode number
       /// that `PortGetNumMode` derives from cell 2's text, and a bit mask of check cells 3–9. The
       /// pre-increments make the three writes go to numparam, numparam+1 and numparam+2 after the
       /// shift below has been applied.
       /// </summary>
       void SetParamPortRow(XTable.Row row, int numparam)
        {
            // Ids 40–42 are skipped, so a base of 40 writes to 43, 44 and 45.
            if (numparam >= 40)
                numparam += 3;


            ConfVar var;            
            XTable.Cell cell;

            cell = row.Cells[1];
            var = fortConf.Find(numparam);           
            var.Value = cell.Text;
            var.update = true;
            

            cell = row.Cells[2];
            var = fortConf.Find(++numparam);          
            var.Value = PortGetNumMode(cell.Text).ToString();
            var.update = true;
            

            int item = 0;
            // Walks the cells from 9 down to 3, shifting left before each add, so cell 9 ends in
            // bit 6 and cell 3 in bit 0. For example, only cells 3 and 5 checked gives binary 101
            // = 5.
            for (int i = 9; i != 2; i--)
            {
                item <<= 1;
                cell = row.Cells[i];
                item += Convert.ToInt32(cell.Checked);
            }

            var = fortConf.Find(++numparam);            
            var.Value = item.ToString();
            var.update = true;

        }

        void button5_Click_1(object sender, EventArgs e)
        {
            
        }
        void button4_Click_1(object sender, EventArgs e)
        {

        }
        
        void groupBox36_Enter(object sender, EventArgs e)
        {

        }




        /// <summary>
        /// Stores the current route in id 218 in one of two encodings chosen by the configuration
        /// mode string.
        /// </summary>
        void SaveParamFlash()
        {

           
            ConfVar var = fortConf.Find(218);

            int value = 0;

            if (fortConf.GetMode() == "Fort112" || fortConf.GetMode()=="Fort112-EG")
            {
                // In Fort112 and Fort112-EG modes the route number is stored as is.
                value = Convert.ToInt32(nudCurrentRoute.Value);
            }
            else
            {
                // In other modes the route becomes a one-hot bit: route 3 gives 1 << 2 = 4, and
                // route 0 leaves the value at 0 with no bit set.
                if (nudCurrentRoute.Value > 0) value = 1 << (Convert.ToByte(nudCurrentRoute.Value) - 1);
            }
            

            var.Value = value.ToString();
            var.update = true;

        }

        /// <summary>
        /// Copies the power-supply and battery settings. Voltages are stored as hundredths, the
        /// notification options as bit masks, and the heating, charge and mode settings as plain
        /// numbers.
        /// </summary>
        void SaveParamPower()
        {
            ConfVar var;

            var = fortConf.Find(96);  
            var.Value = Convert.ToUInt16(nudPowerNormal.Value * 100).ToString();
            var.update = true;

            var = fortConf.Find(97); 
            var.Value = Convert.ToUInt16(nudPowerCritical.Value * 100).ToString();
            var.update = true;

            var = fortConf.Find(98); 

            // cbPowerPhone5 ends in bit 5 and cbPowerSendMsg in bit 0. For example, Phone1 plus
            // SendMsg gives binary 11 = 3.
            int item = 0;
            item = item + Convert.ToUInt16(cbPowerPhone5.Checked);
            item = item << 1;
            item = item + Convert.ToUInt16(cbPowerPhone4.Checked);
            item = item << 1;
            item = item + Convert.ToUInt16(cbPowerPhone3.Checked);
            item = item << 1;
            item = item + Convert.ToUInt16(cbPowerPhone2.Checked);
            item = item << 1;
            item = item + Convert.ToUInt16(cbPowerPhone1.Checked);
            item = item << 1;
            item = item + Convert.ToUInt16(cbPowerSendMsg.Checked);

            var.Value = item.ToString();
            var.update = true;

            var = fortConf.Find(99);
            var.Value = Convert.ToUInt16(nudBatNormal.Value * 100).ToString();
            var.update = true;

            var = fortConf.Find(100); 
            var.Value = Convert.ToUInt16(nudBatCritical.Value * 100).ToString();
            var.update = true;

            var = fortConf.Find(101); 

            // Same layout for the battery options: cbBatPhone5 lands in bit 5 and cbBatSendMsg in
            // bit 0.
            item = 0;
            item = item + Convert.ToUInt16(cbBatPhone5.Checked);
            item = item << 1;
            item = item + Convert.ToUInt16(cbBatPhone4.Checked);
            item = item << 1;
            item = item + Convert.ToUInt16(cbBatPhone3.Checked);
            item = item << 1;
            item = item + Convert.ToUInt16(cbBatPhone2.Checked);
            item = item << 1;
            item = item + Convert.ToUInt16(cbBatPhone1.Checked);
            item = item << 1;
            item = item + Convert.ToUInt16(cbBatSendMsg.Checked);

            var.Value = item.ToString(); ;
            var.update = true;


            var = fortConf.Find(103); 
            var.Value = Convert.ToUInt16(cbHeating.Checked).ToString();
            var.update = true;

            var = fortConf.Find(104); 
            var.Value = Convert.ToUInt16(cbCharge.Checked).ToString();
            var.update = true;

            var = fortConf.Find(198);
            var.Value = cbPowerMode.SelectedIndex.ToString();
            var.update = true;
            
        }


 

        void button12_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reads parameter group 6, the group `RefreshCurrentTab` uses for the power tab, but only
        /// while a connection is open.
        /// </summary>
        void button14_Click(object sender, EventArgs e)
        {

            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }

            LoadParam(6);
        }

               
        void button15_Click(object sender, EventArgs e)
        {

        }
      
        /// <summary>
        /// Reloads only the parameter group that belongs to the visible tab. Controls are reset
        /// from defaults first, so values from an earlier read do not linger on the tab.
        /// </summary>
        void RefreshCurrentTab()
        {
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
            // `ClearControls` runs even when the tab index has no case below, in which case the
            // tab is left showing defaults and nothing is read.
            ClearControls();

            ComponentResourceManager resources = new ComponentResourceManager(typeof(Strings));
            frProgress.Text = resources.GetString("LoadParamsFromTerminal");

            // Tab indexes follow the designer's page order and are mapped to parameter groups
            // that are not in index order. The inputs/outputs tab loads group 8, the driving
            // style tab the eCall group 9, and power loads group 6.
            switch (tabControlMain.SelectedIndex)
            {
                case 0: LoadParam(1); break; //general
                case 1: LoadParam(8); break; //inputsOutputs
                case 2: LoadParam(9); break; //eCall
                case 3: LoadParam(9); break; //driving style (eCall)
                case 4: LoadParam(4); break; //gprs
                case 5: LoadParam(5); break; //voice
                case 6: LoadParam(10); break; //Security
                case 7: LoadParam(1); break; //orientation (general)
                case 8: LoadParam(6); break; //power
            }
        }
        
       
        void button16_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Copies the selected tab's controls into `fortConf` and then sends them with `SaveParam`.
        /// </summary>
        void SaveCurrentTab()
        {
            // The USB device and the status-timer interval are assigned before the connection
            // check, so they are updated even when the method returns early.
            fort.MyUsbDevice = MyUsbDevice;

            // The interval comes from the TCP settings when tsbStartTCP is checked and from the
            // normal settings otherwise; `Convert.ToInt32` rounds the decimal to a whole number of
            // milliseconds.
            if (!tsbStartTCP.Checked)
                timerWriteStatus.Interval = Convert.ToInt32(frSetting.nudPeriod.Value);
            else
                timerWriteStatus.Interval = Convert.ToInt32(frSetting.nudPeriodTcp.Value);


            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }

            // Starts as true, so tabs without a validator, and indexes with no case at all, still
            // reach `SaveParam`.
            bool isCorrect = true;
           

            ComponentResourceManager resources = new ComponentResourceManager(typeof(Strings));
            frProgress.Text = resources.GetString("UploadParametrs");

            // Only the general, eCall, data and voice tabs have validators. For those tabs, the
            // values are still copied into fortConf even when validation fails, but SaveParam runs
            // only when they are correct. Index 12, the flash page, is the only case that reaches
            // SaveParamFlash.
            switch (tabControlMain.SelectedIndex)
            {
                case 0: isCorrect = IsCorrectGeneral();   SaveParamGeneral(); break;//general
                case 1: SaveParamInOut(); break; //inputsOutputs
                case 2: isCorrect = IsCorrectECall(); SaveParamECall(); break;//eCall
                case 3: isCorrect = IsCorrectECall(); SaveParamECall(); break;//driving style (eCall)
                case 4: isCorrect = IsCorrectData(); SaveParamData(); break;//gprs
                case 5: isCorrect = IsCorrectVoice(); SaveParamVoice(); break;//voice
                case 6: SaveParamHunting(); break;//hunting
                case 7: isCorrect = IsCorrectGeneral(); SaveParamGeneral(); break;//orientation (general)
                case 8: SaveParamPower(); break;//power
                case 12: SaveParamFlash(); break;
            }

            if (isCorrect)
                SaveParam();
        }
        
        /// <summary>
        /// Copies the eCall and driving-style controls into `fortConf`: flags as 0/1, counts and
        /// times as ru-RU-formatted numbers, lists and strings as text, and the crash thresholds as
        /// combined strings.
        /// </summary>
        void SaveParamECall()
        {
            //ECALL
            ConfVar var;










            var = fortConf.Find(177);

            // Id 177 holds two flags: bit 0 for cbGlonassOnly and bit 1 for cbP90, so both checked
            // gives 3.
            int item = 0;
            if (cbGlonassOnly.Checked)
                item = 1; // Только ГЛОНАСС
            if (cbP90.Checked)
                item += 2; // Учитывать P90



            var.Value = Convert.ToUInt16(item).ToString(); 
            var.update = true;



            var = fortConf.Find(116);
            var.Value = Convert.ToByte(cbECall.Checked).ToString();
            var.update = true;

            var = fortConf.Find(122);
            var.Value = Convert.ToByte(cbECallStop.Checked).ToString();
            var.update = true;

            var = fortConf.Find(123);
            var.Value = Convert.ToByte(cbeCallGSM.Checked).ToString(); ;
            var.update = true;

            var = fortConf.Find(118);
            var.Value = Convert.ToByte(cbAccident.Checked).ToString();
            var.update = true;

            var = fortConf.Find(119);
            var.Value = Convert.ToByte(cbExp.Checked).ToString();
            var.update = true;

            var = fortConf.Find(117);
            var.Value = nudDurarationECall.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(120);
            var.Value = nudDialAttationAuto.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(121);
            var.Value = nudDialAttationManual.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(124);
            var.Value = nudAutoNumberTime.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(125);
            var.Value = nudDurationPush.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(126);
            var.Value = cboxPortECall.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(127);
            var.Value = tbTestPhone.Text;
            var.update = true;

            var = fortConf.Find(128);
            var.Value = nudEraPeriod.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(175);
            // The black and white lists are each flattened into one string by `ItemsToString`.
            var.Value = ItemsToString(lbBlackList);
            var.update = true;
                       
            var = fortConf.Find(176);
            var.Value = ItemsToString(lbWhiteList);
            var.update = true;

            var = fortConf.Find(197);
            var.Value = Convert.ToByte(cbEcallBitsOn.Checked).ToString();
            var.update = true;

            var = fortConf.Find(240);
            var.Value = cbERA_BUTTON_PIN.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(241);
            var.Value = cbADD_BUTTON_PIN.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(242);
            var.Value = cbMUTE_OUTPUT_PIN.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(243);
            var.Value = cbSWITCH_OUTPUT_PIN.SelectedIndex.ToString();
            var.update = true;


            var = fortConf.Find(130);
            var.Value = nudInvintationDuration.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(131);
            var.Value = nudDurationMsg.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(132);
            var.Value = nudPeriodAlAck.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(129);
            var.Value = nutCCFT.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(133);
            var.Value = nudMaxTransmissionTime.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(134);
            var.Value = nudDeregistrationTime.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            string msd = tbSmsMnd.Text;
            // An empty string is substituted so the stored value is never null.
            if (msd == null) msd = "";
            var = fortConf.Find(135);
            var.Value = msd;
            var.update = true;

            var = fortConf.Find(136);
            var.Value = Convert.ToUInt16(cbWhiteList.Checked).ToString();
            var.update = true;

            var = fortConf.Find(137);
            var.Value = nudTransmitInterval.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(138);
            var.Value = nudTransmitAttempts.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(170);
            var.Value = tbEgtsServer.Text;
            var.update = true;

          

            var = fortConf.Find(193);
            var.Value = nudRepeat.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(192);
            var.Value = nudTimeWaitingEgts.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(190);
            var.Value = nudReconnect.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(191);
            var.Value = nudTimeWaitMessageAT.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;



            var = fortConf.Find(139);
            var.Value = nudSelftestInterval.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(140);
            var.Value = nudRegistrationTime.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(141);
            var.Value = nudModeEndDistance.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(142);
            var.Value = nudRegistrationTimeout.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(143);
            var.Value = nudRegistrationPeriod.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(144);
            var.Value = nudGarageModeEndDistance.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(145);
            // `SelectedIndex` is an integer, so the ru-RU culture adds no separator; the index is
            // stored as is.
            var.Value = cboxMode.SelectedIndex.ToString(CultureInfo.CreateSpecificCulture("ru-RU"));
            var.update = true;

           
            // The VIN text is captured here but written later, to id 113.
            string rtt = mtbVIN.Text;
            if (rtt == null) rtt = "";
            
            var = fortConf.Find(196);
            var.Value = Convert.ToInt16(cbEcallPushModeOn.Checked).ToString();
            var.update = true;         
            
            var = fortConf.Find(113);
            var.Value = rtt;
            var.update = true;


            var = fortConf.Find(114);
            var.Value = cboxVehicleType.SelectedIndex.ToString();
            var.update = true;


            var = fortConf.Find(115);
            // The propulsion check boxes are summed into one bit mask by
            // `GetValueVehiclePropusion115`.
            var.Value = GetValueVehiclePropusion115();
            var.update = true;


            var = fortConf.Find(146);
            var.Value = nudCrashRecordTime.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(147);
            var.Value = nudCrashRecordResolution.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(148);
            var.Value = nudCrashPreRecordTime.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(149);
            var.Value = nudCrashPreRecordResolution.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;


            var = fortConf.Find(217);
            var.Value = nudGnssPowerOffTime.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;


            var = fortConf.Find(151);
            // Stores the combo box's displayed text, not its index.
            var.Value = cboxGnss.Text;
            var.update = true;

            var = fortConf.Find(152);
            var.Value = nudGnssMinElevation.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(153);
            var.Value = nudRadioMuteDelay.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(154);
            var.Value = nudRadioUnmuteDelay.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;


            var = fortConf.Find(166);
            // The X, Y and Z thresholds and the time are combined into one string value by
            // `StringDtp`.
            var.Value = StringDtp(nudIgnitionX.Value, nudIgnitionY.Value, nudIgnitionZ.Value, nudIgnitionTime.Value);
            var.update = true;

            var = fortConf.Find(167);
            var.Value = StringDtp(nudNoIgnitionX.Value, nudNoIgnitionY.Value, nudNoIgnitionZ.Value, nudNoIgnitionTime.Value);
            var.update = true;
        

            var = fortConf.Find(506);
            var.Value = nudIGNITION_OFF_TIME1.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

        
            var = fortConf.Find(507);
            var.Value = nudIGNITION_OFF_TIME2.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(508);
            // Id 508 is stored in tenths, so 1.5 becomes "15". `Convert.ToInt32` rounds half to
            // even, so 1.25 gives 12.5 and then 12.
            var.Value = Convert.ToInt32(nudASI15_TRESHOLD.Value * 10).ToString();
            var.update = true;           
        
        }

        /// <summary>
        /// Copies the hunting tab: pin numbers and send periods as ru-RU-formatted numbers, plus
        /// the movement thresholds combined by `StringDtp` into id 168.
        /// </summary>
        void SaveParamHunting()
        {
            //Hunting  
            ConfVar var;

            var = fortConf.Find(161);
            var.Value = nudAlarmButtonPin.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(162);
            var.Value = nudAlarmSystemPin.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(163);
            var.Value = nudHuntingGprsSendPeriod.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(164);
            var.Value = nudHuntingSmsSendPeriod.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(165);
            var.Value = nudHuntingOffTime.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(168);
            var.Value = StringDtp(nudMoveThresholdX.Value, nudMoveThresholdY.Value, nudMoveThresholdZ.Value, nudMoveThresholdTime.Value);
            var.update = true;
        }








        private int cboxVehiclePropusion_GetValue()
        {
            int value = 0;
            return value;
        }
        /// <summary>
        /// Maps a stored value to a list index. 0 maps to 0, and the single bits 1, 2, 4, 8, 16 and
        /// 32 map to indexes 1 through 6, so 8 gives 4. Combinations such as 3, 5, 6 or 7, and any
        /// other value, fall back to index 0.
        /// </summary>
        private int cboxVehiclePropusion_GetIndex(int value)
        {
            int index = 0;
            switch (value)
            {
                case 0: index = 0; break;
                case 1: index = 1; break;
                case 2: index = 2; break;
                case 4: index = 3; break;
                case 8: index = 4; break;
                case 16: index = 5; break;
                case 32: index = 6; break;

                case 3:
                case 5:
                case 6:
                case 7:
                    break;
            }
            return index;
        }

        /// <summary>
        /// Sets each propulsion check box from one bit of the value, undoing
        /// `GetValueVehiclePropusion115`. For example, 5 checks boxes 1 and 4 and clears the rest;
        /// bits above 32 are ignored.
        /// </summary>
        private void SetVehiclePropusion115(int value)
        {

            if (Convert.ToBoolean(1 & value))
                cbVehiclePropusion1.Checked = true;
            else
                cbVehiclePropusion1.Checked = false;
            if (Convert.ToBoolean(2 & value))
                cbVehiclePropusion2.Checked = true;
            else
                cbVehiclePropusion2.Checked = false;
            if (Convert.ToBoolean(4 & value))
                cbVehiclePropusion4.Checked = true;
            else
                cbVehiclePropusion4.Checked = false;
            if (Convert.ToBoolean(8 & value))
                cbVehiclePropusion8.Checked = true;
            else
                cbVehiclePropusion8.Checked = false;
            if (Convert.ToBoolean(16 & value))
                cbVehiclePropusion16.Checked = true;
            else
                cbVehiclePropusion16.Checked = false;
            if (Convert.ToBoolean(32 & value))
                cbVehiclePropusion32.Checked = true;
            else
                cbVehiclePropusion32.Checked = false;

        }

        /// <summary>
        /// Adds up the weight of each checked propulsion box and returns the total as a decimal
        /// string; boxes 2 and 16 give "18".
        /// </summary>
        private string GetValueVehiclePropusion115()
        {
            int value = 0;
            if (cbVehiclePropusion32.Checked)
                value += 32;
            if (cbVehiclePropusion16.Checked)
                value += 16;
            if (cbVehiclePropusion8.Checked)
                value += 8;
            if (cbVehiclePropusion4.Checked)
                value += 4;
            if (cbVehiclePropusion2.Checked)
                value += 2;
            if (cbVehiclePropusion1.Checked)
                value += 1;

            return value.ToString();
        }

        /// <summary>
        /// Maps a stored value to a list index: 1, 2, 5 and 10 give indexes 0 to 3, so 10 gives 3.
        /// Every other value, including 3 and 4, gives 0.
        /// </summary>
        private int cboxGnss_GetIndex(int value)
        {
            int index = 0;
            switch (value)
            {
                case 1: index = 0; break;
                case 2: index = 1; break;
                case 5: index = 2; break;
                case 10: index = 3; break;
                case 3:
                case 4:
                    break;
            }
            return index;
        }

        /// <summary>
        /// Writes every parameter group to the device after a connection check, an optional
        /// confirmation and validation.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {

            ComponentResourceManager resources = new ComponentResourceManager(typeof(Strings));

            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
            
            // The confirmation is asked only when `IsReadFromDevice` is false; pressing Cancel
            // stops the write.
            if (!IsReadFromDevice)
                if (DialogResult.Cancel == MessageBox.Show(resources.GetString("QuestionToWrite", clt), "", MessageBoxButtons.OKCancel))
                    return;

            frProgress.Text = resources.GetString("UploadParametrs", clt);
            frProgress.lbErrorIO.Text = resources.GetString("RepeatsWrite", clt);
            frProgress.label1.Text = resources.GetString("SaveParam", clt);
            frProgress.btCancel.Text = resources.GetString("Cancel", clt);
            


            // Validation runs before anything is copied, so a failure leaves `fortConf` unchanged.
            // This differs from `SaveCurrentTab`, which copies values even when validation fails.
            // The `||` chain stops at the first failing validator, so later validators do not run.
            if (!IsCorrectData() || !IsCorrectECall() || !IsCorrectGeneral() || !IsCorrectVoice())
                return;

  
            // All groups are copied into `fortConf` first, and only then does `SaveParam` send
            // them, so the order of the copies among themselves does not affect what is sent.
            SaveParamGeneral();               
            SaveParamData();
            SaveParamVoice();
            SaveParamECall();
            SaveParamInOut();
            SaveParamHunting();
            SaveParamPower();
            SaveParamFlash();
            SaveParam(); // сохраняем в RAM

        }

        

        #region VisualChanging           


        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            // The toolbar connect button simply reuses the main connect handler.
            btConnect_Click(sender, e);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            RefreshCurrentTab();
        }
        /// <summary>
        /// Empties both phone lists and then loads `Default.frt` from the application's base
        /// directory, which resets the controls before a read or a file load.
        /// </summary>
        private void ClearControls()
        {
            lbBlackList.Items.Clear();
            lbWhiteList.Items.Clear();

            LoadFile(AppDomain.CurrentDomain.BaseDirectory + "Default.frt");

        }
        /// <summary>
        /// After the settings handler runs, copies the port name and both sets of repeat values
        /// (serial and TCP) into `conf` and saves it.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            Setting_Click(sender, e);

            conf.Port = toolStripcbDivice.Text;

            conf.RepeatInterval = Convert.ToInt32(frSetting.nudPeriod.Value);
            conf.RepeatIteration = Convert.ToInt32(frSetting.nudIteration.Value);

            conf.RepeatIntervalTCP = Convert.ToInt32(frSetting.nudPeriodTcp.Value);
            conf.RepeatIterationTCP = Convert.ToInt32(frSetting.nudIterationTcp.Value);
            conf.Save();
        }

        /// <summary>
        /// Full read from the device: resets the controls, sets the progress texts, clears
        /// `IsLoaded` and requests group 0.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
            ClearControls();

            ComponentResourceManager resources = new ComponentResourceManager(typeof(Strings));
            frProgress.Text = resources.GetString("LoadParamsFromTerminal", clt);
            frProgress.lbErrorIO.Text = resources.GetString("RepeatsRead", clt);
            frProgress.label1.Text = resources.GetString("LoadingParametr", clt);
            frProgress.btCancel.Text = resources.GetString("Cancel", clt);

            IsLoaded = false;

            LoadParam(0);


        }
        #endregion



        /// <summary>
        /// Writes one `param` element under a `ParamList` root for each `ConfVar` that is not
        /// read-only, in `paramList` order. Each element carries the id, name, type, length,
        /// parameter class and current value as attributes. `XmlDocument.Save` overwrites an
        /// existing file of that name.
        /// </summary>
        private void SaveFile(String filename)
        {
            XmlDocument xmlDoc = new XmlDocument();

            XmlNode root = xmlDoc.CreateElement("ParamList");
            xmlDoc.AppendChild(root);



             foreach (ConfVar tvar in fortConf.paramList)
            {
                ConfVar var = tvar;
                if (var.isReadOnly) continue;
                

                XmlNode node = xmlDoc.CreateElement("param");

                XmlAttribute attrId = node.Attributes.Append(xmlDoc.CreateAttribute("Id"));
                XmlAttribute attrName = node.Attributes.Append(xmlDoc.CreateAttribute("Name"));
                XmlAttribute attrType = node.Attributes.Append(xmlDoc.CreateAttribute("Type"));
                XmlAttribute attrLen = node.Attributes.Append(xmlDoc.CreateAttribute("Length"));
                XmlAttribute attrParamClass = node.Attributes.Append(xmlDoc.CreateAttribute("ParamClass"));
                XmlAttribute attrValue = node.Attributes.Append(xmlDoc.CreateAttribute("Value"));


                attrId.InnerText = var.id.ToString();
                attrName.InnerText = var.name;
                attrType.InnerText = var.type.ToString();
                attrLen.InnerText = var.len.ToString();
                attrParamClass.InnerText = var.param.ToString();
                attrValue.InnerText = var.Value;

                xmlDoc.DocumentElement.AppendChild(node);
            }






            xmlDoc.Save(filename);
        }



        /// <summary>
        /// Opens a .frtx file chosen by the user. The controls are reset from `Default.frt` before
        /// the chosen file is applied.
        /// </summary>
        private void tsbLoad_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = "fort conf|*.frtx";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog.FileName != "")
                {
                    ClearControls();
                    LoadFile(openFileDialog.FileName);
                    ComponentResourceManager resources = new ComponentResourceManager(typeof(Strings));
                    MessageBox.Show(resources.GetString("ConfigurationUploaded"), resources.GetString("Warning"), MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Saves the configuration to a .frtx file without needing a connection; `SaveParam` is not
        /// called. As in the toolbar write, validation runs before any values are copied, and a
        /// failure returns without saving.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = "fort conf|*.frtx";
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Strings));
            saveFileDialog.Title = resources.GetString("ConfigurationSaving");

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog.FileName != "")
                {


                    if (!IsCorrectData() || !IsCorrectECall() || !IsCorrectGeneral()|| !IsCorrectVoice())
                        return;

                    SaveParamGeneral();             
                    SaveParamData();
                    SaveParamVoice();
                    SaveParamECall();
                    SaveParamInOut();
                    SaveParamHunting();
                    SaveParamPower();
                    SaveParamFlash();

                    // Clears the `update` flag on every entry after the copy, so the values reach
                    // the file but are no longer marked as changed in `fortConf`.
                    foreach (ConfVar var in fortConf.paramList)
                    {
                        var.update = false;
                    }

                    SaveFile(saveFileDialog.FileName);

                    MessageBox.Show(resources.GetString("ConfigurationSaved", clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                }
            }


        }

      


    }
}
