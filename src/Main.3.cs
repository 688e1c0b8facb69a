/*
 * Reads and writes device configuration parameters one at a time and shows progress in a modal
 * dialog, and also validates phone numbers and resets several combo boxes. LoadParam and SaveParam
 * build a parameter list, send the first request and then block in frProgress.ShowDialog while UI
 * timers drive the rest of the run. The run keeps its place in shared fields: paramIndex, the
 * NextRow flag, the loadparam and toSaveConf lists, and the countReapeatRead and countReapeatWrite
 * retry counters. Each timer tick moves to the next parameter only after NextRow is set (SetRow
 * sets it for reads). The run ends by setting frProgress.DialogResult, which closes the dialog.
 */
namespace ZENDEZA
{
    using RalvaVik;
    using ZENDEZA.Classes;
    using LibUsbDotNet;
    using LibUsbDotNet.Info;
    using LibUsbDotNet.LibUsb;
    using LibUsbDotNet.Main;
    using NAudio.Wave;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;
    using XPTable.Events;
    using XPTable.Models;
    using Timer = System.Windows.Forms.Timer;

    public partial class Main : Form
    {
        /// <summary>
        /// Runs while a write is in progress and resends the current parameter until
        /// conf.RepeatIteration attempts have been made. SaveNextRow resets the counter to 0 after
        /// its first send. With RepeatIteration = 3, ticks at counts 0, 1 and 2 resend the
        /// parameter, and the tick at count 3 gives up. Giving up sets DialogResult to Cancel,
        /// which closes the progress dialog, so SaveParam then calls StopProgress. The lbError
        /// label works as a tick counter, so its text must stay numeric for Convert.ToInt16.
        /// </summary>
        private void timerWriteStatus_Tick(object sender, EventArgs e)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Strings));
            this.frProgress.lbError.Text = (Convert.ToInt16(this.frProgress.lbError.Text) + 1).ToString();
            this.Refresh();
            // paramIndex is not advanced in this method or in SaveNextRow, so repeated ticks keep
            // resending the same toSaveConf entry.
            if (this.fort.WriteStatus && (this.paramIndex < this.toSaveConf.Count))
            {
                ConfVar var = this.toSaveConf[this.paramIndex];
                if (this.countReapeatWrite >= this.conf.RepeatIteration)
                {
                    this.countReapeatWrite = 0;
                    this.fort.WriteStatus = false;
                    this.timerGetSerialPorts.Enabled = false;
                    this.timerWriteStatus.Enabled = false;
                    this.frProgress.DialogResult = DialogResult.Cancel;
                    MessageBox.Show(resources.GetString("ErrorWriteParam", this.clt) + " ([" + var.name + "]=" + var.Value + ") ", resources.GetString("Warning", this.clt), MessageBoxButtons.OK);
                    AddToLog(resources.GetString("ErrorWriteParam") + " [[" + var.name + "]=" + var.Value + ";  ByteList = " + var.listByte.ToString() + "] ");
                }
                else
                {
                    var.listByte = this.fort.SetFortParam(var.id, var.Value);
                    this.countReapeatWrite++;
                }
            }
        }

        /// <summary>
        /// Sends a single parameter only when the serial port is open. An exception from the send
        /// is turned into a warning box plus a log entry instead of being passed to the caller.
        /// </summary>
        private void SaveParamToFort(int index, string text)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Strings));
            try
            {
                if (!this.fort.SerialPort.IsOpen)
                {
                    MessageBox.Show(resources.GetString("CloseComPort", this.clt), resources.GetString("Warning", this.clt), MessageBoxButtons.OK);
                    return;
                }
                this.fort.SetFortParam(index, text);
            }
            catch (Exception)
            {
                MessageBox.Show(resources.GetString("ErrorLoadParam", this.clt), resources.GetString("Warning", this.clt), MessageBoxButtons.OK);
                AddToLog(resources.GetString("SaveParamToFort + ErrorLoadParam", this.clt));
            }
        }

        /// <summary>
        /// Read counterpart of SaveParamToFort, with the same open-port check and the same handling
        /// of exceptions.
        /// </summary>
        private void LoadParamFromFort(int index)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Strings));
            try
            {
                if (!this.fort.SerialPort.IsOpen)
                {
                    MessageBox.Show(resources.GetString("CloseComPort", this.clt), resources.GetString("Warning", this.clt), MessageBoxButtons.OK);
                    return;
                }
                this.fort.GetFortParam(index);
            }
            catch (Exception)
            {
                MessageBox.Show(resources.GetString("ErrorLoadParam", this.clt), resources.GetString("Warning", this.clt), MessageBoxButtons.OK);
                AddToLog(resources.GetString("LoadParamFromFort ErrorLoadParam", this.clt));
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only validates and reports; valid input triggers no further action. Each number may be
        /// at most 15 characters, counting a leading plus sign. The pattern allows one optional
        /// leading plus followed by at least one digit, so "+79001234567" passes, while an empty
        /// box, spaces or dashes fail. The SMS number is checked only after the test phone number
        /// passes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Strings));
            if (this.tbTestPhone.Text.Length > 15)
            {
                MessageBox.Show(this, resources.GetString("ErrorLoadParam", this.clt), resources.GetString("Warning", this.clt), MessageBoxButtons.OK);
            }
            else
            {
                string pattern = @"^[+]?[0-9]+$";
                if (Regex.IsMatch(this.tbTestPhone.Text, pattern))
                {
                    if (this.tbSmsMnd.Text.Length > 15)
                    {
                        MessageBox.Show(this, resources.GetString("SMSNumberErrorCountChar", this.clt), resources.GetString("Warning", this.clt), MessageBoxButtons.OK);
                    }
                    else if (!Regex.IsMatch(this.tbSmsMnd.Text, pattern))
                    {
                        MessageBox.Show(this, resources.GetString("SMSNumberErrorChar", this.clt), resources.GetString("Warning", this.clt), MessageBoxButtons.OK);
                    }
                }
                else
                {
                    MessageBox.Show(this, resources.GetString("PhoneNumberErrorChar", this.clt), resources.GetString("Warning", this.clt), MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Starts loading list 0 without the connection check that button7_Click performs before
        /// loading list 1.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            this.LoadParam(0);
        }

        /// <summary>
        /// Sets up a read run, sends the first request through SetNextRow, and then blocks in the
        /// modal progress dialog until a timer path sets its DialogResult. Both status timers get
        /// the same period, taken from the TCP setting or from the normal setting depending on
        /// tsbStartTCP.
        /// </summary>
        protected void LoadParam(int param)
        {
            this.fort.MyUsbDevice = MyUsbDevice;
            if (this.tsbStartTCP.Checked)
            {
                this.timerReadStatus.Interval = Convert.ToInt32(this.frSetting.nudPeriodTcp.Value);
                this.timerWriteStatus.Interval = Convert.ToInt32(this.frSetting.nudPeriodTcp.Value);
            }
            else
            {
                this.timerReadStatus.Interval = Convert.ToInt32(this.frSetting.nudPeriod.Value);
                this.timerWriteStatus.Interval = Convert.ToInt32(this.frSetting.nudPeriod.Value);
            }
            this.paramIndex = 0;
            this.NextRow = false;
            // Despite its name, this timer is the step driver for reads; each tick calls
            // SetNextRow once NextRow is set.
            this.timerGetSerialPorts.Enabled = true;
            this.loadparam = this.fortConf.GetLoadList(param);
            // The list is sorted by version, so the run can stop at the first parameter newer than
            // the firmware, since SetNextRow ends on the first one it cannot read.
            this.loadparam = this.loadparam.OrderBy<ConfVar, System.Version>(t => t.Version).ToList<ConfVar>();
            if (!this.fortConf.IsEg)
            {
                this.fortConf.removeERAparams(ref this.loadparam);
            }
            this.frProgress.progressBar1.Minimum = 0;
            // The maximum is Count, so the final SetNextRow call can set Value to Maximum.
            this.frProgress.progressBar1.Maximum = this.loadparam.Count;
            this.SetNextRow();
            this.frProgress.ShowDialog(this);
            // On Cancel the read timers stop and every pending update flag is cleared, so a later
            // save does not write values from the interrupted read.
            if (this.frProgress.DialogResult != DialogResult.Cancel)
            {
                this.IsReadFromDevice = true;
            }
            else
            {
                this.timerGetSerialPorts.Stop();
                this.timerReadStatus.Stop();
                this.timerGetSerialPorts.Enabled = false;
                this.timerReadStatus.Enabled = false;
                foreach (ConfVar var in this.fortConf.paramList)
                {
                    var.update = false;
                }
            }
        }

        private void VersionInterface()
        {
            // System.Version comparison counts an unset build as lower than 0, so firmware 1.5 and
            // 1.5.0 both show the group, and 1.4.9 does not.
            if (this.fortConf.Version >= new System.Version(1, 5))
            {
                this.groupBox6.Visible = true;
            }
        }

        private void timerGetSerialPorts_Tick(object sender, EventArgs e)
        {
            if (this.NextRow)
            {
                this.SetNextRow();
            }
        }

        /// <summary>
        /// Each call requests one parameter and advances paramIndex past it, so while the reply is
        /// awaited paramIndex - 1 is the index of the entry in flight, which SetRow relies on. The
        /// run stops at the end of the list or at the first entry newer than fortConf.Version. For
        /// example, with sorted versions 1.0, 1.2 and 1.6 and firmware 1.5, two entries are read
        /// and the third ends the run.
        /// </summary>
        private void SetNextRow()
        {
            this.NextRow = false;
            this.countReapeatRead = 0;
            if ((this.paramIndex < this.loadparam.Count) && (this.loadparam[this.paramIndex].Version <= this.fortConf.Version))
            {
                ConfVar var = this.loadparam[this.paramIndex];
                this.frProgress.progressBar1.Value = this.paramIndex;
                this.frProgress.progressBar1.Refresh();
                this.frProgress.lbParamName.Text = var.name;
                this.fort.GetFortParam(var.id);
                this.countReapeatRead = 0;
                this.timerReadStatus.Enabled = true;
                // Expects the grid to have a row for every loaded id; FindRowById returns null
                // otherwise.
                Row row = this.FindRowById(var.id);
                row.BackColor = Color.FromArgb(0xde, 0xde, 0xde);
                this.paramIndex++;
            }
            else
            {
                this.timerGetSerialPorts.Enabled = false;
                this.timerReadStatus.Enabled = false;
                this.frProgress.progressBar1.Value = this.paramIndex;
                this.frProgress.progressBar1.Value = this.frProgress.progressBar1.Maximum;
                this.frProgress.progressBar1.Refresh();
                foreach (ConfVar var2 in this.fortConf.paramList)
                {
                    var2.update = false;
                }
                // Setting DialogResult on the modal progress form closes it and returns control to
                // LoadParam after ShowDialog.
                this.frProgress.DialogResult = DialogResult.OK;
                this.SetLoaded(true);
                this.ShowDialogNoValidParam();
            }
        }

        /// <summary>
        /// The save button is changed only when both the Eg configuration and the HideEG option are
        /// set; otherwise it keeps its current state.
        /// </summary>
        private void SetLoaded(bool load)
        {
            this.IsLoaded = load;
            if (this.fortConf.IsEg && this.conf.HideEG)
            {
                this.btnSaveToDevice.Enabled = load || this.IsEnableEGControl;
            }
        }

        /// <summary>
        /// Linear search that compares the first cell's text with the decimal form of id and
        /// returns the first match, or null when no row matches.
        /// </summary>
        private Row FindRowById(int id)
        {
            foreach (Row row in this.tmParam.Rows)
            {
                if (row.Cells[0].Text == id.ToString())
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Stores a received value in the grid, the ConfVar and the bound controls. It signals the
        /// timer only when the id matches the parameter most recently requested, so a reply for any
        /// other id is stored without advancing the run. It needs paramIndex of at least 1, meaning
        /// SetNextRow has sent at least one request.
        /// </summary>
        private void SetRow(int id, string text)
        {
            Row row = this.FindRowById(id);
            row.Cells[2].Text = text;
            row.BackColor = Color.FromArgb(0xe6, 0xf8, 0xe3);
            ConfVar conf = this.fortConf.Find(id);
            conf.Value = text;
            ConfVar var2 = this.loadparam[this.paramIndex - 1];
            if (var2.id == id)
            {
                this.NextRow = true;
                // Clearing ReadStatus together with NextRow marks the current read as answered
                // before the next tick sends the following request.
                this.fort.ReadStatus = false;
            }
            this.SetControls(conf);
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 0 to 5 select the matching grid. Any other index, including -1 when nothing
            // is selected, leaves the grid unchanged.
            switch (this.comboBox1.SelectedIndex)
            {
                case 0:
                    this.SetParamGrid(0);
                    break;

                case 1:
                    this.SetParamGrid(1);
                    break;

                case 2:
                    this.SetParamGrid(2);
                    break;

                case 3:
                    this.SetParamGrid(3);
                    break;

                case 4:
                    this.SetParamGrid(4);
                    break;

                case 5:
                    this.SetParamGrid(5);
                    break;
            }
        }

        /// <summary>
        /// Only the read-side timers are disabled here; the progress dialog and the write timers
        /// are left as they are.
        /// </summary>
        private void btStop_Click(object sender, EventArgs e)
        {
            this.timerGetSerialPorts.Enabled = false;
            this.timerReadStatus.Enabled = false;
            foreach (ConfVar var in this.fortConf.paramList)
            {
                var.update = false;
            }
        }

        private void tParamGrid_CellPropertyChanged(object sender, CellEventArgs e)
        {
            // Column 2 is the value column. An edit there stores the value, marks the parameter
            // for the next save and greys the row.
            if (e.Cell.Index == 2)
            {
                // Column 0 holds the parameter id. FindIndex turns it into a position in
                // paramList, which is then used for indexing.
                int id = Convert.ToInt32(e.Cell.Row.Cells[0].Text);
                id = this.fortConf.FindIndex(id);
                this.fortConf.paramList[id].Value = e.Cell.Text;
                this.fortConf.paramList[id].update = true;
                e.Cell.Row.BackColor = Color.FromArgb(0xde, 0xde, 0xde);
            }
        }

        private void btSaveParam_Click(object sender, EventArgs e)
        {
            this.SaveParam();
        }

        /// <summary>
        /// Queues every parameter whose update flag is set, keeping paramList order. Parameters
        /// returned by LoadNotValidParam are skipped even if they were edited.
        /// </summary>
        private void SaveParam()
        {
            this.paramIndex = 0;
            this.timerSetParam.Enabled = true;
            this.toSaveConf.Clear();
            List<ConfVar> rParam = this.fortConf.LoadNotValidParam();
            foreach (ConfVar var in this.fortConf.paramList)
            {
                if ((from t in rParam
                    where t.id == var.id
                    select t).ToList<ConfVar>().Count <= 0)
                {
                    if (var.update)
                    {
                        this.toSaveConf.Add(var);
                    }
                }
            }
            if (!this.fortConf.IsEg)
            {
                this.fortConf.removeERAparams(ref this.toSaveConf);
            }
            this.frProgress.progressBar1.Minimum = 0;
            // SaveNextRow sets the bar to paramIndex, so the maximum is the last index. With three
            // parameters the maximum is 2, and the values 0, 1 and 2 cover it. Math.Max keeps the
            // maximum at 0 for an empty list.
            this.frProgress.progressBar1.Maximum = Math.Max(0, this.toSaveConf.Count - 1);
            // WriteStatus must be true before the first send, or timerWriteStatus_Tick will not
            // resend.
            this.fort.WriteStatus = true;
            // SaveNextRow is called before ShowDialog. With nothing to save it finishes
            // immediately, and no dialog is shown.
            this.SaveNextRow();
            if (this.toSaveConf.Count > 0)
                this.frProgress.ShowDialog(this);
            if (this.frProgress.DialogResult == DialogResult.Cancel)
            {
                this.StopProgress();
            }
        }

        /// <summary>
        /// Ends a run from any state: it closes the dialog through DialogResult, stops the step
        /// timers, drops all pending edits and still reports invalid parameters.
        /// </summary>
        private void StopProgress()
        {
            this.frProgress.DialogResult = DialogResult.Cancel;
            this.timerGetSerialPorts.Enabled = false;
            this.timerReadStatus.Enabled = false;
            this.timerSetParam.Enabled = false;
            foreach (ConfVar var in this.fortConf.paramList)
            {
                var.update = false;
            }
            this.ShowDialogNoValidParam();
        }

        /// <summary>
        /// Shows a modal list of invalid parameters, one line per parameter in the form
        /// "description; name; Version:x". The form is shown only when the list is not empty.
        /// </summary>
        protected void ShowDialogNoValidParam()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Strings));
            List<ConfVar> list = this.fortConf.LoadNotValidParam();
            if (list.Count != 0)
            {
                frListNoValidParam param = new frListNoValidParam(this.fortConf.VersionString);
                List<string> list2 = new List<string>();
                foreach (ConfVar var in list)
                {
                    string item = var.description + "; " + var.name + "; Version:" + var.Version.ToString();
                    list2.Add(item);
                }
                param.SetListBox(list2);
                param.ShowDialog(this);
            }
        }

        /// <summary>
        /// Sends one queued write and enables the retry timer. A lost connection (isConnect false)
        /// ends the run along the same completion path as reaching the end of the list.
        /// </summary>
        private void SaveNextRow()
        {
            this.NextRow = false;
            this.timerSetParam.Enabled = true;
            if ((this.paramIndex < this.toSaveConf.Count) && this.isConnect)
            {
                ConfVar var = this.toSaveConf[this.paramIndex];
                // Entries with update cleared are not sent, and NextRow stays false, so the step
                // timer does not move past them.
                if (this.toSaveConf[this.paramIndex].update)
                {
                    this.frProgress.progressBar1.Value = this.paramIndex;
                    this.frProgress.progressBar1.Refresh();
                    this.frProgress.lbParamName.Text = var.name;
                    string text = var.Value;
                    this.countReapeatWrite = 0;
                    this.fort.SetFortParam(var.id, text);
                    this.timerWriteStatus.Enabled = true;
                    Row row = this.FindRowById(var.id);
                    row.BackColor = Color.FromArgb(0xde, 0xde, 0xde);
                }
            }
            else
            {
                // Mirrors the Maximum of Count - 1 set in SaveParam, and Math.Max keeps the value
                // at 0 for an empty run.
                this.frProgress.progressBar1.Value = Math.Max(0, this.paramIndex - 1);
                this.frProgress.progressBar1.Refresh();
                this.timerSetParam.Enabled = false;
                this.timerWriteStatus.Enabled = false;
                this.fort.WriteStatus = false;
                // Clearing toSaveConf also stops timerWriteStatus_Tick from resending, because its
                // index check then fails.
                this.toSaveConf.Clear();
                this.frProgress.DialogResult = DialogResult.OK;
                this.frProgress.Hide();
                this.IsLoaded = true;
                this.btnSaveToDevice.Enabled = true;
                this.ShowDialogNoValidParam();
                this.UserDialogForReset();
            }
        }

        /// <summary>
        /// Step driver for writes: it moves to the next entry only after NextRow has been set.
        /// </summary>
        private void timerSetParam_Tick(object sender, EventArgs e)
        {
            if (this.NextRow)
            {
                this.SaveNextRow();
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            if (!this.IsOpen())
            {
                this.ShowNotConnect();
            }
            else
            {
                this.LoadParam(1);
            }
        }

        /// <summary>
        /// Resets 24 combo boxes to their first entry. Each box must already hold at least one
        /// item, because setting SelectedIndex to 0 on an empty ComboBox throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetControlsBeforeExecProgram()
        {
            this.cbOutPort1.SelectedIndex = 0;
            this.cbOutPort2.SelectedIndex = 0;
            this.cbOutPort3.SelectedIndex = 0;
            this.cbOnewire_Mask.SelectedIndex = 0;
            this.cbParkingDetectionMode.SelectedIndex = 0;
            this.cbRS485Mode.SelectedIndex = 0;
            this.cbMode232.SelectedIndex = 0;
            this.cbCurrentRoute.SelectedIndex = 0;
            this.cboxGnss.SelectedIndex = 0;
            this.cboxMode.SelectedIndex = 0;
            this.cboxVehicleType.SelectedIndex = 0;
            this.cboxPortECall.SelectedIndex = 0;
            this.cbPowerMode.SelectedIndex = 0;
            this.cb8021authType.SelectedIndex = 0;
            this.cbOutgoingCallButtonPin.SelectedIndex = 0;
            this.cbCallCompletionButtonPin.SelectedIndex = 0;
            this.cbIncVolumeButtonPin.SelectedIndex = 0;
            this.cbDecVolumeButtonPin.SelectedIndex = 0;
            this.cbERA_BUTTON_PIN.SelectedIndex = 0;
            this.cbADD_BUTTON_PIN.SelectedIndex = 0;
            this.cbMUTE_OUTPUT_PIN.SelectedIndex = 0;
            this.cbSWITCH_OUTPUT_PIN.SelectedIndex = 0;
            this.cbSmoothBaseSensor1.SelectedIndex = 0;
            this.cbSmoothBaseSensor2.SelectedIndex = 0;
        }
    }
}
