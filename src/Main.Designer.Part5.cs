/*
 * Assigns resources, list items and event handlers to the form's controls.
 */
namespace ZENDEZA
{
    partial class Main
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            XPTable.Models.TextColumn textColumn5 = new XPTable.Models.TextColumn();
            XPTable.Models.TextColumn textColumn6 = new XPTable.Models.TextColumn();
            XPTable.Models.TextColumn textColumn7 = new XPTable.Models.TextColumn();
            XPTable.Models.TextColumn textColumn8 = new XPTable.Models.TextColumn();
            this.nudMoveThresholdY.Maximum = new decimal(new int[] {
            235,
            0,
            0,
            0});
            this.nudMoveThresholdY.Name = "nudMoveThresholdY";
            this.nudMoveThresholdY.Value = new decimal(new int[] {
            235,
            0,
            0,
            0});
            // 
            // label173
            // 
            resources.ApplyResources(this.label173, "label173");
            this.label173.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label173.Name = "label173";
            // 
            // label174
            // 
            resources.ApplyResources(this.label174, "label174");
            this.label174.Name = "label174";
            // 
            // nudMoveThresholdX
            // 
            this.nudMoveThresholdX.DecimalPlaces = 1;
            this.nudMoveThresholdX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudMoveThresholdX, "nudMoveThresholdX");
            this.nudMoveThresholdX.Maximum = new decimal(new int[] {
            235,
            0,
            0,
            0});
            this.nudMoveThresholdX.Name = "nudMoveThresholdX";
            this.nudMoveThresholdX.Value = new decimal(new int[] {
            235,
            0,
            0,
            0});
            // 
            // label175
            // 
            resources.ApplyResources(this.label175, "label175");
            this.label175.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label175.Name = "label175";
            // 
            // label176
            // 
            resources.ApplyResources(this.label176, "label176");
            this.label176.Name = "label176";
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.groupBox62);
            this.groupBox35.Controls.Add(this.groupBox61);
            this.groupBox35.Controls.Add(this.groupBox60);
            this.groupBox35.Controls.Add(this.label105);
            this.groupBox35.Controls.Add(this.label96);
            resources.ApplyResources(this.groupBox35, "groupBox35");
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.TabStop = false;
            // 
            // groupBox62
            // 
            this.groupBox62.Controls.Add(this.label97);
            this.groupBox62.Controls.Add(this.nudHuntingOffTime);
            this.groupBox62.Controls.Add(this.label196);
            resources.ApplyResources(this.groupBox62, "groupBox62");
            this.groupBox62.Name = "groupBox62";
            this.groupBox62.TabStop = false;
            // 
            // label97
            // 
            resources.ApplyResources(this.label97, "label97");
            this.label97.Name = "label97";
            // 
            // nudHuntingOffTime
            // 
            resources.ApplyResources(this.nudHuntingOffTime, "nudHuntingOffTime");
            this.nudHuntingOffTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudHuntingOffTime.Name = "nudHuntingOffTime";
            // 
            // label196
            // 
            resources.ApplyResources(this.label196, "label196");
            this.label196.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label196.Name = "label196";
            // 
            // groupBox61
            // 
            this.groupBox61.Controls.Add(this.label103);
            this.groupBox61.Controls.Add(this.nudHuntingSmsSendPeriod);
            this.groupBox61.Controls.Add(this.label195);
            resources.ApplyResources(this.groupBox61, "groupBox61");
            this.groupBox61.Name = "groupBox61";
            this.groupBox61.TabStop = false;
            // 
            // label103
            // 
            resources.ApplyResources(this.label103, "label103");
            this.label103.Name = "label103";
            // 
            // nudHuntingSmsSendPeriod
            // 
            resources.ApplyResources(this.nudHuntingSmsSendPeriod, "nudHuntingSmsSendPeriod");
            this.nudHuntingSmsSendPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudHuntingSmsSendPeriod.Name = "nudHuntingSmsSendPeriod";
            // 
            // label195
            // 
            resources.ApplyResources(this.label195, "label195");
            this.label195.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label195.Name = "label195";
            // 
            // groupBox60
            // 
            this.groupBox60.Controls.Add(this.label104);
            this.groupBox60.Controls.Add(this.nudHuntingGprsSendPeriod);
            this.groupBox60.Controls.Add(this.label194);
            resources.ApplyResources(this.groupBox60, "groupBox60");
            this.groupBox60.Name = "groupBox60";
            this.groupBox60.TabStop = false;
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.Name = "label104";
            // 
            // nudHuntingGprsSendPeriod
            // 
            resources.ApplyResources(this.nudHuntingGprsSendPeriod, "nudHuntingGprsSendPeriod");
            this.nudHuntingGprsSendPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudHuntingGprsSendPeriod.Name = "nudHuntingGprsSendPeriod";
            // 
            // label194
            // 
            resources.ApplyResources(this.label194, "label194");
            this.label194.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label194.Name = "label194";
            // 
            // label105
            // 
            resources.ApplyResources(this.label105, "label105");
            this.label105.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label105.Name = "label105";
            // 
            // label96
            // 
            resources.ApplyResources(this.label96, "label96");
            this.label96.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label96.Name = "label96";
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.label95);
            this.groupBox34.Controls.Add(this.nudAlarmSystemPin);
            this.groupBox34.Controls.Add(this.label98);
            this.groupBox34.Controls.Add(this.nudAlarmButtonPin);
            this.groupBox34.Controls.Add(this.label99);
            this.groupBox34.Controls.Add(this.label100);
            this.groupBox34.Controls.Add(this.label102);
            resources.ApplyResources(this.groupBox34, "groupBox34");
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.TabStop = false;
            // 
            // label95
            // 
            resources.ApplyResources(this.label95, "label95");
            this.label95.Name = "label95";
            // 
            // nudAlarmSystemPin
            // 
            resources.ApplyResources(this.nudAlarmSystemPin, "nudAlarmSystemPin");
            this.nudAlarmSystemPin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudAlarmSystemPin.Name = "nudAlarmSystemPin";
            // 
            // label98
            // 
            resources.ApplyResources(this.label98, "label98");
            this.label98.Name = "label98";
            // 
            // nudAlarmButtonPin
            // 
            resources.ApplyResources(this.nudAlarmButtonPin, "nudAlarmButtonPin");
            this.nudAlarmButtonPin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudAlarmButtonPin.Name = "nudAlarmButtonPin";
            // 
            // label99
            // 
            resources.ApplyResources(this.label99, "label99");
            this.label99.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label99.Name = "label99";
            // 
            // label100
            // 
            resources.ApplyResources(this.label100, "label100");
            this.label100.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label100.Name = "label100";
            // 
            // label102
            // 
            resources.ApplyResources(this.label102, "label102");
            this.label102.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label102.Name = "label102";
            // 
            // tabPage29
            // 
            this.tabPage29.Controls.Add(this.groupBox66);
            this.tabPage29.Controls.Add(this.groupBox56);
            resources.ApplyResources(this.tabPage29, "tabPage29");
            this.tabPage29.Name = "tabPage29";
            this.tabPage29.UseVisualStyleBackColor = true;
            // 
            // groupBox66
            // 
            this.groupBox66.Controls.Add(this.label370);
            this.groupBox66.Controls.Add(this.label371);
            resources.ApplyResources(this.groupBox66, "groupBox66");
            this.groupBox66.Name = "groupBox66";
            this.groupBox66.TabStop = false;
            // 
            // label370
            // 
            resources.ApplyResources(this.label370, "label370");
            this.label370.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label370.Name = "label370";
            // 
            // label371
            // 
            resources.ApplyResources(this.label371, "label371");
            this.label371.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label371.Name = "label371";
            // 
            // groupBox56
            // 
            this.groupBox56.Controls.Add(this.groupBox55);
            resources.ApplyResources(this.groupBox56, "groupBox56");
            this.groupBox56.Name = "groupBox56";
            this.groupBox56.TabStop = false;
            // 
            // groupBox55
            // 
            this.groupBox55.Controls.Add(this.pbOrientation);
            this.groupBox55.Controls.Add(this.button10);
            this.groupBox55.Controls.Add(this.button11);
            resources.ApplyResources(this.groupBox55, "groupBox55");
            this.groupBox55.Name = "groupBox55";
            this.groupBox55.TabStop = false;
            // 
            // pbOrientation
            // 
            resources.ApplyResources(this.pbOrientation, "pbOrientation");
            this.pbOrientation.Name = "pbOrientation";
            this.pbOrientation.TabStop = false;
            // 
            // button10
            // 
            resources.ApplyResources(this.button10, "button10");
            this.button10.Name = "button10";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click_1);
            // 
            // button11
            // 
            resources.ApplyResources(this.button11, "button11");
            this.button11.Name = "button11";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.groupBox36);
            this.tabPage16.Controls.Add(this.groupBox39);
            resources.ApplyResources(this.tabPage16, "tabPage16");
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.groupBox40);
            this.groupBox36.Controls.Add(this.label109);
            this.groupBox36.Controls.Add(this.nudPowerNormal);
            this.groupBox36.Controls.Add(this.groupBox37);
            this.groupBox36.Controls.Add(this.label267);
            this.groupBox36.Controls.Add(this.cbPowerMode);
            resources.ApplyResources(this.groupBox36, "groupBox36");
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.TabStop = false;
            this.groupBox36.Enter += new System.EventHandler(this.groupBox36_Enter);
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.cbCharge);
            this.groupBox40.Controls.Add(this.cbHeating);
            resources.ApplyResources(this.groupBox40, "groupBox40");
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.TabStop = false;
            // 
            // cbCharge
            // 
            resources.ApplyResources(this.cbCharge, "cbCharge");
            this.cbCharge.Name = "cbCharge";
            this.cbCharge.UseVisualStyleBackColor = true;
            // 
            // cbHeating
            // 
            resources.ApplyResources(this.cbHeating, "cbHeating");
            this.cbHeating.Name = "cbHeating";
            this.cbHeating.UseVisualStyleBackColor = true;
            // 
            // label109
            // 
            resources.ApplyResources(this.label109, "label109");
            this.label109.Name = "label109";
            // 
            // nudPowerNormal
            // 
            this.nudPowerNormal.DecimalPlaces = 2;
            resources.ApplyResources(this.nudPowerNormal, "nudPowerNormal");
            this.nudPowerNormal.Maximum = new decimal(new int[] {
            655,
            0,
            0,
            0});
            this.nudPowerNormal.Name = "nudPowerNormal";
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.groupBox38);
            this.groupBox37.Controls.Add(this.label110);
            this.groupBox37.Controls.Add(this.nudPowerCritical);
            this.groupBox37.Controls.Add(this.cbPowerSendMsg);
            this.groupBox37.Controls.Add(this.label108);
            resources.ApplyResources(this.groupBox37, "groupBox37");
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.TabStop = false;
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.cbPowerPhone1);
            this.groupBox38.Controls.Add(this.cbPowerPhone2);
            this.groupBox38.Controls.Add(this.cbPowerPhone3);
            this.groupBox38.Controls.Add(this.cbPowerPhone4);
            this.groupBox38.Controls.Add(this.cbPowerPhone5);
            resources.ApplyResources(this.groupBox38, "groupBox38");
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.TabStop = false;
            // 
            // cbPowerPhone1
            // 
            resources.ApplyResources(this.cbPowerPhone1, "cbPowerPhone1");
            this.cbPowerPhone1.Name = "cbPowerPhone1";
            this.cbPowerPhone1.UseVisualStyleBackColor = true;
            // 
            // cbPowerPhone2
            // 
            resources.ApplyResources(this.cbPowerPhone2, "cbPowerPhone2");
            this.cbPowerPhone2.Name = "cbPowerPhone2";
            this.cbPowerPhone2.UseVisualStyleBackColor = true;
            // 
            // cbPowerPhone3
            // 
            resources.ApplyResources(this.cbPowerPhone3, "cbPowerPhone3");
            this.cbPowerPhone3.Name = "cbPowerPhone3";
            this.cbPowerPhone3.UseVisualStyleBackColor = true;
            // 
            // cbPowerPhone4
            // 
            resources.ApplyResources(this.cbPowerPhone4, "cbPowerPhone4");
            this.cbPowerPhone4.Name = "cbPowerPhone4";
            this.cbPowerPhone4.UseVisualStyleBackColor = true;
            // 
            // cbPowerPhone5
            // 
            resources.ApplyResources(this.cbPowerPhone5, "cbPowerPhone5");
            this.cbPowerPhone5.Name = "cbPowerPhone5";
            this.cbPowerPhone5.UseVisualStyleBackColor = true;
            // 
            // label110
            // 
            resources.ApplyResources(this.label110, "label110");
            this.label110.Name = "label110";
            // 
            // nudPowerCritical
            // 
            this.nudPowerCritical.DecimalPlaces = 2;
            resources.ApplyResources(this.nudPowerCritical, "nudPowerCritical");
            this.nudPowerCritical.Maximum = new decimal(new int[] {
            655,
            0,
            0,
            0});
            this.nudPowerCritical.Name = "nudPowerCritical";
            // 
            // cbPowerSendMsg
            // 
            resources.ApplyResources(this.cbPowerSendMsg, "cbPowerSendMsg");
            this.cbPowerSendMsg.Name = "cbPowerSendMsg";
            this.cbPowerSendMsg.UseVisualStyleBackColor = true;
            // 
            // label108
            // 
            resources.ApplyResources(this.label108, "label108");
            this.label108.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label108.Name = "label108";
            // 
            // label267
            // 
            resources.ApplyResources(this.label267, "label267");
            this.label267.Name = "label267";
            // 
            // cbPowerMode
            // 
            this.cbPowerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPowerMode.FormattingEnabled = true;
            this.cbPowerMode.Items.AddRange(new object[] {
            resources.GetString("cbPowerMode.Items"),
            resources.GetString("cbPowerMode.Items1"),
            resources.GetString("cbPowerMode.Items2")});
            resources.ApplyResources(this.cbPowerMode, "cbPowerMode");
            this.cbPowerMode.Name = "cbPowerMode";
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.groupBox41);
            this.groupBox39.Controls.Add(this.label112);
            this.groupBox39.Controls.Add(this.nudBatNormal);
            this.groupBox39.Controls.Add(this.label107);
            resources.ApplyResources(this.groupBox39, "groupBox39");
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.TabStop = false;
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.groupBox42);
            this.groupBox41.Controls.Add(this.label113);
            this.groupBox41.Controls.Add(this.nudBatCritical);
            this.groupBox41.Controls.Add(this.cbBatSendMsg);
            this.groupBox41.Controls.Add(this.label114);
            resources.ApplyResources(this.groupBox41, "groupBox41");
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.TabStop = false;
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.cbBatPhone1);
            this.groupBox42.Controls.Add(this.cbBatPhone2);
            this.groupBox42.Controls.Add(this.cbBatPhone3);
            this.groupBox42.Controls.Add(this.cbBatPhone4);
            this.groupBox42.Controls.Add(this.cbBatPhone5);
            resources.ApplyResources(this.groupBox42, "groupBox42");
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.TabStop = false;
            // 
            // cbBatPhone1
            // 
            resources.ApplyResources(this.cbBatPhone1, "cbBatPhone1");
            this.cbBatPhone1.Name = "cbBatPhone1";
            this.cbBatPhone1.UseVisualStyleBackColor = true;
            // 
            // cbBatPhone2
            // 
            resources.ApplyResources(this.cbBatPhone2, "cbBatPhone2");
            this.cbBatPhone2.Name = "cbBatPhone2";
            this.cbBatPhone2.UseVisualStyleBackColor = true;
            // 
            // cbBatPhone3
            // 
            resources.ApplyResources(this.cbBatPhone3, "cbBatPhone3");
            this.cbBatPhone3.Name = "cbBatPhone3";
            this.cbBatPhone3.UseVisualStyleBackColor = true;
            // 
            // cbBatPhone4
            // 
            resources.ApplyResources(this.cbBatPhone4, "cbBatPhone4");
            this.cbBatPhone4.Name = "cbBatPhone4";
            this.cbBatPhone4.UseVisualStyleBackColor = true;
            // 
            // cbBatPhone5
            // 
            resources.ApplyResources(this.cbBatPhone5, "cbBatPhone5");
            this.cbBatPhone5.Name = "cbBatPhone5";
            this.cbBatPhone5.UseVisualStyleBackColor = true;
            // 
            // label113
            // 
            resources.ApplyResources(this.label113, "label113");
            this.label113.Name = "label113";
            // 
            // nudBatCritical
            // 
            this.nudBatCritical.DecimalPlaces = 2;
            resources.ApplyResources(this.nudBatCritical, "nudBatCritical");
            this.nudBatCritical.Maximum = new decimal(new int[] {
            655,
            0,
            0,
            0});
            this.nudBatCritical.Name = "nudBatCritical";
            // 
            // cbBatSendMsg
            // 
            resources.ApplyResources(this.cbBatSendMsg, "cbBatSendMsg");
            this.cbBatSendMsg.Name = "cbBatSendMsg";
            this.cbBatSendMsg.UseVisualStyleBackColor = true;
            // 
            // label114
            // 
            resources.ApplyResources(this.label114, "label114");
            this.label114.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label114.Name = "label114";
            // 
            // label112
            // 
            resources.ApplyResources(this.label112, "label112");
            this.label112.Name = "label112";
            // 
            // nudBatNormal
            // 
            this.nudBatNormal.DecimalPlaces = 2;
            resources.ApplyResources(this.nudBatNormal, "nudBatNormal");
            this.nudBatNormal.Maximum = new decimal(new int[] {
            655,
            0,
            0,
            0});
            this.nudBatNormal.Name = "nudBatNormal";
            // 
            // label107
            // 
            resources.ApplyResources(this.label107, "label107");
            this.label107.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label107.Name = "label107";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel10);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.panel13);
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.panel12);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.tParamGrid);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // tParamGrid
            // 
            this.tParamGrid.ColumnModel = this.cmParam;
            resources.ApplyResources(this.tParamGrid, "tParamGrid");
            this.tParamGrid.Name = "tParamGrid";
            this.tParamGrid.TableModel = this.tmParam;
            this.tParamGrid.CellPropertyChanged += new XPTable.Events.CellEventHandler(this.tParamGrid_CellPropertyChanged);
            // 
            // cmParam
            // 
            this.cmParam.Columns.AddRange(new XPTable.Models.Column[] {
            this.textColumnId,
            this.textColumn1,
            this.textColumn2,
            this.textColumn3,
            this.textColumn4});
            // 
            // textColumnId
            // 
            this.textColumnId.Editable = false;
            this.textColumnId.Text = "Id";
            this.textColumnId.Width = 50;
            // 
            // textColumn1
            // 
            this.textColumn1.Editable = false;
            this.textColumn1.Text = "Параметр";
            this.textColumn1.Width = 200;
            // 
            // textColumn2
            // 
            this.textColumn2.Text = "Значение";
            this.textColumn2.Width = 150;
            // 
            // textColumn3
            // 
            this.textColumn3.Editable = false;
            this.textColumn3.Text = "Описание";
            this.textColumn3.Width = 380;
            // 
            // textColumn4
            // 
            this.textColumn4.Editable = false;
            this.textColumn4.Text = "Версия";
            this.textColumn4.Width = 70;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.lClassParam);
            this.panel11.Controls.Add(this.comboBox1);
            this.panel11.Controls.Add(this.button6);
            this.panel11.Controls.Add(this.btStop);
            this.panel11.Controls.Add(this.btSaveParam);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // lClassParam
            // 
            resources.ApplyResources(this.lClassParam, "lClassParam");
            this.lClassParam.Name = "lClassParam";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3"),
            resources.GetString("comboBox1.Items4"),
            resources.GetString("comboBox1.Items5")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // btStop
            // 
            resources.ApplyResources(this.btStop, "btStop");
            this.btStop.Name = "btStop";
            this.btStop.UseVisualStyleBackColor = true;
            this.btStop.Click += new System.EventHandler(this.btStop_Click);
            // 
            // btSaveParam
            // 
            resources.ApplyResources(this.btSaveParam, "btSaveParam");
            this.btSaveParam.Name = "btSaveParam";
            this.btSaveParam.UseVisualStyleBackColor = true;
            this.btSaveParam.Click += new System.EventHandler(this.btSaveParam_Click);
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel2);
            this.tabPage4.Controls.Add(this.panel1);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DebugMsgTable);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // DebugMsgTable
            // 
            this.DebugMsgTable.ColumnModel = this.DebugTableColumnModel;
            resources.ApplyResources(this.DebugMsgTable, "DebugMsgTable");
            this.DebugMsgTable.Name = "DebugMsgTable";
            this.DebugMsgTable.TableModel = this.DebugTableModel;
            // 
            // DebugTableColumnModel
            // 
            this.DebugTableColumnModel.Columns.AddRange(new XPTable.Models.Column[] {
            textColumn5,
            textColumn6,
            textColumn7,
            textColumn8});
            // 
            // textColumn5
            // 
            textColumn5.Editable = false;
            textColumn5.Text = "Время";
            textColumn5.Width = 120;
            // 
            // textColumn6
            // 
            textColumn6.Editable = false;
            textColumn6.Text = "Задача";
            textColumn6.Width = 90;
            // 
            // textColumn7
            // 
            textColumn7.Editable = false;
            textColumn7.Text = "Уровень";
            textColumn7.Width = 100;
            // 
            // textColumn8
            // 
            textColumn8.Editable = false;
            textColumn8.Text = "Сообщение";
            textColumn8.Width = 600;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.nudPeriod);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.nudIteration);
            this.panel3.Controls.Add(this.btSave);
            this.panel3.Controls.Add(this.UpdatePortList);
            this.panel3.Controls.Add(this.ComPortSelector);
            this.panel3.Controls.Add(this.ConfigButton);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.UDPPort);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.RecCount);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.RecSize);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.RecWritedLabel);
            this.panel3.Controls.Add(this.ActionButton);
            this.panel3.Controls.Add(this.BadLabel);
            this.panel3.Controls.Add(this.TERMINAL_NAME);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Controls.Add(this.ASCII_Input_Button);
            this.panel3.Controls.Add(this.SendCANButton);
            this.panel3.Controls.Add(this.SendLLSButton);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.TaskList);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.DebugLevelList);
            this.panel3.Controls.Add(this.AddTaskButton);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.DebugTaskList);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.DebugIfBox);
            this.panel3.Controls.Add(this.SetDebugIfButton);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.DebugVerLabel);
            this.panel3.Controls.Add(this.DbgStateRefreshButton);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.SaveToHistoryEnabled);
            this.panel3.Controls.Add(this.TaskFiltr);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.AllPacketsCountLabel);
            this.panel3.Controls.Add(this.OverflowErrLabel);
            this.panel3.Controls.Add(this.CRCErrCLabel);
            this.panel3.Controls.Add(this.BadLengthErrLabel);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // nudPeriod
            // 
            resources.ApplyResources(this.nudPeriod, "nudPeriod");
            this.nudPeriod.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudPeriod.Name = "nudPeriod";
            this.nudPeriod.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // nudIteration
            // 
            resources.ApplyResources(this.nudIteration, "nudIteration");
            this.nudIteration.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudIteration.Name = "nudIteration";
            this.nudIteration.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // btSave
            // 
            resources.ApplyResources(this.btSave, "btSave");
            this.btSave.Name = "btSave";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // UpdatePortList
            // 
            resources.ApplyResources(this.UpdatePortList, "UpdatePortList");
            this.UpdatePortList.Name = "UpdatePortList";
            this.UpdatePortList.UseVisualStyleBackColor = true;
            // 
            // ComPortSelector
            // 
            this.ComPortSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComPortSelector.FormattingEnabled = true;
            resources.ApplyResources(this.ComPortSelector, "ComPortSelector");
            this.ComPortSelector.Name = "ComPortSelector";
            // 
            // ConfigButton
            // 
            resources.ApplyResources(this.ConfigButton, "ConfigButton");
            this.ConfigButton.Name = "ConfigButton";
            this.ConfigButton.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // UDPPort
            // 
            resources.ApplyResources(this.UDPPort, "UDPPort");
            this.UDPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.UDPPort.Name = "UDPPort";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // RecCount
            // 
            resources.ApplyResources(this.RecCount, "RecCount");
            this.RecCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.RecCount.Name = "RecCount";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // RecSize
            // 
            resources.ApplyResources(this.RecSize, "RecSize");
            this.RecSize.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.RecSize.Name = "RecSize";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // RecWritedLabel
            // 
            resources.ApplyResources(this.RecWritedLabel, "RecWritedLabel");
            this.RecWritedLabel.Name = "RecWritedLabel";
            // 
            // ActionButton
            // 
            resources.ApplyResources(this.ActionButton, "ActionButton");
            this.ActionButton.Name = "ActionButton";
            this.ActionButton.UseVisualStyleBackColor = true;
            this.ActionButton.Click += new System.EventHandler(this.ActionButton_Click);
            // 
            // BadLabel
            // 
            resources.ApplyResources(this.BadLabel, "BadLabel");
            this.BadLabel.Name = "BadLabel";
            // 
            // TERMINAL_NAME
            // 
            resources.ApplyResources(this.TERMINAL_NAME, "TERMINAL_NAME");
            this.TERMINAL_NAME.Name = "TERMINAL_NAME";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // ASCII_Input_Button
            // 
            resources.ApplyResources(this.ASCII_Input_Button, "ASCII_Input_Button");
            this.ASCII_Input_Button.Name = "ASCII_Input_Button";
            this.ASCII_Input_Button.UseVisualStyleBackColor = true;
            // 
            // SendCANButton
            // 
            resources.ApplyResources(this.SendCANButton, "SendCANButton");
            this.SendCANButton.Name = "SendCANButton";
            this.SendCANButton.UseVisualStyleBackColor = true;
            // 
            // SendLLSButton
            // 
            resources.ApplyResources(this.SendLLSButton, "SendLLSButton");
            this.SendLLSButton.Name = "SendLLSButton";
            this.SendLLSButton.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // TaskList
            // 
            this.TaskList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TaskList.FormattingEnabled = true;
            this.TaskList.Items.AddRange(new object[] {
            resources.GetString("TaskList.Items"),
            resources.GetString("TaskList.Items1"),
            resources.GetString("TaskList.Items2"),
            resources.GetString("TaskList.Items3"),
            resources.GetString("TaskList.Items4"),
            resources.GetString("TaskList.Items5"),
            resources.GetString("TaskList.Items6"),
            resources.GetString("TaskList.Items7"),
            resources.GetString("TaskList.Items8"),
            resources.GetString("TaskList.Items9"),
            resources.GetString("TaskList.Items10"),
            resources.GetString("TaskList.Items11"),
            resources.GetString("TaskList.Items12"),
            resources.GetString("TaskList.Items13"),
            resources.GetString("TaskList.Items14"),
            resources.GetString("TaskList.Items15")});
            resources.ApplyResources(this.TaskList, "TaskList");
            this.TaskList.Name = "TaskList";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // DebugLevelList
            // 
            this.DebugLevelList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DebugLevelList.FormattingEnabled = true;
            this.DebugLevelList.Items.AddRange(new object[] {
            resources.GetString("DebugLevelList.Items"),
            resources.GetString("DebugLevelList.Items1"),
            resources.GetString("DebugLevelList.Items2"),
            resources.GetString("DebugLevelList.Items3"),
            resources.GetString("DebugLevelList.Items4")});
            resources.ApplyResources(this.DebugLevelList, "DebugLevelList");
            this.DebugLevelList.Name = "DebugLevelList";
            // 
            // AddTaskButton
            // 
            resources.ApplyResources(this.AddTaskButton, "AddTaskButton");
            this.AddTaskButton.Name = "AddTaskButton";
            this.AddTaskButton.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // DebugTaskList
            // 
            this.DebugTaskList.FormattingEnabled = true;
            resources.ApplyResources(this.DebugTaskList, "DebugTaskList");
            this.DebugTaskList.Name = "DebugTaskList";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // DebugIfBox
            // 
            this.DebugIfBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DebugIfBox.FormattingEnabled = true;
            this.DebugIfBox.Items.AddRange(new object[] {
            resources.GetString("DebugIfBox.Items"),
            resources.GetString("DebugIfBox.Items1"),
            resources.GetString("DebugIfBox.Items2"),
            resources.GetString("DebugIfBox.Items3"),
            resources.GetString("DebugIfBox.Items4"),
            resources.GetString("DebugIfBox.Items5"),
            resources.GetString("DebugIfBox.Items6")});
            resources.ApplyResources(this.DebugIfBox, "DebugIfBox");
            this.DebugIfBox.Name = "DebugIfBox";
            // 
            // SetDebugIfButton
            // 
            resources.ApplyResources(this.SetDebugIfButton, "SetDebugIfButton");
            this.SetDebugIfButton.Name = "SetDebugIfButton";
            this.SetDebugIfButton.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // DebugVerLabel
            // 
            resources.ApplyResources(this.DebugVerLabel, "DebugVerLabel");
            this.DebugVerLabel.Name = "DebugVerLabel";
            // 
            // DbgStateRefreshButton
            // 
            resources.ApplyResources(this.DbgStateRefreshButton, "DbgStateRefreshButton");
            this.DbgStateRefreshButton.Name = "DbgStateRefreshButton";
            this.DbgStateRefreshButton.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // SaveToHistoryEnabled
            // 
            resources.ApplyResources(this.SaveToHistoryEnabled, "SaveToHistoryEnabled");
            this.SaveToHistoryEnabled.Name = "SaveToHistoryEnabled";
            this.SaveToHistoryEnabled.UseVisualStyleBackColor = true;
            // 
            // TaskFiltr
            // 
            this.TaskFiltr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TaskFiltr.FormattingEnabled = true;
            this.TaskFiltr.Items.AddRange(new object[] {
            resources.GetString("TaskFiltr.Items"),
            resources.GetString("TaskFiltr.Items1"),
            resources.GetString("TaskFiltr.Items2"),
            resources.GetString("TaskFiltr.Items3"),
            resources.GetString("TaskFiltr.Items4"),
            resources.GetString("TaskFiltr.Items5"),
            resources.GetString("TaskFiltr.Items6"),
            resources.GetString("TaskFiltr.Items7"),
            resources.GetString("TaskFiltr.Items8"),
            resources.GetString("TaskFiltr.Items9"),
            resources.GetString("TaskFiltr.Items10"),
            resources.GetString("TaskFiltr.Items11"),
            resources.GetString("TaskFiltr.Items12"),
            resources.GetString("TaskFiltr.Items13"),
            resources.GetString("TaskFiltr.Items14"),
            resources.GetString("TaskFiltr.Items15"),
            resources.GetString("TaskFiltr.Items16")});
            resources.ApplyResources(this.TaskFiltr, "TaskFiltr");
            this.TaskFiltr.Name = "TaskFiltr";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // AllPacketsCountLabel
            // 
            resources.ApplyResources(this.AllPacketsCountLabel, "AllPacketsCountLabel");
            this.AllPacketsCountLabel.Name = "AllPacketsCountLabel";
            // 
            // OverflowErrLabel
            // 
            resources.ApplyResources(this.OverflowErrLabel, "OverflowErrLabel");
            this.OverflowErrLabel.Name = "OverflowErrLabel";
            // 
            // CRCErrCLabel
            // 
            resources.ApplyResources(this.CRCErrCLabel, "CRCErrCLabel");
            this.CRCErrCLabel.Name = "CRCErrCLabel";
            // 
            // BadLengthErrLabel
            // 
            resources.ApplyResources(this.BadLengthErrLabel, "BadLengthErrLabel");
            this.BadLengthErrLabel.Name = "BadLengthErrLabel";
            // 
            // icbOperator
            // 
            this.icbOperator.SelectedIndexChanged += new System.EventHandler(this.icbOperator_SelectedIndexChanged);
            // 
            // cbProfile4
            // 
            this.cbProfile4.CheckedChanged += new System.EventHandler(this.cbProfile2_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            // 
            // label54
            // 
            this.label54.Click += new System.EventHandler(this.label54_Click);
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.groupBox81);
            this.tabPage11.Controls.Add(this.groupBox76);
            this.tabPage11.Controls.Add(this.groupBox77);
            this.tabPage11.Controls.Add(this.groupBox74);
            this.tabPage11.Controls.Add(this.groupBox75);
            this.tabPage11.Controls.Add(this.groupBox73);
            this.tabPage11.Controls.Add(this.groupBox71);
            this.tabPage11.Controls.Add(this.groupBox72);
            this.tabPage11.Controls.Add(this.groupBox69);
            this.tabPage11.Controls.Add(this.groupBox70);
            this.tabPage11.Controls.Add(this.groupBox67);
            resources.ApplyResources(this.tabPage11, "tabPage11");
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // groupBox81
            // 
            this.groupBox81.Controls.Add(this.label266);
            this.groupBox81.Controls.Add(this.StatusPollPeriod);
            this.groupBox81.Controls.Add(this.cbUsePoll);
            this.groupBox81.Controls.Add(this.btnRequestState);
            resources.ApplyResources(this.groupBox81, "groupBox81");
            this.groupBox81.Name = "groupBox81";
            this.groupBox81.TabStop = false;
            // 
            // label266
            // 
            resources.ApplyResources(this.label266, "label266");
            this.label266.Name = "label266";
            // 
            // StatusPollPeriod
            // 
            resources.ApplyResources(this.StatusPollPeriod, "StatusPollPeriod");
            this.StatusPollPeriod.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.StatusPollPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.StatusPollPeriod.Name = "StatusPollPeriod";
            this.StatusPollPeriod.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // cbUsePoll
            // 
            resources.ApplyResources(this.cbUsePoll, "cbUsePoll");
            this.cbUsePoll.Name = "cbUsePoll";
            this.cbUsePoll.UseVisualStyleBackColor = true;
            // 
            // btnRequestState
            // 
            resources.ApplyResources(this.btnRequestState, "btnRequestState");
            this.btnRequestState.Name = "btnRequestState";
            this.btnRequestState.UseVisualStyleBackColor = true;
            this.btnRequestState.Click += new System.EventHandler(this.btnRequestState_Click);
            // 
            // groupBox76
            // 
            this.groupBox76.Controls.Add(this.MUTE_pictureBox);
            this.groupBox76.Controls.Add(this.label265);
            resources.ApplyResources(this.groupBox76, "groupBox76");
            this.groupBox76.Name = "groupBox76";
            this.groupBox76.TabStop = false;
            // 
            // MUTE_pictureBox
            // 
            resources.ApplyResources(this.MUTE_pictureBox, "MUTE_pictureBox");
            this.MUTE_pictureBox.Name = "MUTE_pictureBox";
            this.MUTE_pictureBox.TabStop = false;
            // 
            // label265
            // 
            resources.ApplyResources(this.label265, "label265");
            this.label265.Name = "label265";
            // 
            // groupBox77
            // 
            this.groupBox77.Controls.Add(this.pbO1);
            this.groupBox77.Controls.Add(this.label280);
            this.groupBox77.Controls.Add(this.pbO2);
            this.groupBox77.Controls.Add(this.label281);
            this.groupBox77.Controls.Add(this.pbO3);
            this.groupBox77.Controls.Add(this.label282);
            this.groupBox77.Controls.Add(this.pictureBox17);
            this.groupBox77.Controls.Add(this.label276);
            this.groupBox77.Controls.Add(this.pictureBox18);
            this.groupBox77.Controls.Add(this.label277);
            this.groupBox77.Controls.Add(this.pictureBox19);
            this.groupBox77.Controls.Add(this.label278);
            resources.ApplyResources(this.groupBox77, "groupBox77");
            this.groupBox77.Name = "groupBox77";
            this.groupBox77.TabStop = false;
            // 
            // pbO1
            // 
            resources.ApplyResources(this.pbO1, "pbO1");
            this.pbO1.Name = "pbO1";
            this.pbO1.TabStop = false;
            // 
            // label280
            // 
            resources.ApplyResources(this.label280, "label280");
            this.label280.Name = "label280";
            // 
            // pbO2
            // 
            resources.ApplyResources(this.pbO2, "pbO2");
            this.pbO2.Name = "pbO2";
            this.pbO2.TabStop = false;
            // 
            // label281
            // 
            resources.ApplyResources(this.label281, "label281");
            this.label281.Name = "label281";
            // 
            // pbO3
            // 
            resources.ApplyResources(this.pbO3, "pbO3");
            this.pbO3.Name = "pbO3";
            this.pbO3.TabStop = false;
            // 
            // label282
            // 
            resources.ApplyResources(this.label282, "label282");
            this.label282.Name = "label282";
            // 
            // pictureBox17
            // 
            resources.ApplyResources(this.pictureBox17, "pictureBox17");
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.TabStop = false;
            // 
            // label276
            // 
            resources.ApplyResources(this.label276, "label276");
            this.label276.Name = "label276";
            // 
            // pictureBox18
            // 
            resources.ApplyResources(this.pictureBox18, "pictureBox18");
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.TabStop = false;
            // 
            // label277
            // 
            resources.ApplyResources(this.label277, "label277");
            this.label277.Name = "label277";
            // 
            // pictureBox19
            // 
            resources.ApplyResources(this.pictureBox19, "pictureBox19");
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.TabStop = false;
            // 
            // label278
            // 
            resources.ApplyResources(this.label278, "label278");
            this.label278.Name = "label278";
            // 
            // groupBox74
            // 
            this.groupBox74.Controls.Add(this.pbD4);
            this.groupBox74.Controls.Add(this.label257);
            this.groupBox74.Controls.Add(this.label256);
            this.groupBox74.Controls.Add(this.tbD4);
            this.groupBox74.Controls.Add(this.pbD5);
            this.groupBox74.Controls.Add(this.label259);
            this.groupBox74.Controls.Add(this.label258);
            this.groupBox74.Controls.Add(this.tbD5);
            this.groupBox74.Controls.Add(this.pbD6);
            this.groupBox74.Controls.Add(this.label261);
            this.groupBox74.Controls.Add(this.label260);
            this.groupBox74.Controls.Add(this.tbD6);
            this.groupBox74.Controls.Add(this.pbIGN);
            this.groupBox74.Controls.Add(this.label262);
            this.groupBox74.Controls.Add(this.pbERA);
            this.groupBox74.Controls.Add(this.label263);
            this.groupBox74.Controls.Add(this.pbAF);
            this.groupBox74.Controls.Add(this.label264);
            resources.ApplyResources(this.groupBox74, "groupBox74");
            this.groupBox74.Name = "groupBox74";
            this.groupBox74.TabStop = false;
            // 
            // pbD4
            // 
            resources.ApplyResources(this.pbD4, "pbD4");
            this.pbD4.Name = "pbD4";
            this.pbD4.TabStop = false;
            // 
            // label257
            // 
            resources.ApplyResources(this.label257, "label257");
            this.label257.Name = "label257";
            // 
            // label256
            // 
            resources.ApplyResources(this.label256, "label256");
            this.label256.Name = "label256";
            // 
            // tbD4
            // 
            resources.ApplyResources(this.tbD4, "tbD4");
            this.tbD4.Name = "tbD4";
            // 
            // pbD5
            // 
            resources.ApplyResources(this.pbD5, "pbD5");
            this.pbD5.Name = "pbD5";
            this.pbD5.TabStop = false;
            // 
            // label259
            // 
            resources.ApplyResources(this.label259, "label259");
            this.label259.Name = "label259";
            // 
            // label258
            // 
            resources.ApplyResources(this.label258, "label258");
            this.label258.Name = "label258";
            // 
            // tbD5
            // 
            resources.ApplyResources(this.tbD5, "tbD5");
            this.tbD5.Name = "tbD5";
            // 
            // pbD6
            // 
            resources.ApplyResources(this.pbD6, "pbD6");
            this.pbD6.Name = "pbD6";
            this.pbD6.TabStop = false;
            // 
            // label261
            // 
            resources.ApplyResources(this.label261, "label261");
            this.label261.Name = "label261";
            // 
            // label260
            // 
            resources.ApplyResources(this.label260, "label260");
            this.label260.Name = "label260";
            // 
            // tbD6
            // 
            resources.ApplyResources(this.tbD6, "tbD6");
            this.tbD6.Name = "tbD6";
            // 
            // pbIGN
            // 
            resources.ApplyResources(this.pbIGN, "pbIGN");
            this.pbIGN.Name = "pbIGN";
            this.pbIGN.TabStop = false;
            // 
            // label262
            // 
            resources.ApplyResources(this.label262, "label262");
            this.label262.Name = "label262";
            // 
            // pbERA
            // 
            resources.ApplyResources(this.pbERA, "pbERA");
            this.pbERA.Name = "pbERA";
            this.pbERA.TabStop = false;
            // 
            // label263
            // 
            resources.ApplyResources(this.label263, "label263");
            this.label263.Name = "label263";
            // 
            // pbAF
            // 
            resources.ApplyResources(this.pbAF, "pbAF");
            this.pbAF.Name = "pbAF";
            this.pbAF.TabStop = false;
            // 
            // label264
            // 
            resources.ApplyResources(this.label264, "label264");
            this.label264.Name = "label264";
            // 
            // groupBox75
            // 
            this.groupBox75.Controls.Add(this.A1_pictureBox);
            this.groupBox75.Controls.Add(this.label247);
            this.groupBox75.Controls.Add(this.label253);
            this.groupBox75.Controls.Add(this.tbA1);
            this.groupBox75.Controls.Add(this.label250);
            this.groupBox75.Controls.Add(this.A2_pictureBox);
            this.groupBox75.Controls.Add(this.label248);
            this.groupBox75.Controls.Add(this.label254);
            this.groupBox75.Controls.Add(this.tbA2);
            this.groupBox75.Controls.Add(this.label251);
            this.groupBox75.Controls.Add(this.pbD3);
            this.groupBox75.Controls.Add(this.label249);
            this.groupBox75.Controls.Add(this.label255);
            this.groupBox75.Controls.Add(this.tbD3);
            this.groupBox75.Controls.Add(this.label252);
            this.groupBox75.Controls.Add(this.pictureBox2);
            this.groupBox75.Controls.Add(this.pictureBox3);
            this.groupBox75.Controls.Add(this.pictureBox4);
            resources.ApplyResources(this.groupBox75, "groupBox75");
            this.groupBox75.Name = "groupBox75";
            this.groupBox75.TabStop = false;
            // 
            // A1_pictureBox
            // 
            resources.ApplyResources(this.A1_pictureBox, "A1_pictureBox");
            this.A1_pictureBox.Name = "A1_pictureBox";
            this.A1_pictureBox.TabStop = false;
            // 
            // label247
            // 
            resources.ApplyResources(this.label247, "label247");
            this.label247.Name = "label247";
            // 
            // label253
            // 
            resources.ApplyResources(this.label253, "label253");
            this.label253.Name = "label253";
            // 
            // tbA1
            // 
            resources.ApplyResources(this.tbA1, "tbA1");
            this.tbA1.Name = "tbA1";
            // 
            // label250
            // 
            resources.ApplyResources(this.label250, "label250");
            this.label250.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label250.Name = "label250";
            // 
            // A2_pictureBox
            // 
            resources.ApplyResources(this.A2_pictureBox, "A2_pictureBox");
            this.A2_pictureBox.Name = "A2_pictureBox";
            this.A2_pictureBox.TabStop = false;
            // 
            // label248
            // 
            resources.ApplyResources(this.label248, "label248");
            this.label248.Name = "label248";
            // 
            // label254
            // 
            resources.ApplyResources(this.label254, "label254");
            this.label254.Name = "label254";
            // 
            // tbA2
            // 
            resources.ApplyResources(this.tbA2, "tbA2");
            this.tbA2.Name = "tbA2";
            // 
            // label251
            // 
            resources.ApplyResources(this.label251, "label251");
            this.label251.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label251.Name = "label251";
            // 
            // pbD3
            // 
            resources.ApplyResources(this.pbD3, "pbD3");
            this.pbD3.Name = "pbD3";
            this.pbD3.TabStop = false;
            // 
            // label249
            // 
            resources.ApplyResources(this.label249, "label249");
            this.label249.Name = "label249";
            // 
            // label255
            // 
            resources.ApplyResources(this.label255, "label255");
            this.label255.Name = "label255";
            // 
            // tbD3
            // 
            resources.ApplyResources(this.tbD3, "tbD3");
            this.tbD3.Name = "tbD3";
            // 
            // label252
            // 
            resources.ApplyResources(this.label252, "label252");
            this.label252.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label252.Name = "label252";
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // groupBox73
            // 
            this.groupBox73.Controls.Add(this.label238);
            this.groupBox73.Controls.Add(this.label239);
            this.groupBox73.Controls.Add(this.tbLLS1);
            this.groupBox73.Controls.Add(this.label240);
            this.groupBox73.Controls.Add(this.tbLLS2);
            this.groupBox73.Controls.Add(this.label241);
            this.groupBox73.Controls.Add(this.tbLLS3);
            this.groupBox73.Controls.Add(this.label242);
            this.groupBox73.Controls.Add(this.tbLLS4);
            this.groupBox73.Controls.Add(this.label243);
            this.groupBox73.Controls.Add(this.tbLLS5);
            this.groupBox73.Controls.Add(this.label244);
            this.groupBox73.Controls.Add(this.tbLLS6);
            this.groupBox73.Controls.Add(this.label245);
            this.groupBox73.Controls.Add(this.tbLLS7);
            this.groupBox73.Controls.Add(this.label246);
            this.groupBox73.Controls.Add(this.tbLLS8);
            resources.ApplyResources(this.groupBox73, "groupBox73");
            this.groupBox73.Name = "groupBox73";
            this.groupBox73.TabStop = false;
            // 
            // label238
            // 
            resources.ApplyResources(this.label238, "label238");
            this.label238.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label238.Name = "label238";
            // 
            // label239
            // 
            resources.ApplyResources(this.label239, "label239");
            this.label239.Name = "label239";
            // 
            // tbLLS1
            // 
            resources.ApplyResources(this.tbLLS1, "tbLLS1");
            this.tbLLS1.Name = "tbLLS1";
            // 
            // label240
            // 
            resources.ApplyResources(this.label240, "label240");
            this.label240.Name = "label240";
            // 
            // tbLLS2
            // 
            resources.ApplyResources(this.tbLLS2, "tbLLS2");
            this.tbLLS2.Name = "tbLLS2";
            // 
            // label241
            // 
            resources.ApplyResources(this.label241, "label241");
            this.label241.Name = "label241";
            // 
            // tbLLS3
            // 
            resources.ApplyResources(this.tbLLS3, "tbLLS3");
            this.tbLLS3.Name = "tbLLS3";
            // 
            // label242
            // 
            resources.ApplyResources(this.label242, "label242");
            this.label242.Name = "label242";
            // 
            // tbLLS4
            // 
            resources.ApplyResources(this.tbLLS4, "tbLLS4");
            this.tbLLS4.Name = "tbLLS4";
            // 
            // label243
            // 
            resources.ApplyResources(this.label243, "label243");
            this.label243.Name = "label243";
            // 
            // tbLLS5
            // 
            resources.ApplyResources(this.tbLLS5, "tbLLS5");
            this.tbLLS5.Name = "tbLLS5";
            // 
            // label244
            // 
            resources.ApplyResources(this.label244, "label244");
            this.label244.Name = "label244";
            // 
            // tbLLS6
            // 
            resources.ApplyResources(this.tbLLS6, "tbLLS6");
            this.tbLLS6.Name = "tbLLS6";
            // 
            // label245
            // 
            resources.ApplyResources(this.label245, "label245");
            this.label245.Name = "label245";
            // 
            // tbLLS7
            // 
            resources.ApplyResources(this.tbLLS7, "tbLLS7");
            this.tbLLS7.Name = "tbLLS7";
            // 
            // label246
            // 
            resources.ApplyResources(this.label246, "label246");
            this.label246.Name = "label246";
            // 
            // tbLLS8
            // 
            resources.ApplyResources(this.tbLLS8, "tbLLS8");
            this.tbLLS8.Name = "tbLLS8";
            // 
            // groupBox71
            // 
            this.groupBox71.Controls.Add(this.label229);
            this.groupBox71.Controls.Add(this.tbCanSpeed);
            this.groupBox71.Controls.Add(this.label225);
            this.groupBox71.Controls.Add(this.label228);
            this.groupBox71.Controls.Add(this.tbCanRpm);
            this.groupBox71.Controls.Add(this.label230);
            this.groupBox71.Controls.Add(this.tbCanMotohours);
            this.groupBox71.Controls.Add(this.label226);
            this.groupBox71.Controls.Add(this.label231);
            this.groupBox71.Controls.Add(this.tbCanMileage);
            this.groupBox71.Controls.Add(this.label232);
            this.groupBox71.Controls.Add(this.label227);
            this.groupBox71.Controls.Add(this.tbCanWeight);
            this.groupBox71.Controls.Add(this.label221);
            resources.ApplyResources(this.groupBox71, "groupBox71");
            this.groupBox71.Name = "groupBox71";
            this.groupBox71.TabStop = false;
            this.groupBox71.Enter += new System.EventHandler(this.groupBox71_Enter);
            // 
            // label229
            // 
            resources.ApplyResources(this.label229, "label229");
            this.label229.Name = "label229";
            // 
            // tbCanSpeed
            // 
            resources.ApplyResources(this.tbCanSpeed, "tbCanSpeed");
            this.tbCanSpeed.Name = "tbCanSpeed";
            // 
            // label225
            // 
            resources.ApplyResources(this.label225, "label225");
            this.label225.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label225.Name = "label225";
            // 
            // label228
            // 
            resources.ApplyResources(this.label228, "label228");
            this.label228.Name = "label228";
            // 
            // tbCanRpm
            // 
            resources.ApplyResources(this.tbCanRpm, "tbCanRpm");
            this.tbCanRpm.Name = "tbCanRpm";
            // 
            // label230
            // 
            resources.ApplyResources(this.label230, "label230");
            this.label230.Name = "label230";
            // 
            // tbCanMotohours
            // 
            resources.ApplyResources(this.tbCanMotohours, "tbCanMotohours");
            this.tbCanMotohours.Name = "tbCanMotohours";
            // 
            // label226
            // 
            resources.ApplyResources(this.label226, "label226");
            this.label226.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label226.Name = "label226";
            // 
            // label231
            // 
            resources.ApplyResources(this.label231, "label231");
            this.label231.Name = "label231";
            // 
            // tbCanMileage
            // 
            resources.ApplyResources(this.tbCanMileage, "tbCanMileage");
            this.tbCanMileage.Name = "tbCanMileage";
            // 
            // label232
            // 
            resources.ApplyResources(this.label232, "label232");
            this.label232.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label232.Name = "label232";
            // 
            // label227
            // 
            resources.ApplyResources(this.label227, "label227");
            this.label227.Name = "label227";
            // 
            // tbCanWeight
            // 
            resources.ApplyResources(this.tbCanWeight, "tbCanWeight");
            this.tbCanWeight.Name = "tbCanWeight";
            // 
            // label221
            // 
            resources.ApplyResources(this.label221, "label221");
            this.label221.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label221.Name = "label221";
            // 
            // groupBox72
            // 
            this.groupBox72.Controls.Add(this.label234);
            this.groupBox72.Controls.Add(this.tbCanFuelcount);
            this.groupBox72.Controls.Add(this.label222);
            this.groupBox72.Controls.Add(this.label236);
            this.groupBox72.Controls.Add(this.tbCanFuellevel1);
            this.groupBox72.Controls.Add(this.label233);
            this.groupBox72.Controls.Add(this.label235);
            this.groupBox72.Controls.Add(this.tbCanFuelLevel2);
            this.groupBox72.Controls.Add(this.label237);
            resources.ApplyResources(this.groupBox72, "groupBox72");
            this.groupBox72.Name = "groupBox72";
            this.groupBox72.TabStop = false;
            // 
            // label234
            // 
            resources.ApplyResources(this.label234, "label234");
            this.label234.Name = "label234";
            // 
            // tbCanFuelcount
            // 
            resources.ApplyResources(this.tbCanFuelcount, "tbCanFuelcount");
            this.tbCanFuelcount.Name = "tbCanFuelcount";
            // 
            // label222
            // 
            resources.ApplyResources(this.label222, "label222");
            this.label222.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label222.Name = "label222";
            // 
            // label236
            // 
            resources.ApplyResources(this.label236, "label236");
            this.label236.Name = "label236";
            // 
            // tbCanFuellevel1
            // 
            resources.ApplyResources(this.tbCanFuellevel1, "tbCanFuellevel1");
            this.tbCanFuellevel1.Name = "tbCanFuellevel1";
            // 
            // label233
            // 
            resources.ApplyResources(this.label233, "label233");
            this.label233.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label233.Name = "label233";
            // 
            // label235
            // 
            resources.ApplyResources(this.label235, "label235");
            this.label235.Name = "label235";
            // 
            // tbCanFuelLevel2
            // 
            resources.ApplyResources(this.tbCanFuelLevel2, "tbCanFuelLevel2");
            this.tbCanFuelLevel2.Name = "tbCanFuelLevel2";
            // 
            // label237
            // 
            resources.ApplyResources(this.label237, "label237");
            this.label237.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label237.Name = "label237";
            // 
            // groupBox69
            // 
            this.groupBox69.Controls.Add(this.label283);
            this.groupBox69.Controls.Add(this.onewirehex_textBox);
            this.groupBox69.Controls.Add(this.label284);
            this.groupBox69.Controls.Add(this.onewiredec_textBox);
            resources.ApplyResources(this.groupBox69, "groupBox69");
            this.groupBox69.Name = "groupBox69";
            this.groupBox69.TabStop = false;
            // 
            // label283
            // 
            resources.ApplyResources(this.label283, "label283");
            this.label283.Name = "label283";
            // 
            // onewirehex_textBox
            // 
            resources.ApplyResources(this.onewirehex_textBox, "onewirehex_textBox");
            this.onewirehex_textBox.Name = "onewirehex_textBox";
            this.onewirehex_textBox.ReadOnly = true;
            // 
            // label284
            // 
            resources.ApplyResources(this.label284, "label284");
            this.label284.Name = "label284";
            // 
            // onewiredec_textBox
            // 
            resources.ApplyResources(this.onewiredec_textBox, "onewiredec_textBox");
            this.onewiredec_textBox.Name = "onewiredec_textBox";
            this.onewiredec_textBox.ReadOnly = true;
            // 
            // groupBox70
            // 
            this.groupBox70.Controls.Add(this.GPSState_Lael);
            this.groupBox70.Controls.Add(this.pictureBox1);
            this.groupBox70.Controls.Add(this.label207);
            this.groupBox70.Controls.Add(this.tbLat);
            this.groupBox70.Controls.Add(this.label208);
            this.groupBox70.Controls.Add(this.tbLon);
            this.groupBox70.Controls.Add(this.label215);
            this.groupBox70.Controls.Add(this.tbSpeed);
            this.groupBox70.Controls.Add(this.label218);
            this.groupBox70.Controls.Add(this.label216);
            this.groupBox70.Controls.Add(this.tbCourse);
            this.groupBox70.Controls.Add(this.label219);
            this.groupBox70.Controls.Add(this.label217);
            this.groupBox70.Controls.Add(this.tbAlt);
            this.groupBox70.Controls.Add(this.label220);
            this.groupBox70.Controls.Add(this.label223);
            this.groupBox70.Controls.Add(this.tbSatView);
            this.groupBox70.Controls.Add(this.label224);
            this.groupBox70.Controls.Add(this.tbSatCaptured);
            resources.ApplyResources(this.groupBox70, "groupBox70");
            this.groupBox70.Name = "groupBox70";
            this.groupBox70.TabStop = false;
            // 
            // tbSatCaptured
            // 
            resources.ApplyResources(this.tbSatCaptured, "tbSatCaptured");
        }
    }
}
