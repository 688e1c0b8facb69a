namespace ZENDEZA
{
    partial class Main
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            // 
            // cbOutPort3
            // 
            resources.ApplyResources(this.cbOutPort3, "cbOutPort3");
            this.cbOutPort3.Name = "cbOutPort3";
            // 
            // cbOutPort2
            // 
            this.cbOutPort2.FormattingEnabled = true;
            this.cbOutPort2.Items.AddRange(new object[] {
            resources.GetString("cbOutPort2.Items"),
            resources.GetString("cbOutPort2.Items1"),
            resources.GetString("cbOutPort2.Items2"),
            resources.GetString("cbOutPort2.Items3"),
            resources.GetString("cbOutPort2.Items4"),
            resources.GetString("cbOutPort2.Items5"),
            resources.GetString("cbOutPort2.Items6")});
            resources.ApplyResources(this.cbOutPort2, "cbOutPort2");
            this.cbOutPort2.Name = "cbOutPort2";
            // 
            // cbOutPort1
            // 
            this.cbOutPort1.DisplayMember = "0";
            this.cbOutPort1.FormattingEnabled = true;
            this.cbOutPort1.Items.AddRange(new object[] {
            resources.GetString("cbOutPort1.Items"),
            resources.GetString("cbOutPort1.Items1"),
            resources.GetString("cbOutPort1.Items2"),
            resources.GetString("cbOutPort1.Items3"),
            resources.GetString("cbOutPort1.Items4"),
            resources.GetString("cbOutPort1.Items5"),
            resources.GetString("cbOutPort1.Items6")});
            resources.ApplyResources(this.cbOutPort1, "cbOutPort1");
            this.cbOutPort1.Name = "cbOutPort1";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // tabPage19
            // 
            this.tabPage19.Controls.Add(this.groupBox94);
            this.tabPage19.Controls.Add(this.grRS232);
            this.tabPage19.Controls.Add(this.groupBox79);
            this.tabPage19.Controls.Add(this.groupBox82);
            this.tabPage19.Controls.Add(this.groupBox78);
            resources.ApplyResources(this.tabPage19, "tabPage19");
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // groupBox94
            // 
            this.groupBox94.Controls.Add(this.cbCamMode3);
            this.groupBox94.Controls.Add(this.cbCamMode2);
            this.groupBox94.Controls.Add(this.cbCamMode1);
            this.groupBox94.Controls.Add(this.label308);
            this.groupBox94.Controls.Add(this.label307);
            this.groupBox94.Controls.Add(this.label305);
            this.groupBox94.Controls.Add(this.label306);
            this.groupBox94.Controls.Add(this.nudCam_Period);
            resources.ApplyResources(this.groupBox94, "groupBox94");
            this.groupBox94.Name = "groupBox94";
            this.groupBox94.TabStop = false;
            // 
            // cbCamMode3
            // 
            resources.ApplyResources(this.cbCamMode3, "cbCamMode3");
            this.cbCamMode3.Name = "cbCamMode3";
            this.cbCamMode3.UseVisualStyleBackColor = true;
            // 
            // cbCamMode2
            // 
            resources.ApplyResources(this.cbCamMode2, "cbCamMode2");
            this.cbCamMode2.Name = "cbCamMode2";
            this.cbCamMode2.UseVisualStyleBackColor = true;
            // 
            // cbCamMode1
            // 
            this.cbCamMode1.DisplayMember = "0";
            this.cbCamMode1.FormattingEnabled = true;
            this.cbCamMode1.Items.AddRange(new object[] {
            resources.GetString("cbCamMode1.Items"),
            resources.GetString("cbCamMode1.Items1"),
            resources.GetString("cbCamMode1.Items2")});
            resources.ApplyResources(this.cbCamMode1, "cbCamMode1");
            this.cbCamMode1.Name = "cbCamMode1";
            // 
            // label308
            // 
            resources.ApplyResources(this.label308, "label308");
            this.label308.Name = "label308";
            // 
            // label307
            // 
            resources.ApplyResources(this.label307, "label307");
            this.label307.Name = "label307";
            // 
            // label305
            // 
            resources.ApplyResources(this.label305, "label305");
            this.label305.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label305.Name = "label305";
            // 
            // label306
            // 
            resources.ApplyResources(this.label306, "label306");
            this.label306.Name = "label306";
            // 
            // nudCam_Period
            // 
            resources.ApplyResources(this.nudCam_Period, "nudCam_Period");
            this.nudCam_Period.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.nudCam_Period.Name = "nudCam_Period";
            this.toolTip1.SetToolTip(this.nudCam_Period, resources.GetString("nudCam_Period.ToolTip"));
            // 
            // grRS232
            // 
            this.grRS232.Controls.Add(this.cbMode232);
            this.grRS232.Controls.Add(this.label304);
            resources.ApplyResources(this.grRS232, "grRS232");
            this.grRS232.Name = "grRS232";
            this.grRS232.TabStop = false;
            this.grRS232.VisibleChanged += new System.EventHandler(this.grRS232_VisibleChanged);
            // 
            // cbMode232
            // 
            this.cbMode232.DisplayMember = "0";
            this.cbMode232.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode232.FormattingEnabled = true;
            this.cbMode232.Items.AddRange(new object[] {
            resources.GetString("cbMode232.Items"),
            resources.GetString("cbMode232.Items1"),
            resources.GetString("cbMode232.Items2"),
            resources.GetString("cbMode232.Items3"),
            resources.GetString("cbMode232.Items4"),
            resources.GetString("cbMode232.Items5")});
            resources.ApplyResources(this.cbMode232, "cbMode232");
            this.cbMode232.Name = "cbMode232";
            this.cbMode232.SelectedIndexChanged += new System.EventHandler(this.cbMode232_SelectedIndexChanged);
            // 
            // label304
            // 
            resources.ApplyResources(this.label304, "label304");
            this.label304.Name = "label304";
            // 
            // groupBox79
            // 
            this.groupBox79.Controls.Add(this.label122);
            this.groupBox79.Controls.Add(this.cbCAN1);
            this.groupBox79.Controls.Add(this.cbCAN2);
            this.groupBox79.Controls.Add(this.cbCAN5);
            this.groupBox79.Controls.Add(this.cbCAN6);
            this.groupBox79.Controls.Add(this.cbCAN7);
            this.groupBox79.Controls.Add(this.cbCAN8);
            resources.ApplyResources(this.groupBox79, "groupBox79");
            this.groupBox79.Name = "groupBox79";
            this.groupBox79.TabStop = false;
            // 
            // label122
            // 
            resources.ApplyResources(this.label122, "label122");
            this.label122.Name = "label122";
            // 
            // cbCAN1
            // 
            resources.ApplyResources(this.cbCAN1, "cbCAN1");
            this.cbCAN1.Name = "cbCAN1";
            this.cbCAN1.UseVisualStyleBackColor = true;
            // 
            // cbCAN2
            // 
            resources.ApplyResources(this.cbCAN2, "cbCAN2");
            this.cbCAN2.Name = "cbCAN2";
            this.cbCAN2.UseVisualStyleBackColor = true;
            // 
            // cbCAN5
            // 
            resources.ApplyResources(this.cbCAN5, "cbCAN5");
            this.cbCAN5.Name = "cbCAN5";
            this.cbCAN5.UseVisualStyleBackColor = true;
            // 
            // cbCAN6
            // 
            resources.ApplyResources(this.cbCAN6, "cbCAN6");
            this.cbCAN6.Name = "cbCAN6";
            this.cbCAN6.UseVisualStyleBackColor = true;
            // 
            // cbCAN7
            // 
            resources.ApplyResources(this.cbCAN7, "cbCAN7");
            this.cbCAN7.Name = "cbCAN7";
            this.cbCAN7.UseVisualStyleBackColor = true;
            // 
            // cbCAN8
            // 
            resources.ApplyResources(this.cbCAN8, "cbCAN8");
            this.cbCAN8.Name = "cbCAN8";
            this.cbCAN8.UseVisualStyleBackColor = true;
            // 
            // groupBox82
            // 
            this.groupBox82.Controls.Add(this.label293);
            this.groupBox82.Controls.Add(this.cbOnewire_Mask);
            resources.ApplyResources(this.groupBox82, "groupBox82");
            this.groupBox82.Name = "groupBox82";
            this.groupBox82.TabStop = false;
            // 
            // label293
            // 
            resources.ApplyResources(this.label293, "label293");
            this.label293.Name = "label293";
            // 
            // cbOnewire_Mask
            // 
            this.cbOnewire_Mask.DisplayMember = "0";
            this.cbOnewire_Mask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOnewire_Mask.FormattingEnabled = true;
            this.cbOnewire_Mask.Items.AddRange(new object[] {
            resources.GetString("cbOnewire_Mask.Items"),
            resources.GetString("cbOnewire_Mask.Items1"),
            resources.GetString("cbOnewire_Mask.Items2")});
            resources.ApplyResources(this.cbOnewire_Mask, "cbOnewire_Mask");
            this.cbOnewire_Mask.Name = "cbOnewire_Mask";
            // 
            // groupBox78
            // 
            this.groupBox78.Controls.Add(this.cbRS485Mode);
            this.groupBox78.Controls.Add(this.label68);
            this.groupBox78.Controls.Add(this.label279);
            this.groupBox78.Controls.Add(this.cbRS2);
            this.groupBox78.Controls.Add(this.label275);
            this.groupBox78.Controls.Add(this.cbRS3);
            this.groupBox78.Controls.Add(this.label274);
            this.groupBox78.Controls.Add(this.cbRS4);
            this.groupBox78.Controls.Add(this.label273);
            this.groupBox78.Controls.Add(this.cbRS5);
            this.groupBox78.Controls.Add(this.label272);
            this.groupBox78.Controls.Add(this.cbRS6);
            this.groupBox78.Controls.Add(this.label271);
            this.groupBox78.Controls.Add(this.cbRS8);
            this.groupBox78.Controls.Add(this.label270);
            this.groupBox78.Controls.Add(this.cbRS7);
            this.groupBox78.Controls.Add(this.label269);
            this.groupBox78.Controls.Add(this.cbRS1);
            this.groupBox78.Controls.Add(this.label268);
            resources.ApplyResources(this.groupBox78, "groupBox78");
            this.groupBox78.Name = "groupBox78";
            this.groupBox78.TabStop = false;
            // 
            // cbRS485Mode
            // 
            this.cbRS485Mode.DisplayMember = "0";
            this.cbRS485Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRS485Mode.FormattingEnabled = true;
            this.cbRS485Mode.Items.AddRange(new object[] {
            resources.GetString("cbRS485Mode.Items"),
            resources.GetString("cbRS485Mode.Items1"),
            resources.GetString("cbRS485Mode.Items2"),
            resources.GetString("cbRS485Mode.Items3"),
            resources.GetString("cbRS485Mode.Items4"),
            resources.GetString("cbRS485Mode.Items5")});
            resources.ApplyResources(this.cbRS485Mode, "cbRS485Mode");
            this.cbRS485Mode.Name = "cbRS485Mode";
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // label279
            // 
            resources.ApplyResources(this.label279, "label279");
            this.label279.Name = "label279";
            // 
            // cbRS2
            // 
            resources.ApplyResources(this.cbRS2, "cbRS2");
            this.cbRS2.Name = "cbRS2";
            this.cbRS2.UseVisualStyleBackColor = true;
            // 
            // label275
            // 
            resources.ApplyResources(this.label275, "label275");
            this.label275.Name = "label275";
            // 
            // cbRS3
            // 
            resources.ApplyResources(this.cbRS3, "cbRS3");
            this.cbRS3.Name = "cbRS3";
            this.cbRS3.UseVisualStyleBackColor = true;
            // 
            // label274
            // 
            resources.ApplyResources(this.label274, "label274");
            this.label274.Name = "label274";
            // 
            // cbRS4
            // 
            resources.ApplyResources(this.cbRS4, "cbRS4");
            this.cbRS4.Name = "cbRS4";
            this.cbRS4.UseVisualStyleBackColor = true;
            // 
            // label273
            // 
            resources.ApplyResources(this.label273, "label273");
            this.label273.Name = "label273";
            // 
            // cbRS5
            // 
            resources.ApplyResources(this.cbRS5, "cbRS5");
            this.cbRS5.Name = "cbRS5";
            this.cbRS5.UseVisualStyleBackColor = true;
            // 
            // label272
            // 
            resources.ApplyResources(this.label272, "label272");
            this.label272.Name = "label272";
            // 
            // cbRS6
            // 
            resources.ApplyResources(this.cbRS6, "cbRS6");
            this.cbRS6.Name = "cbRS6";
            this.cbRS6.UseVisualStyleBackColor = true;
            // 
            // label271
            // 
            resources.ApplyResources(this.label271, "label271");
            this.label271.Name = "label271";
            // 
            // cbRS8
            // 
            resources.ApplyResources(this.cbRS8, "cbRS8");
            this.cbRS8.Name = "cbRS8";
            this.cbRS8.UseVisualStyleBackColor = true;
            // 
            // label270
            // 
            resources.ApplyResources(this.label270, "label270");
            this.label270.Name = "label270";
            // 
            // cbRS7
            // 
            resources.ApplyResources(this.cbRS7, "cbRS7");
            this.cbRS7.Name = "cbRS7";
            this.cbRS7.UseVisualStyleBackColor = true;
            // 
            // label269
            // 
            resources.ApplyResources(this.label269, "label269");
            this.label269.Name = "label269";
            // 
            // cbRS1
            // 
            resources.ApplyResources(this.cbRS1, "cbRS1");
            this.cbRS1.Name = "cbRS1";
            this.cbRS1.UseVisualStyleBackColor = true;
            // 
            // label268
            // 
            resources.ApplyResources(this.label268, "label268");
            this.label268.Name = "label268";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel4);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tabControl2);
            this.panel4.Controls.Add(this.panel5);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage10);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabPage12);
            this.tabControl2.Controls.Add(this.tabPage17);
            this.tabControl2.Controls.Add(this.tabPage14);
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.tabPage10, "tabPage10");
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox95);
            this.groupBox2.Controls.Add(this.groupBox64);
            this.groupBox2.Controls.Add(this.groupBox48);
            this.groupBox2.Controls.Add(this.groupBox24);
            this.groupBox2.Controls.Add(this.groupBox23);
            this.groupBox2.Controls.Add(this.groupBox22);
            this.groupBox2.Controls.Add(this.groupBox21);
            this.groupBox2.Controls.Add(this.groupBox20);
            this.groupBox2.Controls.Add(this.groupBox19);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groupBox95
            // 
            this.groupBox95.Controls.Add(this.cbSWITCH_OUTPUT_PIN);
            this.groupBox95.Controls.Add(this.label312);
            this.groupBox95.Controls.Add(this.cbMUTE_OUTPUT_PIN);
            this.groupBox95.Controls.Add(this.label311);
            this.groupBox95.Controls.Add(this.cbADD_BUTTON_PIN);
            this.groupBox95.Controls.Add(this.cbERA_BUTTON_PIN);
            this.groupBox95.Controls.Add(this.label309);
            this.groupBox95.Controls.Add(this.label310);
            resources.ApplyResources(this.groupBox95, "groupBox95");
            this.groupBox95.Name = "groupBox95";
            this.groupBox95.TabStop = false;
            // 
            // cbSWITCH_OUTPUT_PIN
            // 
            this.cbSWITCH_OUTPUT_PIN.FormattingEnabled = true;
            this.cbSWITCH_OUTPUT_PIN.Items.AddRange(new object[] {
            resources.GetString("cbSWITCH_OUTPUT_PIN.Items"),
            resources.GetString("cbSWITCH_OUTPUT_PIN.Items1"),
            resources.GetString("cbSWITCH_OUTPUT_PIN.Items2"),
            resources.GetString("cbSWITCH_OUTPUT_PIN.Items3")});
            resources.ApplyResources(this.cbSWITCH_OUTPUT_PIN, "cbSWITCH_OUTPUT_PIN");
            this.cbSWITCH_OUTPUT_PIN.Name = "cbSWITCH_OUTPUT_PIN";
            // 
            // label312
            // 
            resources.ApplyResources(this.label312, "label312");
            this.label312.Name = "label312";
            // 
            // cbMUTE_OUTPUT_PIN
            // 
            this.cbMUTE_OUTPUT_PIN.FormattingEnabled = true;
            this.cbMUTE_OUTPUT_PIN.Items.AddRange(new object[] {
            resources.GetString("cbMUTE_OUTPUT_PIN.Items"),
            resources.GetString("cbMUTE_OUTPUT_PIN.Items1"),
            resources.GetString("cbMUTE_OUTPUT_PIN.Items2"),
            resources.GetString("cbMUTE_OUTPUT_PIN.Items3")});
            resources.ApplyResources(this.cbMUTE_OUTPUT_PIN, "cbMUTE_OUTPUT_PIN");
            this.cbMUTE_OUTPUT_PIN.Name = "cbMUTE_OUTPUT_PIN";
            // 
            // label311
            // 
            resources.ApplyResources(this.label311, "label311");
            this.label311.Name = "label311";
            // 
            // cbADD_BUTTON_PIN
            // 
            this.cbADD_BUTTON_PIN.FormattingEnabled = true;
            this.cbADD_BUTTON_PIN.Items.AddRange(new object[] {
            resources.GetString("cbADD_BUTTON_PIN.Items"),
            resources.GetString("cbADD_BUTTON_PIN.Items1"),
            resources.GetString("cbADD_BUTTON_PIN.Items2"),
            resources.GetString("cbADD_BUTTON_PIN.Items3"),
            resources.GetString("cbADD_BUTTON_PIN.Items4"),
            resources.GetString("cbADD_BUTTON_PIN.Items5"),
            resources.GetString("cbADD_BUTTON_PIN.Items6"),
            resources.GetString("cbADD_BUTTON_PIN.Items7")});
            resources.ApplyResources(this.cbADD_BUTTON_PIN, "cbADD_BUTTON_PIN");
            this.cbADD_BUTTON_PIN.Name = "cbADD_BUTTON_PIN";
            // 
            // cbERA_BUTTON_PIN
            // 
            this.cbERA_BUTTON_PIN.FormattingEnabled = true;
            this.cbERA_BUTTON_PIN.Items.AddRange(new object[] {
            resources.GetString("cbERA_BUTTON_PIN.Items"),
            resources.GetString("cbERA_BUTTON_PIN.Items1"),
            resources.GetString("cbERA_BUTTON_PIN.Items2"),
            resources.GetString("cbERA_BUTTON_PIN.Items3"),
            resources.GetString("cbERA_BUTTON_PIN.Items4"),
            resources.GetString("cbERA_BUTTON_PIN.Items5"),
            resources.GetString("cbERA_BUTTON_PIN.Items6"),
            resources.GetString("cbERA_BUTTON_PIN.Items7")});
            resources.ApplyResources(this.cbERA_BUTTON_PIN, "cbERA_BUTTON_PIN");
            this.cbERA_BUTTON_PIN.Name = "cbERA_BUTTON_PIN";
            // 
            // label309
            // 
            resources.ApplyResources(this.label309, "label309");
            this.label309.Name = "label309";
            // 
            // label310
            // 
            resources.ApplyResources(this.label310, "label310");
            this.label310.Name = "label310";
            // 
            // groupBox64
            // 
            this.groupBox64.Controls.Add(this.label204);
            this.groupBox64.Controls.Add(this.label133);
            this.groupBox64.Controls.Add(this.label82);
            this.groupBox64.Controls.Add(this.nudDeregistrationTime);
            resources.ApplyResources(this.groupBox64, "groupBox64");
            this.groupBox64.Name = "groupBox64";
            this.groupBox64.TabStop = false;
            // 
            // label204
            // 
            resources.ApplyResources(this.label204, "label204");
            this.label204.Name = "label204";
            // 
            // label133
            // 
            resources.ApplyResources(this.label133, "label133");
            this.label133.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label133.Name = "label133";
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // nudDeregistrationTime
            // 
            resources.ApplyResources(this.nudDeregistrationTime, "nudDeregistrationTime");
            this.nudDeregistrationTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudDeregistrationTime.Name = "nudDeregistrationTime";
            this.nudDeregistrationTime.Value = new decimal(new int[] {
            720,
            0,
            0,
            0});
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.lbBlackList);
            this.groupBox48.Controls.Add(this.btAdd);
            this.groupBox48.Controls.Add(this.btDel);
            resources.ApplyResources(this.groupBox48, "groupBox48");
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.TabStop = false;
            // 
            // lbBlackList
            // 
            this.lbBlackList.FormattingEnabled = true;
            resources.ApplyResources(this.lbBlackList, "lbBlackList");
            this.lbBlackList.Name = "lbBlackList";
            // 
            // btAdd
            // 
            resources.ApplyResources(this.btAdd, "btAdd");
            this.btAdd.Name = "btAdd";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // btDel
            // 
            resources.ApplyResources(this.btDel, "btDel");
            this.btDel.Name = "btDel";
            this.btDel.UseVisualStyleBackColor = true;
            this.btDel.Click += new System.EventHandler(this.btDel_Click);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.cbEcallBitsOn);
            this.groupBox24.Controls.Add(this.label106);
            this.groupBox24.Controls.Add(this.cboxPortECall);
            this.groupBox24.Controls.Add(this.label76);
            this.groupBox24.Controls.Add(this.nudDurationPush);
            this.groupBox24.Controls.Add(this.label18);
            resources.ApplyResources(this.groupBox24, "groupBox24");
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.TabStop = false;
            // 
            // cbEcallBitsOn
            // 
            resources.ApplyResources(this.cbEcallBitsOn, "cbEcallBitsOn");
            this.cbEcallBitsOn.Name = "cbEcallBitsOn";
            this.cbEcallBitsOn.UseVisualStyleBackColor = true;
            // 
            // label106
            // 
            resources.ApplyResources(this.label106, "label106");
            this.label106.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label106.Name = "label106";
            // 
            // cboxPortECall
            // 
            this.cboxPortECall.FormattingEnabled = true;
            this.cboxPortECall.Items.AddRange(new object[] {
            resources.GetString("cboxPortECall.Items"),
            resources.GetString("cboxPortECall.Items1"),
            resources.GetString("cboxPortECall.Items2"),
            resources.GetString("cboxPortECall.Items3")});
            resources.ApplyResources(this.cboxPortECall, "cboxPortECall");
            this.cboxPortECall.Name = "cboxPortECall";
            // 
            // label76
            // 
            resources.ApplyResources(this.label76, "label76");
            this.label76.Name = "label76";
            // 
            // nudDurationPush
            // 
            resources.ApplyResources(this.nudDurationPush, "nudDurationPush");
            this.nudDurationPush.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudDurationPush.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDurationPush.Name = "nudDurationPush";
            this.nudDurationPush.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label134);
            this.groupBox23.Controls.Add(this.label129);
            this.groupBox23.Controls.Add(this.label77);
            this.groupBox23.Controls.Add(this.nutCCFT);
            this.groupBox23.Controls.Add(this.label185);
            this.groupBox23.Controls.Add(this.label72);
            this.groupBox23.Controls.Add(this.nudDurarationECall);
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            // 
            // label134
            // 
            resources.ApplyResources(this.label134, "label134");
            this.label134.Name = "label134";
            // 
            // label129
            // 
            resources.ApplyResources(this.label129, "label129");
            this.label129.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label129.Name = "label129";
            // 
            // label77
            // 
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            // 
            // nutCCFT
            // 
            resources.ApplyResources(this.nutCCFT, "nutCCFT");
            this.nutCCFT.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nutCCFT.Name = "nutCCFT";
            this.nutCCFT.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label185
            // 
            resources.ApplyResources(this.label185, "label185");
            this.label185.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label185.Name = "label185";
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // nudDurarationECall
            // 
            resources.ApplyResources(this.nudDurarationECall, "nudDurarationECall");
            this.nudDurarationECall.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudDurarationECall.Name = "nudDurarationECall";
            this.nudDurarationECall.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.cbeCallGSM);
            this.groupBox22.Controls.Add(this.cbECallStop);
            this.groupBox22.Controls.Add(this.cbECall);
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            // 
            // cbeCallGSM
            // 
            resources.ApplyResources(this.cbeCallGSM, "cbeCallGSM");
            this.cbeCallGSM.Name = "cbeCallGSM";
            this.cbeCallGSM.UseVisualStyleBackColor = true;
            // 
            // cbECallStop
            // 
            resources.ApplyResources(this.cbECallStop, "cbECallStop");
            this.cbECallStop.Name = "cbECallStop";
            this.cbECallStop.UseVisualStyleBackColor = true;
            // 
            // cbECall
            // 
            resources.ApplyResources(this.cbECall, "cbECall");
            this.cbECall.Name = "cbECall";
            this.cbECall.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label26);
            this.groupBox21.Controls.Add(this.nudAutoNumberTime);
            this.groupBox21.Controls.Add(this.label75);
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // nudAutoNumberTime
            // 
            resources.ApplyResources(this.nudAutoNumberTime, "nudAutoNumberTime");
            this.nudAutoNumberTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudAutoNumberTime.Name = "nudAutoNumberTime";
            this.nudAutoNumberTime.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // label75
            // 
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label74);
            this.groupBox20.Controls.Add(this.label73);
            this.groupBox20.Controls.Add(this.nudDialAttationManual);
            this.groupBox20.Controls.Add(this.nudDialAttationAuto);
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabStop = false;
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            // 
            // label73
            // 
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            // 
            // nudDialAttationManual
            // 
            resources.ApplyResources(this.nudDialAttationManual, "nudDialAttationManual");
            this.nudDialAttationManual.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudDialAttationManual.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDialAttationManual.Name = "nudDialAttationManual";
            this.nudDialAttationManual.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudDialAttationAuto
            // 
            resources.ApplyResources(this.nudDialAttationAuto, "nudDialAttationAuto");
            this.nudDialAttationAuto.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudDialAttationAuto.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDialAttationAuto.Name = "nudDialAttationAuto";
            this.nudDialAttationAuto.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.cbExp);
            this.groupBox19.Controls.Add(this.cbAccident);
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            // 
            // cbExp
            // 
            resources.ApplyResources(this.cbExp, "cbExp");
            this.cbExp.Name = "cbExp";
            this.cbExp.UseVisualStyleBackColor = true;
            // 
            // cbAccident
            // 
            resources.ApplyResources(this.cbAccident, "cbAccident");
            this.cbAccident.Name = "cbAccident";
            this.cbAccident.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox98);
            this.tabPage8.Controls.Add(this.groupBox29);
            this.tabPage8.Controls.Add(this.groupBox30);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // groupBox98
            // 
            this.groupBox98.Controls.Add(this.label347);
            this.groupBox98.Controls.Add(this.nudASI15_TRESHOLD);
            this.groupBox98.Controls.Add(this.label349);
            resources.ApplyResources(this.groupBox98, "groupBox98");
            this.groupBox98.Name = "groupBox98";
            this.groupBox98.TabStop = false;
            // 
            // label347
            // 
            resources.ApplyResources(this.label347, "label347");
            this.label347.Name = "label347";
            // 
            // nudASI15_TRESHOLD
            // 
            this.nudASI15_TRESHOLD.DecimalPlaces = 1;
            this.nudASI15_TRESHOLD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudASI15_TRESHOLD, "nudASI15_TRESHOLD");
            this.nudASI15_TRESHOLD.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.nudASI15_TRESHOLD.Name = "nudASI15_TRESHOLD";
            this.nudASI15_TRESHOLD.Value = new decimal(new int[] {
            18,
            0,
            0,
            65536});
            // 
            // label349
            // 
            resources.ApplyResources(this.label349, "label349");
            this.label349.Name = "label349";
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.label139);
            this.groupBox29.Controls.Add(this.label138);
            this.groupBox29.Controls.Add(this.nudCrashPreRecordTime);
            this.groupBox29.Controls.Add(this.nudCrashPreRecordResolution);
            this.groupBox29.Controls.Add(this.label88);
            this.groupBox29.Controls.Add(this.label89);
            resources.ApplyResources(this.groupBox29, "groupBox29");
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.TabStop = false;
            // 
            // label139
            // 
            resources.ApplyResources(this.label139, "label139");
            this.label139.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label139.Name = "label139";
            // 
            // label138
            // 
            resources.ApplyResources(this.label138, "label138");
            this.label138.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label138.Name = "label138";
            // 
            // nudCrashPreRecordTime
            // 
            resources.ApplyResources(this.nudCrashPreRecordTime, "nudCrashPreRecordTime");
            this.nudCrashPreRecordTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudCrashPreRecordTime.Name = "nudCrashPreRecordTime";
            this.nudCrashPreRecordTime.Value = new decimal(new int[] {
            3500,
            0,
            0,
            0});
            // 
            // nudCrashPreRecordResolution
            // 
            resources.ApplyResources(this.nudCrashPreRecordResolution, "nudCrashPreRecordResolution");
            this.nudCrashPreRecordResolution.Maximum = new decimal(new int[] {
            65555,
            0,
            0,
            0});
            this.nudCrashPreRecordResolution.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudCrashPreRecordResolution.Name = "nudCrashPreRecordResolution";
            this.nudCrashPreRecordResolution.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label88
            // 
            resources.ApplyResources(this.label88, "label88");
            this.label88.Name = "label88";
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.label137);
            this.groupBox30.Controls.Add(this.label136);
            this.groupBox30.Controls.Add(this.label86);
            this.groupBox30.Controls.Add(this.nudCrashRecordTime);
            this.groupBox30.Controls.Add(this.nudCrashRecordResolution);
            this.groupBox30.Controls.Add(this.label87);
            resources.ApplyResources(this.groupBox30, "groupBox30");
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.TabStop = false;
            // 
            // label137
            // 
            resources.ApplyResources(this.label137, "label137");
            this.label137.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label137.Name = "label137";
            // 
            // label136
            // 
            resources.ApplyResources(this.label136, "label136");
            this.label136.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label136.Name = "label136";
            // 
            // label86
            // 
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            // 
            // nudCrashRecordTime
            // 
            resources.ApplyResources(this.nudCrashRecordTime, "nudCrashRecordTime");
            this.nudCrashRecordTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudCrashRecordTime.Name = "nudCrashRecordTime";
            this.nudCrashRecordTime.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            // 
            // nudCrashRecordResolution
            // 
            resources.ApplyResources(this.nudCrashRecordResolution, "nudCrashRecordResolution");
            this.nudCrashRecordResolution.Maximum = new decimal(new int[] {
            65555,
            0,
            0,
            0});
            this.nudCrashRecordResolution.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCrashRecordResolution.Name = "nudCrashRecordResolution";
            this.nudCrashRecordResolution.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cbEcallPushModeOn);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.groupBox26);
            this.tabPage2.Controls.Add(this.groupBox25);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cbEcallPushModeOn
            // 
            resources.ApplyResources(this.cbEcallPushModeOn, "cbEcallPushModeOn");
            this.cbEcallPushModeOn.Name = "cbEcallPushModeOn";
            this.cbEcallPushModeOn.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox99);
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox99
            // 
            this.groupBox99.Controls.Add(this.cbVehiclePropusion32);
            this.groupBox99.Controls.Add(this.cbVehiclePropusion16);
            this.groupBox99.Controls.Add(this.cbVehiclePropusion8);
            this.groupBox99.Controls.Add(this.cbVehiclePropusion4);
            this.groupBox99.Controls.Add(this.cbVehiclePropusion2);
            this.groupBox99.Controls.Add(this.cbVehiclePropusion1);
            resources.ApplyResources(this.groupBox99, "groupBox99");
            this.groupBox99.Name = "groupBox99";
            this.groupBox99.TabStop = false;
            // 
            // cbVehiclePropusion32
            // 
            resources.ApplyResources(this.cbVehiclePropusion32, "cbVehiclePropusion32");
            this.cbVehiclePropusion32.Name = "cbVehiclePropusion32";
            this.cbVehiclePropusion32.UseVisualStyleBackColor = true;
            // 
            // cbVehiclePropusion16
            // 
            resources.ApplyResources(this.cbVehiclePropusion16, "cbVehiclePropusion16");
            this.cbVehiclePropusion16.Name = "cbVehiclePropusion16";
            this.cbVehiclePropusion16.UseVisualStyleBackColor = true;
            // 
            // cbVehiclePropusion8
            // 
            resources.ApplyResources(this.cbVehiclePropusion8, "cbVehiclePropusion8");
            this.cbVehiclePropusion8.Name = "cbVehiclePropusion8";
            this.cbVehiclePropusion8.UseVisualStyleBackColor = true;
            // 
            // cbVehiclePropusion4
            // 
            resources.ApplyResources(this.cbVehiclePropusion4, "cbVehiclePropusion4");
            this.cbVehiclePropusion4.Name = "cbVehiclePropusion4";
            this.cbVehiclePropusion4.UseVisualStyleBackColor = true;
            // 
            // cbVehiclePropusion2
            // 
            resources.ApplyResources(this.cbVehiclePropusion2, "cbVehiclePropusion2");
            this.cbVehiclePropusion2.Name = "cbVehiclePropusion2";
            this.cbVehiclePropusion2.UseVisualStyleBackColor = true;
            // 
            // cbVehiclePropusion1
            // 
            resources.ApplyResources(this.cbVehiclePropusion1, "cbVehiclePropusion1");
            this.cbVehiclePropusion1.Name = "cbVehiclePropusion1";
            this.cbVehiclePropusion1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label23, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label25, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.mtbVIN, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboxVehicleType, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // mtbVIN
            // 
            this.mtbVIN.Culture = new System.Globalization.CultureInfo("ru-RU");
            resources.ApplyResources(this.mtbVIN, "mtbVIN");
            this.mtbVIN.Name = "mtbVIN";
            // 
            // cboxVehicleType
            // 
            this.cboxVehicleType.FormattingEnabled = true;
            this.cboxVehicleType.Items.AddRange(new object[] {
            resources.GetString("cboxVehicleType.Items"),
            resources.GetString("cboxVehicleType.Items1"),
            resources.GetString("cboxVehicleType.Items2"),
            resources.GetString("cboxVehicleType.Items3"),
            resources.GetString("cboxVehicleType.Items4"),
            resources.GetString("cboxVehicleType.Items5"),
            resources.GetString("cboxVehicleType.Items6"),
            resources.GetString("cboxVehicleType.Items7"),
            resources.GetString("cboxVehicleType.Items8"),
            resources.GetString("cboxVehicleType.Items9"),
            resources.GetString("cboxVehicleType.Items10"),
            resources.GetString("cboxVehicleType.Items11"),
            resources.GetString("cboxVehicleType.Items12")});
            resources.ApplyResources(this.cboxVehicleType, "cboxVehicleType");
            this.cboxVehicleType.Name = "cboxVehicleType";
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.cbCONFIG_FLAGS_10);
            this.groupBox26.Controls.Add(this.label132);
            this.groupBox26.Controls.Add(this.nudMaxTransmissionTime);
            this.groupBox26.Controls.Add(this.label81);
            resources.ApplyResources(this.groupBox26, "groupBox26");
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.TabStop = false;
            // 
            // cbCONFIG_FLAGS_10
            // 
            resources.ApplyResources(this.cbCONFIG_FLAGS_10, "cbCONFIG_FLAGS_10");
            this.cbCONFIG_FLAGS_10.Name = "cbCONFIG_FLAGS_10";
            this.cbCONFIG_FLAGS_10.UseVisualStyleBackColor = true;
            // 
            // label132
            // 
            resources.ApplyResources(this.label132, "label132");
            this.label132.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label132.Name = "label132";
            // 
            // nudMaxTransmissionTime
            // 
            resources.ApplyResources(this.nudMaxTransmissionTime, "nudMaxTransmissionTime");
            this.nudMaxTransmissionTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudMaxTransmissionTime.Name = "nudMaxTransmissionTime";
            this.nudMaxTransmissionTime.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.label131);
            this.groupBox25.Controls.Add(this.label130);
            this.groupBox25.Controls.Add(this.label128);
            this.groupBox25.Controls.Add(this.nudDurationMsg);
            this.groupBox25.Controls.Add(this.nudInvintationDuration);
            this.groupBox25.Controls.Add(this.label78);
            this.groupBox25.Controls.Add(this.nudPeriodAlAck);
            this.groupBox25.Controls.Add(this.label79);
            this.groupBox25.Controls.Add(this.label80);
            resources.ApplyResources(this.groupBox25, "groupBox25");
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.TabStop = false;
            // 
            // label131
            // 
            resources.ApplyResources(this.label131, "label131");
            this.label131.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label131.Name = "label131";
            // 
            // label130
            // 
            resources.ApplyResources(this.label130, "label130");
            this.label130.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label130.Name = "label130";
            // 
            // label128
            // 
            resources.ApplyResources(this.label128, "label128");
            this.label128.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label128.Name = "label128";
            // 
            // nudDurationMsg
            // 
            resources.ApplyResources(this.nudDurationMsg, "nudDurationMsg");
            this.nudDurationMsg.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudDurationMsg.Name = "nudDurationMsg";
            this.nudDurationMsg.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // nudInvintationDuration
            // 
            resources.ApplyResources(this.nudInvintationDuration, "nudInvintationDuration");
            this.nudInvintationDuration.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudInvintationDuration.Name = "nudInvintationDuration";
            this.nudInvintationDuration.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // nudPeriodAlAck
            // 
            resources.ApplyResources(this.nudPeriodAlAck, "nudPeriodAlAck");
            this.nudPeriodAlAck.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPeriodAlAck.Name = "nudPeriodAlAck";
            this.nudPeriodAlAck.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.groupBox59);
            this.tabPage12.Controls.Add(this.groupBox11);
            this.tabPage12.Controls.Add(this.groupBox28);
            this.tabPage12.Controls.Add(this.groupBox27);
            resources.ApplyResources(this.tabPage12, "tabPage12");
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // groupBox59
            // 
            this.groupBox59.Controls.Add(this.groupBox46);
            this.groupBox59.Controls.Add(this.cbWhiteList);
            resources.ApplyResources(this.groupBox59, "groupBox59");
            this.groupBox59.Name = "groupBox59";
            this.groupBox59.TabStop = false;
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.button2);
            this.groupBox46.Controls.Add(this.button3);
            this.groupBox46.Controls.Add(this.lbWhiteList);
            resources.ApplyResources(this.groupBox46, "groupBox46");
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.TabStop = false;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btDelWhiteList_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.btAddWhiteList_Click);
            // 
            // lbWhiteList
            // 
            this.lbWhiteList.FormattingEnabled = true;
            resources.ApplyResources(this.lbWhiteList, "lbWhiteList");
            this.lbWhiteList.Name = "lbWhiteList";
            // 
            // cbWhiteList
            // 
            resources.ApplyResources(this.cbWhiteList, "cbWhiteList");
            this.cbWhiteList.Name = "cbWhiteList";
            this.cbWhiteList.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.nudTimeWaitMessageAT);
            this.groupBox11.Controls.Add(this.label152);
            this.groupBox11.Controls.Add(this.label150);
            this.groupBox11.Controls.Add(this.nudReconnect);
            this.groupBox11.Controls.Add(this.label148);
            this.groupBox11.Controls.Add(this.nudRepeat);
            this.groupBox11.Controls.Add(this.label149);
            this.groupBox11.Controls.Add(this.nudTimeWaitingEgts);
            this.groupBox11.Controls.Add(this.label146);
            this.groupBox11.Controls.Add(this.label147);
            this.groupBox11.Controls.Add(this.label145);
            this.groupBox11.Controls.Add(this.tbEgtsServer);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // nudTimeWaitMessageAT
            // 
            resources.ApplyResources(this.nudTimeWaitMessageAT, "nudTimeWaitMessageAT");
            this.nudTimeWaitMessageAT.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.nudTimeWaitMessageAT.Name = "nudTimeWaitMessageAT";
            this.nudTimeWaitMessageAT.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // label152
            // 
            resources.ApplyResources(this.label152, "label152");
            this.label152.Name = "label152";
            // 
            // label150
            // 
            resources.ApplyResources(this.label150, "label150");
            this.label150.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label150.Name = "label150";
            // 
            // nudReconnect
            // 
            resources.ApplyResources(this.nudReconnect, "nudReconnect");
            this.nudReconnect.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.nudReconnect.Name = "nudReconnect";
            this.nudReconnect.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label148
            // 
            resources.ApplyResources(this.label148, "label148");
            this.label148.Name = "label148";
            // 
            // nudRepeat
            // 
            resources.ApplyResources(this.nudRepeat, "nudRepeat");
            this.nudRepeat.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.nudRepeat.Name = "nudRepeat";
            this.nudRepeat.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label149
            // 
            resources.ApplyResources(this.label149, "label149");
            this.label149.Name = "label149";
            // 
            // nudTimeWaitingEgts
            // 
            resources.ApplyResources(this.nudTimeWaitingEgts, "nudTimeWaitingEgts");
            this.nudTimeWaitingEgts.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.nudTimeWaitingEgts.Name = "nudTimeWaitingEgts";
            this.nudTimeWaitingEgts.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label146
            // 
            resources.ApplyResources(this.label146, "label146");
            this.label146.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label146.Name = "label146";
            // 
            // label147
            // 
            resources.ApplyResources(this.label147, "label147");
            this.label147.Name = "label147";
            // 
            // label145
            // 
            resources.ApplyResources(this.label145, "label145");
            this.label145.Name = "label145";
            // 
            // tbEgtsServer
            // 
            resources.ApplyResources(this.tbEgtsServer, "tbEgtsServer");
            this.tbEgtsServer.Name = "tbEgtsServer";
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label83);
            this.groupBox28.Controls.Add(this.tbSmsMnd);
            resources.ApplyResources(this.groupBox28, "groupBox28");
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.TabStop = false;
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // tbSmsMnd
            // 
            resources.ApplyResources(this.tbSmsMnd, "tbSmsMnd");
            this.tbSmsMnd.Name = "tbSmsMnd";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label193);
            this.groupBox27.Controls.Add(this.nudTransmitAttempts);
            this.groupBox27.Controls.Add(this.label85);
            this.groupBox27.Controls.Add(this.nudTransmitInterval);
            this.groupBox27.Controls.Add(this.label84);
            resources.ApplyResources(this.groupBox27, "groupBox27");
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.TabStop = false;
            // 
            // label193
            // 
            resources.ApplyResources(this.label193, "label193");
            this.label193.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label193.Name = "label193";
            // 
            // nudTransmitAttempts
            // 
            resources.ApplyResources(this.nudTransmitAttempts, "nudTransmitAttempts");
            this.nudTransmitAttempts.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudTransmitAttempts.Name = "nudTransmitAttempts";
            this.nudTransmitAttempts.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            // 
            // nudTransmitInterval
            // 
            resources.ApplyResources(this.nudTransmitInterval, "nudTransmitInterval");
            this.nudTransmitInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudTransmitInterval.Name = "nudTransmitInterval";
            this.nudTransmitInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.groupBox63);
            this.tabPage17.Controls.Add(this.groupBox43);
            this.tabPage17.Controls.Add(this.groupBox44);
            resources.ApplyResources(this.tabPage17, "tabPage17");
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // groupBox63
            // 
            this.groupBox63.Controls.Add(this.label111);
            this.groupBox63.Controls.Add(this.label135);
            this.groupBox63.Controls.Add(this.label14);
            this.groupBox63.Controls.Add(this.nudEraPeriod);
            resources.ApplyResources(this.groupBox63, "groupBox63");
            this.groupBox63.Name = "groupBox63";
            this.groupBox63.TabStop = false;
            // 
            // label111
            // 
            resources.ApplyResources(this.label111, "label111");
            this.label111.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label111.Name = "label111";
            // 
            // label135
            // 
            resources.ApplyResources(this.label135, "label135");
            this.label135.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label135.Name = "label135";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // nudEraPeriod
            // 
            resources.ApplyResources(this.nudEraPeriod, "nudEraPeriod");
            this.nudEraPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudEraPeriod.Name = "nudEraPeriod";
            this.nudEraPeriod.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.label54);
            this.groupBox43.Controls.Add(this.cboxMode);
            this.groupBox43.Controls.Add(this.nudGarageModeEndDistance);
            this.groupBox43.Controls.Add(this.label19);
            this.groupBox43.Controls.Add(this.label33);
            resources.ApplyResources(this.groupBox43, "groupBox43");
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.TabStop = false;
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label54.Name = "label54";
            // 
            // cboxMode
            // 
            this.cboxMode.FormattingEnabled = true;
            this.cboxMode.Items.AddRange(new object[] {
            resources.GetString("cboxMode.Items"),
            resources.GetString("cboxMode.Items1"),
            resources.GetString("cboxMode.Items2"),
            resources.GetString("cboxMode.Items3")});
            resources.ApplyResources(this.cboxMode, "cboxMode");
            this.cboxMode.Name = "cboxMode";
            // 
            // nudGarageModeEndDistance
            // 
            resources.ApplyResources(this.nudGarageModeEndDistance, "nudGarageModeEndDistance");
            this.nudGarageModeEndDistance.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudGarageModeEndDistance.Name = "nudGarageModeEndDistance";
            this.nudGarageModeEndDistance.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.groupBox65);
            this.groupBox44.Controls.Add(this.groupBox54);
            this.groupBox44.Controls.Add(this.groupBox50);
            this.groupBox44.Controls.Add(this.groupBox45);
            this.groupBox44.Controls.Add(this.groupBox51);
            this.groupBox44.Controls.Add(this.groupBox52);
            this.groupBox44.Controls.Add(this.groupBox49);
            resources.ApplyResources(this.groupBox44, "groupBox44");
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.TabStop = false;
            // 
            // groupBox65
            // 
            this.groupBox65.Controls.Add(this.cbCONFIG_FLAGS_11);
            this.groupBox65.Controls.Add(this.cbCONFIG_FLAGS_9);
            this.groupBox65.Controls.Add(this.cbCONFIG_FLAGS_8);
            this.groupBox65.Controls.Add(this.cbCONFIG_FLAGS_7);
            this.groupBox65.Controls.Add(this.cbCONFIG_FLAGS_6);
            resources.ApplyResources(this.groupBox65, "groupBox65");
            this.groupBox65.Name = "groupBox65";
            this.groupBox65.TabStop = false;
            // 
            // cbCONFIG_FLAGS_11
            // 
            resources.ApplyResources(this.cbCONFIG_FLAGS_11, "cbCONFIG_FLAGS_11");
            this.cbCONFIG_FLAGS_11.Name = "cbCONFIG_FLAGS_11";
            this.cbCONFIG_FLAGS_11.UseVisualStyleBackColor = true;
            // 
            // cbCONFIG_FLAGS_9
            // 
            resources.ApplyResources(this.cbCONFIG_FLAGS_9, "cbCONFIG_FLAGS_9");
            this.cbCONFIG_FLAGS_9.Name = "cbCONFIG_FLAGS_9";
            this.cbCONFIG_FLAGS_9.UseVisualStyleBackColor = true;
            // 
            // cbCONFIG_FLAGS_8
            // 
            resources.ApplyResources(this.cbCONFIG_FLAGS_8, "cbCONFIG_FLAGS_8");
            this.cbCONFIG_FLAGS_8.Name = "cbCONFIG_FLAGS_8";
            this.cbCONFIG_FLAGS_8.UseVisualStyleBackColor = true;
            this.cbCONFIG_FLAGS_8.CheckedChanged += new System.EventHandler(this.cbCONFIG_FLAGS_8_CheckedChanged);
            // 
            // cbCONFIG_FLAGS_7
            // 
            resources.ApplyResources(this.cbCONFIG_FLAGS_7, "cbCONFIG_FLAGS_7");
            this.cbCONFIG_FLAGS_7.Name = "cbCONFIG_FLAGS_7";
            this.cbCONFIG_FLAGS_7.UseVisualStyleBackColor = true;
            // 
            // cbCONFIG_FLAGS_6
            // 
            resources.ApplyResources(this.cbCONFIG_FLAGS_6, "cbCONFIG_FLAGS_6");
            this.cbCONFIG_FLAGS_6.Name = "cbCONFIG_FLAGS_6";
            this.cbCONFIG_FLAGS_6.UseVisualStyleBackColor = true;
            // 
            // groupBox54
            // 
            this.groupBox54.Controls.Add(this.tbTestPhone);
            this.groupBox54.Controls.Add(this.label16);
            resources.ApplyResources(this.groupBox54, "groupBox54");
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.TabStop = false;
            // 
            // tbTestPhone
            // 
            resources.ApplyResources(this.tbTestPhone, "tbTestPhone");
            this.tbTestPhone.Name = "tbTestPhone";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // groupBox50
            // 
            this.groupBox50.Controls.Add(this.nudRegistrationTimeout);
            this.groupBox50.Controls.Add(this.label46);
            this.groupBox50.Controls.Add(this.label186);
            this.groupBox50.Controls.Add(this.label51);
            resources.ApplyResources(this.groupBox50, "groupBox50");
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.TabStop = false;
            // 
            // nudRegistrationTimeout
            // 
            resources.ApplyResources(this.nudRegistrationTimeout, "nudRegistrationTimeout");
            this.nudRegistrationTimeout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudRegistrationTimeout.Name = "nudRegistrationTimeout";
            this.nudRegistrationTimeout.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label186
            // 
            resources.ApplyResources(this.label186, "label186");
            this.label186.Name = "label186";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label51.Name = "label51";
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.groupBox53);
            resources.ApplyResources(this.groupBox45, "groupBox45");
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.TabStop = false;
            // 
            // groupBox53
            // 
            this.groupBox53.Controls.Add(this.nudSelftestInterval);
            this.groupBox53.Controls.Add(this.label48);
            this.groupBox53.Controls.Add(this.label101);
            resources.ApplyResources(this.groupBox53, "groupBox53");
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.TabStop = false;
            // 
            // nudSelftestInterval
            // 
            resources.ApplyResources(this.nudSelftestInterval, "nudSelftestInterval");
            this.nudSelftestInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudSelftestInterval.Name = "nudSelftestInterval";
            this.nudSelftestInterval.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label48.Name = "label48";
            // 
            // label101
            // 
            resources.ApplyResources(this.label101, "label101");
            this.label101.Name = "label101";
            // 
            // groupBox51
            // 
            this.groupBox51.BackColor = System.Drawing.Color.Transparent;
            this.groupBox51.Controls.Add(this.label47);
            this.groupBox51.Controls.Add(this.nudModeEndDistance);
            this.groupBox51.Controls.Add(this.label50);
            resources.ApplyResources(this.groupBox51, "groupBox51");
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.TabStop = false;
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // nudModeEndDistance
            // 
            resources.ApplyResources(this.nudModeEndDistance, "nudModeEndDistance");
            this.nudModeEndDistance.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudModeEndDistance.Name = "nudModeEndDistance";
            this.nudModeEndDistance.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label50.Name = "label50";
            // 
            // groupBox52
            // 
            this.groupBox52.Controls.Add(this.label188);
            this.groupBox52.Controls.Add(this.nudRegistrationTime);
            this.groupBox52.Controls.Add(this.label49);
            this.groupBox52.Controls.Add(this.label53);
            resources.ApplyResources(this.groupBox52, "groupBox52");
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.TabStop = false;
            // 
            // label188
            // 
            resources.ApplyResources(this.label188, "label188");
            this.label188.Name = "label188";
            // 
            // nudRegistrationTime
            // 
            resources.ApplyResources(this.nudRegistrationTime, "nudRegistrationTime");
            this.nudRegistrationTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudRegistrationTime.Name = "nudRegistrationTime";
        }
    }
}
