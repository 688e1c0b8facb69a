namespace ZENDEZA
{
    partial class Main
    {
        private void InitializeComponentPart6()
        {
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Main));
            // 
            // tbSatCaptured
            // 
            this.tbSatCaptured.Name = "tbSatCaptured";
            this.tbSatCaptured.ReadOnly = true;
            // 
            // tbSatView
            // 
            resources.ApplyResources(this.tbSatView, "tbSatView");
            this.tbSatView.Name = "tbSatView";
            this.tbSatView.ReadOnly = true;
            // 
            // label223
            // 
            resources.ApplyResources(this.label223, "label223");
            this.label223.Name = "label223";
            // 
            // label224
            // 
            resources.ApplyResources(this.label224, "label224");
            this.label224.Name = "label224";
            // 
            // label220
            // 
            resources.ApplyResources(this.label220, "label220");
            this.label220.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
            this.label220.Name = "label220";
            // 
            // label219
            // 
            resources.ApplyResources(this.label219, "label219");
            this.label219.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
            this.label219.Name = "label219";
            // 
            // label218
            // 
            resources.ApplyResources(this.label218, "label218");
            this.label218.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
            this.label218.Name = "label218";
            // 
            // tbAlt
            // 
            resources.ApplyResources(this.tbAlt, "tbAlt");
            this.tbAlt.Name = "tbAlt";
            this.tbAlt.ReadOnly = true;
            // 
            // label217
            // 
            resources.ApplyResources(this.label217, "label217");
            this.label217.Name = "label217";
            // 
            // tbCourse
            // 
            resources.ApplyResources(this.tbCourse, "tbCourse");
            this.tbCourse.Name = "tbCourse";
            this.tbCourse.ReadOnly = true;
            // 
            // label216
            // 
            resources.ApplyResources(this.label216, "label216");
            this.label216.Name = "label216";
            // 
            // tbSpeed
            // 
            resources.ApplyResources(this.tbSpeed, "tbSpeed");
            this.tbSpeed.Name = "tbSpeed";
            this.tbSpeed.ReadOnly = true;
            // 
            // label215
            // 
            resources.ApplyResources(this.label215, "label215");
            this.label215.Name = "label215";
            // 
            // tbLon
            // 
            resources.ApplyResources(this.tbLon, "tbLon");
            this.tbLon.Name = "tbLon";
            this.tbLon.ReadOnly = true;
            // 
            // label208
            // 
            resources.ApplyResources(this.label208, "label208");
            this.label208.Name = "label208";
            // 
            // tbLat
            // 
            resources.ApplyResources(this.tbLat, "tbLat");
            this.tbLat.Name = "tbLat";
            this.tbLat.ReadOnly = true;
            // 
            // label207
            // 
            resources.ApplyResources(this.label207, "label207");
            this.label207.Name = "label207";
            // 
            // GPSState_Lael
            // 
            resources.ApplyResources(this.GPSState_Lael, "GPSState_Lael");
            this.GPSState_Lael.Name = "GPSState_Lael";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // groupBox67
            // 
            this.groupBox67.Controls.Add(this.groupBox92);
            this.groupBox67.Controls.Add(this.groupBox91);
            this.groupBox67.Controls.Add(this.tbWifi);
            this.groupBox67.Controls.Add(this.label299);
            this.groupBox67.Controls.Add(this.groupBox68);
            this.groupBox67.Controls.Add(this.tbGSMLevel);
            this.groupBox67.Controls.Add(this.label210);
            this.groupBox67.Controls.Add(this.tbFortDT);
            this.groupBox67.Controls.Add(this.label211);
            resources.ApplyResources(this.groupBox67, "groupBox67");
            this.groupBox67.Name = "groupBox67";
            this.groupBox67.TabStop = false;
            // 
            // groupBox92
            // 
            this.groupBox92.Controls.Add(this.table3);
            resources.ApplyResources(this.groupBox92, "groupBox92");
            this.groupBox92.Name = "groupBox92";
            this.groupBox92.TabStop = false;
            // 
            // table3
            // 
            this.table3.ColumnModel = this.cbTerm;
            resources.ApplyResources(this.table3, "table3");
            this.table3.HeaderFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.table3.Name = "table3";
            this.table3.NoItemsText = global::RalvaVik.Strings.WriteToTerminal;
            this.table3.TableModel = this.tableModel3;
            // 
            // cbTerm
            // 
            this.cbTerm.Columns.AddRange(new global::XPTable.Models.Column[] {
                    this.tcTid,
                    this.tcTermValue});
            // 
            // tcTid
            // 
            this.tcTid.Text = "Id";
            // 
            // tcTermValue
            // 
            this.tcTermValue.Text = "Значение";
            // 
            // groupBox91
            // 
            this.groupBox91.Controls.Add(this.table2);
            resources.ApplyResources(this.groupBox91, "groupBox91");
            this.groupBox91.Name = "groupBox91";
            this.groupBox91.TabStop = false;
            // 
            // table2
            // 
            this.table2.ColumnModel = this.cbBs;
            resources.ApplyResources(this.table2, "table2");
            this.table2.HeaderFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.table2.Name = "table2";
            this.table2.NoItemsText = global::RalvaVik.Strings.WriteToTerminal;
            this.table2.TableModel = this.tableModel2;
            // 
            // cbBs
            // 
            this.cbBs.Columns.AddRange(new global::XPTable.Models.Column[] {
                    this.tcMCC,
                    this.tcMNC,
                    this.tcLAC,
                    this.tcCellID});
            // 
            // tcMCC
            // 
            this.tcMCC.Text = "MCC";
            this.tcMCC.Width = 35;
            // 
            // tcMNC
            // 
            this.tcMNC.Text = "MNC";
            this.tcMNC.Width = 35;
            // 
            // tcLAC
            // 
            this.tcLAC.Text = "LAC";
            this.tcLAC.Width = 35;
            // 
            // tcCellID
            // 
            this.tcCellID.Text = "CellID";
            this.tcCellID.Width = 45;
            // 
            // tbWifi
            // 
            resources.ApplyResources(this.tbWifi, "tbWifi");
            this.tbWifi.Name = "tbWifi";
            this.tbWifi.ReadOnly = true;
            // 
            // label299
            // 
            resources.ApplyResources(this.label299, "label299");
            this.label299.Name = "label299";
            // 
            // groupBox68
            // 
            this.groupBox68.Controls.Add(this.label214);
            this.groupBox68.Controls.Add(this.label209);
            this.groupBox68.Controls.Add(this.tbIntBat);
            this.groupBox68.Controls.Add(this.tbExtBat);
            this.groupBox68.Controls.Add(this.label213);
            this.groupBox68.Controls.Add(this.label212);
            resources.ApplyResources(this.groupBox68, "groupBox68");
            this.groupBox68.Name = "groupBox68";
            this.groupBox68.TabStop = false;
            // 
            // label214
            // 
            resources.ApplyResources(this.label214, "label214");
            this.label214.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
            this.label214.Name = "label214";
            // 
            // label209
            // 
            resources.ApplyResources(this.label209, "label209");
            this.label209.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
            this.label209.Name = "label209";
            // 
            // tbIntBat
            // 
            resources.ApplyResources(this.tbIntBat, "tbIntBat");
            this.tbIntBat.Name = "tbIntBat";
            this.tbIntBat.ReadOnly = true;
            // 
            // tbExtBat
            // 
            resources.ApplyResources(this.tbExtBat, "tbExtBat");
            this.tbExtBat.Name = "tbExtBat";
            this.tbExtBat.ReadOnly = true;
            // 
            // label213
            // 
            resources.ApplyResources(this.label213, "label213");
            this.label213.Name = "label213";
            // 
            // label212
            // 
            resources.ApplyResources(this.label212, "label212");
            this.label212.Name = "label212";
            // 
            // tbGSMLevel
            // 
            resources.ApplyResources(this.tbGSMLevel, "tbGSMLevel");
            this.tbGSMLevel.Name = "tbGSMLevel";
            this.tbGSMLevel.ReadOnly = true;
            // 
            // label210
            // 
            resources.ApplyResources(this.label210, "label210");
            this.label210.Name = "label210";
            // 
            // tbFortDT
            // 
            resources.ApplyResources(this.tbFortDT, "tbFortDT");
            this.tbFortDT.Name = "tbFortDT";
            this.tbFortDT.ReadOnly = true;
            // 
            // label211
            // 
            resources.ApplyResources(this.label211, "label211");
            this.label211.Name = "label211";
            // 
            // tabPage20
            // 
            this.tabPage20.Controls.Add(this.groupBox88);
            this.tabPage20.Controls.Add(this.groupBox86);
            resources.ApplyResources(this.tabPage20, "tabPage20");
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.UseVisualStyleBackColor = true;
            // 
            // groupBox88
            // 
            this.groupBox88.Controls.Add(this.nudCurrentRoute);
            this.groupBox88.Controls.Add(this.button5);
            this.groupBox88.Controls.Add(this.btVMLoad);
            this.groupBox88.Controls.Add(this.labelOpenVMres);
            this.groupBox88.Controls.Add(this.btOpenVoiceMags);
            this.groupBox88.Controls.Add(this.btFormatVoiceMsgs);
            this.groupBox88.Controls.Add(this.label124);
            this.groupBox88.Controls.Add(this.cbCurrentRoute);
            resources.ApplyResources(this.groupBox88, "groupBox88");
            this.groupBox88.Name = "groupBox88";
            this.groupBox88.TabStop = false;
            // 
            // nudCurrentRoute
            // 
            resources.ApplyResources(this.nudCurrentRoute, "nudCurrentRoute");
            this.nudCurrentRoute.Maximum = new decimal(new int[] {
                    255,
                    0,
                    0,
                    0});
            this.nudCurrentRoute.Name = "nudCurrentRoute";
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new global::System.EventHandler(this.button5_Click_2);
            // 
            // btVMLoad
            // 
            resources.ApplyResources(this.btVMLoad, "btVMLoad");
            this.btVMLoad.Name = "btVMLoad";
            this.btVMLoad.UseVisualStyleBackColor = true;
            this.btVMLoad.Click += new global::System.EventHandler(this.btVMLoad_Click);
            // 
            // labelOpenVMres
            // 
            resources.ApplyResources(this.labelOpenVMres, "labelOpenVMres");
            this.labelOpenVMres.Name = "labelOpenVMres";
            // 
            // btOpenVoiceMags
            // 
            resources.ApplyResources(this.btOpenVoiceMags, "btOpenVoiceMags");
            this.btOpenVoiceMags.Name = "btOpenVoiceMags";
            this.btOpenVoiceMags.UseVisualStyleBackColor = true;
            this.btOpenVoiceMags.Click += new global::System.EventHandler(this.btOpenVoiceMags_Click);
            // 
            // btFormatVoiceMsgs
            // 
            resources.ApplyResources(this.btFormatVoiceMsgs, "btFormatVoiceMsgs");
            this.btFormatVoiceMsgs.Name = "btFormatVoiceMsgs";
            this.btFormatVoiceMsgs.UseVisualStyleBackColor = true;
            this.btFormatVoiceMsgs.Click += new global::System.EventHandler(this.btFormatVoiceMsgs_Click);
            // 
            // label124
            // 
            resources.ApplyResources(this.label124, "label124");
            this.label124.Name = "label124";
            // 
            // cbCurrentRoute
            // 
            this.cbCurrentRoute.FormattingEnabled = true;
            this.cbCurrentRoute.Items.AddRange(new object[] {
                    resources.GetString("cbCurrentRoute.Items"),
                    resources.GetString("cbCurrentRoute.Items1"),
                    resources.GetString("cbCurrentRoute.Items2"),
                    resources.GetString("cbCurrentRoute.Items3"),
                    resources.GetString("cbCurrentRoute.Items4"),
                    resources.GetString("cbCurrentRoute.Items5"),
                    resources.GetString("cbCurrentRoute.Items6"),
                    resources.GetString("cbCurrentRoute.Items7"),
                    resources.GetString("cbCurrentRoute.Items8")});
            resources.ApplyResources(this.cbCurrentRoute, "cbCurrentRoute");
            this.cbCurrentRoute.Name = "cbCurrentRoute";
            // 
            // groupBox86
            // 
            this.groupBox86.Controls.Add(this.btFormatFlash);
            resources.ApplyResources(this.groupBox86, "groupBox86");
            this.groupBox86.Name = "groupBox86";
            this.groupBox86.TabStop = false;
            // 
            // btFormatFlash
            // 
            resources.ApplyResources(this.btFormatFlash, "btFormatFlash");
            this.btFormatFlash.Name = "btFormatFlash";
            this.btFormatFlash.UseVisualStyleBackColor = true;
            this.btFormatFlash.Click += new global::System.EventHandler(this.btFormatFlash_Click);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.groupBox93);
            this.tabPage13.Controls.Add(this.groupBox80);
            resources.ApplyResources(this.tabPage13, "tabPage13");
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // groupBox93
            // 
            this.groupBox93.Controls.Add(this.label300);
            this.groupBox93.Controls.Add(this.tbFirmware_http_url);
            resources.ApplyResources(this.groupBox93, "groupBox93");
            this.groupBox93.Name = "groupBox93";
            this.groupBox93.TabStop = false;
            // 
            // label300
            // 
            resources.ApplyResources(this.label300, "label300");
            this.label300.Name = "label300";
            // 
            // tbFirmware_http_url
            // 
            resources.ApplyResources(this.tbFirmware_http_url, "tbFirmware_http_url");
            this.tbFirmware_http_url.Name = "tbFirmware_http_url";
            // 
            // groupBox80
            // 
            this.groupBox80.Controls.Add(this.button4);
            this.groupBox80.Controls.Add(this.btnFormat);
            this.groupBox80.Controls.Add(this.tbFile);
            this.groupBox80.Controls.Add(this.btnWriteFWarre);
            resources.ApplyResources(this.groupBox80, "groupBox80");
            this.groupBox80.Name = "groupBox80";
            this.groupBox80.TabStop = false;
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.ForeColor = global::System.Drawing.SystemColors.ControlDark;
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new global::System.EventHandler(this.button4_Click_2);
            // 
            // btnFormat
            // 
            resources.ApplyResources(this.btnFormat, "btnFormat");
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.UseVisualStyleBackColor = true;
            this.btnFormat.Click += new global::System.EventHandler(this.btnFormat_Click);
            // 
            // tbFile
            // 
            resources.ApplyResources(this.tbFile, "tbFile");
            this.tbFile.Name = "tbFile";
            // 
            // btnWriteFWarre
            // 
            resources.ApplyResources(this.btnWriteFWarre, "btnWriteFWarre");
            this.btnWriteFWarre.Name = "btnWriteFWarre";
            this.btnWriteFWarre.UseVisualStyleBackColor = true;
            this.btnWriteFWarre.Click += new global::System.EventHandler(this.btnWriteFWarre_Click);
            // 
            // ComPortReadTimer
            // 
            this.ComPortReadTimer.Tick += new global::System.EventHandler(this.ComPortReadTimer_Tick);
            // 
            // timerReadStatus
            // 
            this.timerReadStatus.Interval = 1000;
            this.timerReadStatus.Tick += new global::System.EventHandler(this.timerReadStatus_Tick);
            // 
            // timerWriteStatus
            // 
            this.timerWriteStatus.Interval = 1000;
            this.timerWriteStatus.Tick += new global::System.EventHandler(this.timerWriteStatus_Tick);
            // 
            // timerGetSerialPorts
            // 
            this.timerGetSerialPorts.Tick += new global::System.EventHandler(this.timerGetSerialPorts_Tick);
            // 
            // timerSetParam
            // 
            this.timerSetParam.Interval = 150;
            this.timerSetParam.Tick += new global::System.EventHandler(this.timerSetParam_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new global::System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
                    this.tsbConnect,
                    this.toolStripButton8,
                    this.toolStripSeparator2,
                    this.toolStripButton4,
                    this.btnSaveToDevice,
                    this.toolStripSeparator1,
                    this.toolStripButton2,
                    this.toolStripButton5,
                    this.toolStripSeparator3,
                    this.tsbLoad,
                    this.tsbSaveFile,
                    this.toolStripSeparator4,
                    this.toolStripButton1,
                    this.toolStripButton6,
                    this.toolStripSeparator5,
                    this.toolStripLabel1,
                    this.toolStripcbDivice,
                    this.toolStripButton7,
                    this.toolStripSeparator6,
                    this.tsbStartTCP,
                    this.toolStripLabel2,
                    this.TCPPort,
                    this.tssbLanguage});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tsbConnect
            // 
            this.tsbConnect.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbConnect, "tsbConnect");
            this.tsbConnect.Name = "tsbConnect";
            this.tsbConnect.Click += new global::System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton8, "toolStripButton8");
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Click += new global::System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Click += new global::System.EventHandler(this.toolStripButton4_Click);
            // 
            // btnSaveToDevice
            // 
            this.btnSaveToDevice.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnSaveToDevice, "btnSaveToDevice");
            this.btnSaveToDevice.Name = "btnSaveToDevice";
            this.btnSaveToDevice.Click += new global::System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new global::System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Click += new global::System.EventHandler(this.toolStripButton5_Click_1);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // tsbLoad
            // 
            this.tsbLoad.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbLoad, "tsbLoad");
            this.tsbLoad.Name = "tsbLoad";
            this.tsbLoad.Click += new global::System.EventHandler(this.tsbLoad_Click);
            // 
            // tsbSaveFile
            // 
            this.tsbSaveFile.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbSaveFile, "tsbSaveFile");
            this.tsbSaveFile.Name = "tsbSaveFile";
            this.tsbSaveFile.Click += new global::System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new global::System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Click += new global::System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // toolStripcbDivice
            // 
            this.toolStripcbDivice.Name = "toolStripcbDivice";
            resources.ApplyResources(this.toolStripcbDivice, "toolStripcbDivice");
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton7, "toolStripButton7");
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Click += new global::System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // tsbStartTCP
            // 
            this.tsbStartTCP.CheckOnClick = true;
            this.tsbStartTCP.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbStartTCP, "tsbStartTCP");
            this.tsbStartTCP.Name = "tsbStartTCP";
            this.tsbStartTCP.Click += new global::System.EventHandler(this.tsbStartTCP_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
            // 
            // TCPPort
            // 
            this.TCPPort.Name = "TCPPort";
            resources.ApplyResources(this.TCPPort, "TCPPort");
            this.TCPPort.TextChanged += new global::System.EventHandler(this.TCPPort_TextChanged);
            // 
            // tssbLanguage
            // 
            this.tssbLanguage.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssbLanguage.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
                    this.toolStripMenuItem1,
                    this.toolStripMenuItem2});
            resources.ApplyResources(this.tssbLanguage, "tssbLanguage");
            this.tssbLanguage.Name = "tssbLanguage";
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Click += new global::System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Click += new global::System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "frtx";
            // 
            // ilOperator
            // 
            this.ilOperator.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilOperator.ImageStream")));
            this.ilOperator.TransparentColor = global::System.Drawing.Color.Transparent;
            this.ilOperator.Images.SetKeyName(0, "beeline.ico");
            this.ilOperator.Images.SetKeyName(1, "megafon.ico");
            this.ilOperator.Images.SetKeyName(2, "mts.ico");
            this.ilOperator.Images.SetKeyName(3, "u-tel.ico");
            this.ilOperator.Images.SetKeyName(4, "u-tel.ru.ico");
            // 
            // StatusPoll_timer
            // 
            this.StatusPoll_timer.Tick += new global::System.EventHandler(this.StatusPoll_timer_Tick);
            // 
            // FWareOpenFileDialog
            // 
            resources.ApplyResources(this.FWareOpenFileDialog, "FWareOpenFileDialog");
            this.FWareOpenFileDialog.FileOk += new global::System.ComponentModel.CancelEventHandler(this.FWareOpenFileDialog_FileOk);
            // 
            // timerSendFile
            // 
            this.timerSendFile.Tick += new global::System.EventHandler(this.timerSendFile_Tick);
            // 
            // ClosePortTimer
            // 
            this.ClosePortTimer.Interval = 5000;
            this.ClosePortTimer.Tick += new global::System.EventHandler(this.ClosePortTimer_Tick);
            // 
            // openVMFileDialog
            // 
            resources.ApplyResources(this.openVMFileDialog, "openVMFileDialog");
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipTitle = "Используется для определения примерного местоположения при недоступности GPS";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // label348
            // 
            resources.ApplyResources(this.label348, "label348");
            this.label348.Name = "label348";
            // 
            // textBox4
            // 
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // label350
            // 
            resources.ApplyResources(this.label350, "label350");
            this.label350.Name = "label350";
            // 
            // textBox5
            // 
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            // 
            // label351
            // 
            resources.ApplyResources(this.label351, "label351");
            this.label351.Name = "label351";
            // 
            // textBox6
            // 
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            // 
            // label352
            // 
            resources.ApplyResources(this.label352, "label352");
            this.label352.Name = "label352";
            // 
            // timerSendCommmandAmplification
            // 
            this.timerSendCommmandAmplification.Interval = 1000;
            this.timerSendCommmandAmplification.Tick += new global::System.EventHandler(this.timerSendCommmandAmplification_Tick);
            // 
            // timerGetAmplification
            // 
            this.timerGetAmplification.Interval = 1000;
            this.timerGetAmplification.Tick += new global::System.EventHandler(this.timerGetAmplification_Tick);
            // 
            // timerHackStream
            // 
            this.timerHackStream.Interval = 1000;
            this.timerHackStream.Tick += new global::System.EventHandler(this.timerHackStream_Tick);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "beeline2.ico");
            this.imageList2.Images.SetKeyName(1, "megafon2.ico");
            this.imageList2.Images.SetKeyName(2, "mts2.ico");
            this.imageList2.Images.SetKeyName(3, "u-tel2.ico");
            this.imageList2.Images.SetKeyName(4, "under.ico");
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "view1.jpg");
            this.imageList3.Images.SetKeyName(1, "view2.jpg");
            this.imageList3.Images.SetKeyName(2, "view3.jpg");
            this.imageList3.Images.SetKeyName(3, "view4.jpg");
            this.imageList3.Images.SetKeyName(4, "view5.jpg");
            this.imageList3.Images.SetKeyName(5, "view6.jpg");
            // 
            // Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControlMain);
            this.Name = "Main";
            this.SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new global::System.EventHandler(this.Form1_Load);
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            this.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Main_KeyPress);
            this.tabControlMain.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.groupBox87.ResumeLayout(false);
            this.groupBox87.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudWIFIPort)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage21.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage24.ResumeLayout(false);
            this.tabPage24.PerformLayout();
            this.tabPage26.ResumeLayout(false);
            this.tabPage26.PerformLayout();
            this.tabPage22.ResumeLayout(false);
            this.tabPage22.PerformLayout();
            this.tabControl5.ResumeLayout(false);
            this.tabPage27.ResumeLayout(false);
            this.tabPage27.PerformLayout();
            this.tpProfile2.ResumeLayout(false);
            this.gbProfile2.ResumeLayout(false);
            this.gbProfile2.PerformLayout();
            this.tabPage23.ResumeLayout(false);
            this.tabPage23.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMaxDayCallsCount)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMaxDaySmsCount)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudUID)).EndInit();
            this.tabPage9.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage18.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSmoothPeriod)).EndInit();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSmoothNominal2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSmoothDeep2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPorogLow2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPorogHi2)).EndInit();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSmoothNominal1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSmoothDeep1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPorogLow1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPorogHi1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.table1)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.tabPage19.ResumeLayout(false);
            this.groupBox94.ResumeLayout(false);
            this.groupBox94.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCam_Period)).EndInit();
            this.grRS232.ResumeLayout(false);
            this.grRS232.PerformLayout();
            this.groupBox79.ResumeLayout(false);
            this.groupBox79.PerformLayout();
            this.groupBox82.ResumeLayout(false);
            this.groupBox82.PerformLayout();
            this.groupBox78.ResumeLayout(false);
            this.groupBox78.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox95.ResumeLayout(false);
            this.groupBox95.PerformLayout();
            this.groupBox64.ResumeLayout(false);
            this.groupBox64.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudDeregistrationTime)).EndInit();
            this.groupBox48.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudDurationPush)).EndInit();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nutCCFT)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudDurarationECall)).EndInit();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudAutoNumberTime)).EndInit();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudDialAttationManual)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudDialAttationAuto)).EndInit();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.groupBox98.ResumeLayout(false);
            this.groupBox98.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudASI15_TRESHOLD)).EndInit();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCrashPreRecordTime)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCrashPreRecordResolution)).EndInit();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCrashRecordTime)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCrashRecordResolution)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox99.ResumeLayout(false);
            this.groupBox99.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMaxTransmissionTime)).EndInit();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudDurationMsg)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudInvintationDuration)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPeriodAlAck)).EndInit();
            this.tabPage12.ResumeLayout(false);
            this.groupBox59.ResumeLayout(false);
            this.groupBox59.PerformLayout();
            this.groupBox46.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudTimeWaitMessageAT)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudReconnect)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRepeat)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudTimeWaitingEgts)).EndInit();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudTransmitAttempts)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudTransmitInterval)).EndInit();
            this.tabPage17.ResumeLayout(false);
            this.groupBox63.ResumeLayout(false);
            this.groupBox63.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudEraPeriod)).EndInit();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudGarageModeEndDistance)).EndInit();
            this.groupBox44.ResumeLayout(false);
            this.groupBox65.ResumeLayout(false);
            this.groupBox65.PerformLayout();
            this.groupBox54.ResumeLayout(false);
            this.groupBox54.PerformLayout();
            this.groupBox50.ResumeLayout(false);
            this.groupBox50.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRegistrationTimeout)).EndInit();
            this.groupBox45.ResumeLayout(false);
            this.groupBox53.ResumeLayout(false);
            this.groupBox53.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSelftestInterval)).EndInit();
            this.groupBox51.ResumeLayout(false);
            this.groupBox51.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudModeEndDistance)).EndInit();
            this.groupBox52.ResumeLayout(false);
            this.groupBox52.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRegistrationTime)).EndInit();
            this.groupBox49.ResumeLayout(false);
            this.groupBox49.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRegistrationPeriod)).EndInit();
            this.tabPage14.ResumeLayout(false);
            this.groupBox97.ResumeLayout(false);
            this.groupBox97.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudIGNITION_OFF_TIME1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudIGNITION_OFF_TIME2)).EndInit();
            this.groupBox32.ResumeLayout(false);
            this.groupBox58.ResumeLayout(false);
            this.groupBox58.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRadioUnmuteDelay)).EndInit();
            this.groupBox57.ResumeLayout(false);
            this.groupBox57.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRadioMuteDelay)).EndInit();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudGnssMinElevation)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudGnssPowerOffTime)).EndInit();
            this.tabPage25.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudNoIgnitionTime)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudNoIgnitionZ)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudNoIgnitionY)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudNoIgnitionX)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudIgnitionTime)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudIgnitionZ)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudIgnitionY)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudIgnitionX)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.groupBox90.ResumeLayout(false);
            this.groupBox90.PerformLayout();
            this.groupBox89.ResumeLayout(false);
            this.groupBox89.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudAcc_Move_End_Time)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudAcc_Move_Start_Time_Value)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudAcc_Move_Start_Xyz_Value)).EndInit();
            this.groupBox83.ResumeLayout(false);
            this.groupBox83.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox84.ResumeLayout(false);
            this.groupBox84.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRoamingParking)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRoamingDistance)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRoamingAngle)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRoamingPeriod)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox85.ResumeLayout(false);
            this.groupBox85.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudHomeParking)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudHomeDistance)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudHomeAngle)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudHomePeriod)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSecondPort)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMainPort)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.gbAdvansedAudio.ResumeLayout(false);
            this.gbAdvansedAudio.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMISC2_SETTINGS)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSPK_PARAM2)).EndInit();
            this.gbValueSound.ResumeLayout(false);
            this.gbValueSound.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCMD_SET_SPK)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCMD_SET_MIC)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.trbCMD_SET_SPK)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.trbCMD_SET_MIC)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.groupBox33.ResumeLayout(false);
            this.groupBox47.ResumeLayout(false);
            this.groupBox47.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMoveThresholdTime)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMoveThresholdZ)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMoveThresholdY)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMoveThresholdX)).EndInit();
            this.groupBox35.ResumeLayout(false);
            this.groupBox62.ResumeLayout(false);
            this.groupBox62.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudHuntingOffTime)).EndInit();
            this.groupBox61.ResumeLayout(false);
            this.groupBox61.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudHuntingSmsSendPeriod)).EndInit();
            this.groupBox60.ResumeLayout(false);
            this.groupBox60.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudHuntingGprsSendPeriod)).EndInit();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudAlarmSystemPin)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudAlarmButtonPin)).EndInit();
            this.tabPage29.ResumeLayout(false);
            this.groupBox66.ResumeLayout(false);
            this.groupBox66.PerformLayout();
            this.groupBox56.ResumeLayout(false);
            this.groupBox55.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pbOrientation)).EndInit();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPowerNormal)).EndInit();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPowerCritical)).EndInit();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudBatCritical)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudBatNormal)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.tParamGrid)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPeriod)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudIteration)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.RecCount)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.RecSize)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.UDPPort)).EndInit();
            this.panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.DebugMsgTable)).EndInit();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.groupBox81.ResumeLayout(false);
            this.groupBox81.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.StatusPollPeriod)).EndInit();
            this.groupBox76.ResumeLayout(false);
            this.groupBox76.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.MUTE_pictureBox)).EndInit();
            this.groupBox77.ResumeLayout(false);
            this.groupBox77.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbO2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbO1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbO3)).EndInit();
            this.groupBox74.ResumeLayout(false);
            this.groupBox74.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbAF)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbERA)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbIGN)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbD6)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbD5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbD4)).EndInit();
            this.groupBox75.ResumeLayout(false);
            this.groupBox75.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.A2_pictureBox)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.A1_pictureBox)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbD3)).EndInit();
            this.groupBox73.ResumeLayout(false);
            this.groupBox73.PerformLayout();
            this.groupBox71.ResumeLayout(false);
            this.groupBox71.PerformLayout();
            this.groupBox72.ResumeLayout(false);
            this.groupBox72.PerformLayout();
            this.groupBox69.ResumeLayout(false);
            this.groupBox69.PerformLayout();
            this.groupBox70.ResumeLayout(false);
            this.groupBox70.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox67.ResumeLayout(false);
            this.groupBox67.PerformLayout();
            this.groupBox92.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.table3)).EndInit();
            this.groupBox91.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.table2)).EndInit();
            this.groupBox68.ResumeLayout(false);
            this.groupBox68.PerformLayout();
            this.tabPage20.ResumeLayout(false);
            this.groupBox88.ResumeLayout(false);
            this.groupBox88.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCurrentRoute)).EndInit();
            this.groupBox86.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.groupBox93.ResumeLayout(false);
            this.groupBox93.PerformLayout();
            this.groupBox80.ResumeLayout(false);
            this.groupBox80.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
