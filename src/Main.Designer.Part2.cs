/*
 * Builds part of the main form's tab pages, settings boxes and six-row port table from resources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace ZENDEZA
{
    public partial class Main : Form
    {
        /// <summary>
        /// Layout is suspended and init is begun on numeric boxes before properties are set, so
        /// adding or sizing children does not re-lay out the form each time.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            XPTable.Models.Row row1 = new XPTable.Models.Row();
            XPTable.Models.Cell cell1 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell2 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell3 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell4 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell5 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell6 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell7 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell8 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell9 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell10 = new XPTable.Models.Cell();
            XPTable.Models.Row row2 = new XPTable.Models.Row();
            XPTable.Models.Cell cell11 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell12 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell13 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell14 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell15 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell16 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell17 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell18 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell19 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell20 = new XPTable.Models.Cell();
            XPTable.Models.Row row3 = new XPTable.Models.Row();
            XPTable.Models.Cell cell21 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell22 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell23 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell24 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell25 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell26 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell27 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell28 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell29 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell30 = new XPTable.Models.Cell();
            XPTable.Models.Row row4 = new XPTable.Models.Row();
            XPTable.Models.Cell cell31 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell32 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell33 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell34 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell35 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell36 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell37 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell38 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell39 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell40 = new XPTable.Models.Cell();
            XPTable.Models.Row row5 = new XPTable.Models.Row();
            XPTable.Models.Cell cell41 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell42 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell43 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell44 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell45 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell46 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell47 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell48 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell49 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell50 = new XPTable.Models.Cell();
            XPTable.Models.Row row6 = new XPTable.Models.Row();
            XPTable.Models.Cell cell51 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell52 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell53 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell54 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell55 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell56 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell57 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell58 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell59 = new XPTable.Models.Cell();
            XPTable.Models.Cell cell60 = new XPTable.Models.Cell();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeWaitingEgts)).BeginInit();
            this.groupBox28.SuspendLayout();
            this.groupBox27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransmitAttempts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransmitInterval)).BeginInit();
            this.tabPage17.SuspendLayout();
            this.groupBox63.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEraPeriod)).BeginInit();
            this.groupBox43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGarageModeEndDistance)).BeginInit();
            this.groupBox44.SuspendLayout();
            this.groupBox65.SuspendLayout();
            this.groupBox54.SuspendLayout();
            this.groupBox50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegistrationTimeout)).BeginInit();
            this.groupBox45.SuspendLayout();
            this.groupBox53.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSelftestInterval)).BeginInit();
            this.groupBox51.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudModeEndDistance)).BeginInit();
            this.groupBox52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegistrationTime)).BeginInit();
            this.groupBox49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegistrationPeriod)).BeginInit();
            this.tabPage14.SuspendLayout();
            this.groupBox97.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIGNITION_OFF_TIME1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIGNITION_OFF_TIME2)).BeginInit();
            this.groupBox32.SuspendLayout();
            this.groupBox58.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRadioUnmuteDelay)).BeginInit();
            this.groupBox57.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRadioMuteDelay)).BeginInit();
            this.groupBox31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGnssMinElevation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGnssPowerOffTime)).BeginInit();
            this.tabPage25.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoIgnitionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoIgnitionZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoIgnitionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoIgnitionX)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIgnitionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIgnitionZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIgnitionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIgnitionX)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.panel15.SuspendLayout();
            this.groupBox90.SuspendLayout();
            this.groupBox89.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAcc_Move_End_Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAcc_Move_Start_Time_Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAcc_Move_Start_Xyz_Value)).BeginInit();
            this.groupBox83.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox84.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRoamingParking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRoamingDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRoamingAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRoamingPeriod)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox85.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHomeParking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHomeDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHomeAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHomePeriod)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecondPort)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMainPort)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.gbAdvansedAudio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMISC2_SETTINGS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSPK_PARAM2)).BeginInit();
            this.gbValueSound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCMD_SET_SPK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCMD_SET_MIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCMD_SET_SPK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCMD_SET_MIC)).BeginInit();
            this.groupBox16.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMoveThresholdTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMoveThresholdZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMoveThresholdY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMoveThresholdX)).BeginInit();
            this.groupBox35.SuspendLayout();
            this.groupBox62.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHuntingOffTime)).BeginInit();
            this.groupBox61.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHuntingSmsSendPeriod)).BeginInit();
            this.groupBox60.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHuntingGprsSendPeriod)).BeginInit();
            this.groupBox34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarmSystemPin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarmButtonPin)).BeginInit();
            this.tabPage29.SuspendLayout();
            this.groupBox66.SuspendLayout();
            this.groupBox56.SuspendLayout();
            this.groupBox55.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrientation)).BeginInit();
            this.tabPage16.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox40.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPowerNormal)).BeginInit();
            this.groupBox37.SuspendLayout();
            this.groupBox38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPowerCritical)).BeginInit();
            this.groupBox39.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBatCritical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBatNormal)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tParamGrid)).BeginInit();
            this.panel11.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIteration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDPPort)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DebugMsgTable)).BeginInit();
            this.tabPage11.SuspendLayout();
            this.groupBox81.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusPollPeriod)).BeginInit();
            this.groupBox76.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MUTE_pictureBox)).BeginInit();
            this.groupBox77.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbO3)).BeginInit();
            this.groupBox74.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbERA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIGN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbD6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbD5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbD4)).BeginInit();
            this.groupBox75.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A2_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A1_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbD3)).BeginInit();
            this.groupBox73.SuspendLayout();
            this.groupBox71.SuspendLayout();
            this.groupBox72.SuspendLayout();
            this.groupBox69.SuspendLayout();
            this.groupBox70.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox67.SuspendLayout();
            this.groupBox92.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table3)).BeginInit();
            this.groupBox91.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table2)).BeginInit();
            this.groupBox68.SuspendLayout();
            this.tabPage20.SuspendLayout();
            this.groupBox88.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentRoute)).BeginInit();
            this.groupBox86.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.groupBox93.SuspendLayout();
            this.groupBox80.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = Color.Transparent;
            this.ImageList.Images.SetKeyName(0, "view-refresh.png");
            this.ImageList.Images.SetKeyName(1, "connect.png");
            this.ImageList.Images.SetKeyName(2, "disconnect.png");
            this.ImageList.Images.SetKeyName(3, "accept.png");
            this.ImageList.Images.SetKeyName(4, "process-stop.png");
            this.ImageList.Images.SetKeyName(5, "1279627100_eraser.png");
            this.ImageList.Images.SetKeyName(6, "preferences-system.png");
            this.ImageList.Images.SetKeyName(7, "arrow_switch.png");
            this.ImageList.Images.SetKeyName(8, "arrow_refresh.png");
            this.ImageList.Images.SetKeyName(9, "connect-no (1).png");
            this.ImageList.Images.SetKeyName(10, "connection-established (1).png");
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPage5);
            this.tabControlMain.Controls.Add(this.tabPage9);
            this.tabControlMain.Controls.Add(this.tabPage1);
            this.tabControlMain.Controls.Add(this.tabPage25);
            this.tabControlMain.Controls.Add(this.tabPage6);
            this.tabControlMain.Controls.Add(this.tabPage7);
            this.tabControlMain.Controls.Add(this.tabPage15);
            this.tabControlMain.Controls.Add(this.tabPage29);
            this.tabControlMain.Controls.Add(this.tabPage16);
            this.tabControlMain.Controls.Add(this.tabPage3);
            this.tabControlMain.Controls.Add(this.tabPage4);
            this.tabControlMain.Controls.Add(this.tabPage11);
            this.tabControlMain.Controls.Add(this.tabPage20);
            this.tabControlMain.Controls.Add(this.tabPage13);
            resources.ApplyResources(this.tabControlMain, "tabControlMain");
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel14);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.progressBar1);
            this.panel14.Controls.Add(this.groupBox87);
            this.panel14.Controls.Add(this.groupBox4);
            this.panel14.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.MarqueeAnimationSpeed = 20;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Style = ProgressBarStyle.Continuous;
            this.progressBar1.Value = 79;
            // 
            // groupBox87
            // 
            this.groupBox87.Controls.Add(this.cb8021authType);
            this.groupBox87.Controls.Add(this.label292);
            this.groupBox87.Controls.Add(this.nudWIFIPort);
            this.groupBox87.Controls.Add(this.label294);
            this.groupBox87.Controls.Add(this.label287);
            this.groupBox87.Controls.Add(this.label291);
            this.groupBox87.Controls.Add(this.label288);
            this.groupBox87.Controls.Add(this.tb8021pass);
            this.groupBox87.Controls.Add(this.tb8021user);
            this.groupBox87.Controls.Add(this.label286);
            this.groupBox87.Controls.Add(this.label144);
            this.groupBox87.Controls.Add(this.label290);
            this.groupBox87.Controls.Add(this.label289);
            this.groupBox87.Controls.Add(this.label126);
            this.groupBox87.Controls.Add(this.tbWIFI_Gateway);
            this.groupBox87.Controls.Add(this.tbWIFI_mask);
            this.groupBox87.Controls.Add(this.tbWPA2Pass);
            this.groupBox87.Controls.Add(this.tbSSID);
            this.groupBox87.Controls.Add(this.tbWIFI_server);
            this.groupBox87.Controls.Add(this.tbWIFI_IP);
            this.groupBox87.Controls.Add(this.cbWIFIUseOtherServer);
            this.groupBox87.Controls.Add(this.cbWiFi8021use);
            this.groupBox87.Controls.Add(this.cbDHCPWiFion);
            this.groupBox87.Controls.Add(this.cbWiFion);
            resources.ApplyResources(this.groupBox87, "groupBox87");
            this.groupBox87.Name = "groupBox87";
            this.groupBox87.TabStop = false;
            // 
            // cb8021authType
            // 
            resources.ApplyResources(this.cb8021authType, "cb8021authType");
            this.cb8021authType.FormattingEnabled = true;
            this.cb8021authType.Items.AddRange(new object[] {
            resources.GetString("cb8021authType.Items"),
            resources.GetString("cb8021authType.Items1")});
            this.cb8021authType.Name = "cb8021authType";
            // 
            // label292
            // 
            resources.ApplyResources(this.label292, "label292");
            this.label292.Name = "label292";
            // 
            // nudWIFIPort
            // 
            resources.ApplyResources(this.nudWIFIPort, "nudWIFIPort");
            this.nudWIFIPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudWIFIPort.Name = "nudWIFIPort";
            this.nudWIFIPort.Value = new decimal(new int[] { 65511, 0, 0, 0 });
            // 
            // label294
            // 
            resources.ApplyResources(this.label294, "label294");
            this.label294.Name = "label294";
            // 
            // label287
            // 
            resources.ApplyResources(this.label287, "label287");
            this.label287.Name = "label287";
            // 
            // label291
            // 
            resources.ApplyResources(this.label291, "label291");
            this.label291.Name = "label291";
            // 
            // label288
            // 
            resources.ApplyResources(this.label288, "label288");
            this.label288.Name = "label288";
            // 
            // tb8021pass
            // 
            resources.ApplyResources(this.tb8021pass, "tb8021pass");
            this.tb8021pass.Name = "tb8021pass";
            this.tb8021pass.UseSystemPasswordChar = true;
            // 
            // tb8021user
            // 
            resources.ApplyResources(this.tb8021user, "tb8021user");
            this.tb8021user.Name = "tb8021user";
            // 
            // label286
            // 
            resources.ApplyResources(this.label286, "label286");
            this.label286.Name = "label286";
            // 
            // label144
            // 
            resources.ApplyResources(this.label144, "label144");
            this.label144.Name = "label144";
            // 
            // label290
            // 
            resources.ApplyResources(this.label290, "label290");
            this.label290.Name = "label290";
            // 
            // label289
            // 
            resources.ApplyResources(this.label289, "label289");
            this.label289.Name = "label289";
            // 
            // label126
            // 
            resources.ApplyResources(this.label126, "label126");
            this.label126.Name = "label126";
            // 
            // tbWIFI_Gateway
            // 
            resources.ApplyResources(this.tbWIFI_Gateway, "tbWIFI_Gateway");
            this.tbWIFI_Gateway.Name = "tbWIFI_Gateway";
            // 
            // tbWIFI_mask
            // 
            resources.ApplyResources(this.tbWIFI_mask, "tbWIFI_mask");
            this.tbWIFI_mask.Name = "tbWIFI_mask";
            // 
            // tbWPA2Pass
            // 
            resources.ApplyResources(this.tbWPA2Pass, "tbWPA2Pass");
            this.tbWPA2Pass.Name = "tbWPA2Pass";
            // 
            // tbSSID
            // 
            resources.ApplyResources(this.tbSSID, "tbSSID");
            this.tbSSID.Name = "tbSSID";
            // 
            // tbWIFI_server
            // 
            resources.ApplyResources(this.tbWIFI_server, "tbWIFI_server");
            this.tbWIFI_server.Name = "tbWIFI_server";
            // 
            // tbWIFI_IP
            // 
            resources.ApplyResources(this.tbWIFI_IP, "tbWIFI_IP");
            this.tbWIFI_IP.Name = "tbWIFI_IP";
            // 
            // cbWIFIUseOtherServer
            // 
            resources.ApplyResources(this.cbWIFIUseOtherServer, "cbWIFIUseOtherServer");
            this.cbWIFIUseOtherServer.Name = "cbWIFIUseOtherServer";
            this.cbWIFIUseOtherServer.UseVisualStyleBackColor = true;
            this.cbWIFIUseOtherServer.CheckedChanged += new EventHandler(this.cbWIFIUseOtherServer_CheckedChanged);
            // 
            // cbWiFi8021use
            // 
            resources.ApplyResources(this.cbWiFi8021use, "cbWiFi8021use");
            this.cbWiFi8021use.Name = "cbWiFi8021use";
            this.cbWiFi8021use.UseVisualStyleBackColor = true;
            this.cbWiFi8021use.CheckedChanged += new EventHandler(this.cbWiFi8021use_CheckedChanged);
            // 
            // cbDHCPWiFion
            // 
            resources.ApplyResources(this.cbDHCPWiFion, "cbDHCPWiFion");
            this.cbDHCPWiFion.Checked = true;
            this.cbDHCPWiFion.CheckState = CheckState.Checked;
            this.cbDHCPWiFion.Name = "cbDHCPWiFion";
            this.cbDHCPWiFion.UseVisualStyleBackColor = true;
            this.cbDHCPWiFion.CheckedChanged += new EventHandler(this.cbDHCPWiFion_CheckedChanged);
            // 
            // cbWiFion
            // 
            resources.ApplyResources(this.cbWiFion, "cbWiFion");
            this.cbWiFion.Checked = true;
            this.cbWiFion.CheckState = CheckState.Checked;
            this.cbWiFion.Name = "cbWiFion";
            this.cbWiFion.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tabControl3);
            this.groupBox4.Controls.Add(this.cbBs_Info_On);
            this.groupBox4.Controls.Add(this.cbGSMon);
            this.groupBox4.Controls.Add(this.label206);
            this.groupBox4.Controls.Add(this.nudMaxDayCallsCount);
            this.groupBox4.Controls.Add(this.label205);
            this.groupBox4.Controls.Add(this.nudMaxDaySmsCount);
            this.groupBox4.Controls.Add(this.icbOperator);
            this.groupBox4.Controls.Add(this.label30);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage21);
            this.tabControl3.Controls.Add(this.tabPage22);
            this.tabControl3.Controls.Add(this.tabPage23);
            resources.ApplyResources(this.tabControl3, "tabControl3");
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.tabControl4);
            resources.ApplyResources(this.tabPage21, "tabPage21");
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage24);
            this.tabControl4.Controls.Add(this.tabPage26);
            resources.ApplyResources(this.tabControl4, "tabControl4");
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            // 
            // tabPage24
            // 
            this.tabPage24.Controls.Add(this.tbSMS_CENTER_SIM1);
            this.tabPage24.Controls.Add(this.label365);
            this.tabPage24.Controls.Add(this.cbProfile1);
            this.tabPage24.Controls.Add(this.tbPhoneNum1);
            this.tabPage24.Controls.Add(this.label361);
            this.tabPage24.Controls.Add(this.tbAPNPassword);
            this.tabPage24.Controls.Add(this.label121);
            this.tabPage24.Controls.Add(this.tbAPNLogin);
            this.tabPage24.Controls.Add(this.label120);
            this.tabPage24.Controls.Add(this.tbAPN);
            this.tabPage24.Controls.Add(this.label32);
            this.tabPage24.Controls.Add(this.tbUSSD);
            this.tabPage24.Controls.Add(this.label31);
            this.tabPage24.Controls.Add(this.tbPIN);
            this.tabPage24.Controls.Add(this.label29);
            resources.ApplyResources(this.tabPage24, "tabPage24");
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.UseVisualStyleBackColor = true;
            // 
            // tbSMS_CENTER_SIM1
            // 
            resources.ApplyResources(this.tbSMS_CENTER_SIM1, "tbSMS_CENTER_SIM1");
            this.tbSMS_CENTER_SIM1.Name = "tbSMS_CENTER_SIM1";
            // 
            // label365
            // 
            resources.ApplyResources(this.label365, "label365");
            this.label365.Name = "label365";
            // 
            // cbProfile1
            // 
            resources.ApplyResources(this.cbProfile1, "cbProfile1");
            this.cbProfile1.Name = "cbProfile1";
            this.cbProfile1.UseVisualStyleBackColor = true;
            this.cbProfile1.CheckedChanged += new EventHandler(this.cbProfile2_CheckedChanged);
            // 
            // tbPhoneNum1
            // 
            resources.ApplyResources(this.tbPhoneNum1, "tbPhoneNum1");
            this.tbPhoneNum1.Name = "tbPhoneNum1";
            // 
            // label361
            // 
            resources.ApplyResources(this.label361, "label361");
            this.label361.Name = "label361";
            // 
            // tbAPNPassword
            // 
            resources.ApplyResources(this.tbAPNPassword, "tbAPNPassword");
            this.tbAPNPassword.Name = "tbAPNPassword";
            // 
            // label121
            // 
            resources.ApplyResources(this.label121, "label121");
            this.label121.Name = "label121";
            // 
            // tbAPNLogin
            // 
            resources.ApplyResources(this.tbAPNLogin, "tbAPNLogin");
            this.tbAPNLogin.Name = "tbAPNLogin";
            // 
            // label120
            // 
            resources.ApplyResources(this.label120, "label120");
            this.label120.Name = "label120";
            // 
            // tbAPN
            // 
            resources.ApplyResources(this.tbAPN, "tbAPN");
            this.tbAPN.Name = "tbAPN";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // tbUSSD
            // 
            resources.ApplyResources(this.tbUSSD, "tbUSSD");
            this.tbUSSD.Name = "tbUSSD";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // tbPIN
            // 
            resources.ApplyResources(this.tbPIN, "tbPIN");
            this.tbPIN.Name = "tbPIN";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // tabPage26
            // 
            this.tabPage26.Controls.Add(this.tbSMS_CENTER_SIM3);
            this.tabPage26.Controls.Add(this.label367);
            this.tabPage26.Controls.Add(this.cbProfile3);
            this.tabPage26.Controls.Add(this.tbAPNPassword3);
            this.tabPage26.Controls.Add(this.label353);
            this.tabPage26.Controls.Add(this.tbAPNLogin3);
            this.tabPage26.Controls.Add(this.label354);
            this.tabPage26.Controls.Add(this.tbAPN3);
            this.tabPage26.Controls.Add(this.label355);
            this.tabPage26.Controls.Add(this.tbPhoneNum3);
            this.tabPage26.Controls.Add(this.label356);
            this.tabPage26.Controls.Add(this.tbPIN3);
            this.tabPage26.Controls.Add(this.label357);
            resources.ApplyResources(this.tabPage26, "tabPage26");
            this.tabPage26.Name = "tabPage26";
            this.tabPage26.UseVisualStyleBackColor = true;
            // 
            // tbSMS_CENTER_SIM3
            // 
            resources.ApplyResources(this.tbSMS_CENTER_SIM3, "tbSMS_CENTER_SIM3");
            this.tbSMS_CENTER_SIM3.Name = "tbSMS_CENTER_SIM3";
            // 
            // label367
            // 
            resources.ApplyResources(this.label367, "label367");
            this.label367.Name = "label367";
            // 
            // cbProfile3
            // 
            resources.ApplyResources(this.cbProfile3, "cbProfile3");
            this.cbProfile3.Name = "cbProfile3";
            this.cbProfile3.UseVisualStyleBackColor = true;
            this.cbProfile3.CheckedChanged += new EventHandler(this.cbProfile2_CheckedChanged);
            // 
            // tbAPNPassword3
            // 
            resources.ApplyResources(this.tbAPNPassword3, "tbAPNPassword3");
            this.tbAPNPassword3.Name = "tbAPNPassword3";
            // 
            // label353
            // 
            resources.ApplyResources(this.label353, "label353");
            this.label353.Name = "label353";
            // 
            // tbAPNLogin3
            // 
            resources.ApplyResources(this.tbAPNLogin3, "tbAPNLogin3");
            this.tbAPNLogin3.Name = "tbAPNLogin3";
            // 
            // label354
            // 
            resources.ApplyResources(this.label354, "label354");
            this.label354.Name = "label354";
            // 
            // tbAPN3
            // 
            resources.ApplyResources(this.tbAPN3, "tbAPN3");
            this.tbAPN3.Name = "tbAPN3";
            // 
            // label355
            // 
            resources.ApplyResources(this.label355, "label355");
            this.label355.Name = "label355";
            // 
            // tbPhoneNum3
            // 
            resources.ApplyResources(this.tbPhoneNum3, "tbPhoneNum3");
            this.tbPhoneNum3.Name = "tbPhoneNum3";
            // 
            // label356
            // 
            resources.ApplyResources(this.label356, "label356");
            this.label356.Name = "label356";
            // 
            // tbPIN3
            // 
            resources.ApplyResources(this.tbPIN3, "tbPIN3");
            this.tbPIN3.Name = "tbPIN3";
            // 
            // label357
            // 
            resources.ApplyResources(this.label357, "label357");
            this.label357.Name = "label357";
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.tabControl5);
            this.tabPage22.Controls.Add(this.cbWIRELESS_ON4);
            resources.ApplyResources(this.tabPage22, "tabPage22");
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage27);
            this.tabControl5.Controls.Add(this.tpProfile2);
            resources.ApplyResources(this.tabControl5, "tabControl5");
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            // 
            // tabPage27
            // 
            this.tabPage27.Controls.Add(this.tbSMS_CENTER_SIM2);
            this.tabPage27.Controls.Add(this.label366);
            this.tabPage27.Controls.Add(this.cbProfile2);
            this.tabPage27.Controls.Add(this.tbPhoneNum2);
            this.tabPage27.Controls.Add(this.label363);
            this.tabPage27.Controls.Add(this.tbAPNPassword2);
            this.tabPage27.Controls.Add(this.label318);
            this.tabPage27.Controls.Add(this.tbAPNLogin2);
            this.tabPage27.Controls.Add(this.label319);
            this.tabPage27.Controls.Add(this.tbAPN2);
            this.tabPage27.Controls.Add(this.label320);
            this.tabPage27.Controls.Add(this.tbUSSD2);
            this.tabPage27.Controls.Add(this.label321);
            this.tabPage27.Controls.Add(this.tbPIN2);
            this.tabPage27.Controls.Add(this.label322);
            resources.ApplyResources(this.tabPage27, "tabPage27");
            this.tabPage27.Name = "tabPage27";
            this.tabPage27.UseVisualStyleBackColor = true;
            // 
            // tbSMS_CENTER_SIM2
            // 
            resources.ApplyResources(this.tbSMS_CENTER_SIM2, "tbSMS_CENTER_SIM2");
            this.tbSMS_CENTER_SIM2.Name = "tbSMS_CENTER_SIM2";
            // 
            // label366
            // 
            resources.ApplyResources(this.label366, "label366");
            this.label366.Name = "label366";
            // 
            // cbProfile2
            // 
            resources.ApplyResources(this.cbProfile2, "cbProfile2");
            this.cbProfile2.Name = "cbProfile2";
            this.cbProfile2.UseVisualStyleBackColor = true;
            this.cbProfile2.CheckedChanged += new EventHandler(this.cbProfile2_CheckedChanged);
            // 
            // tbPhoneNum2
            // 
            resources.ApplyResources(this.tbPhoneNum2, "tbPhoneNum2");
            this.tbPhoneNum2.Name = "tbPhoneNum2";
            // 
            // label363
            // 
            resources.ApplyResources(this.label363, "label363");
            this.label363.Name = "label363";
            // 
            // tbAPNPassword2
            // 
            resources.ApplyResources(this.tbAPNPassword2, "tbAPNPassword2");
            this.tbAPNPassword2.Name = "tbAPNPassword2";
            // 
            // label318
            // 
            resources.ApplyResources(this.label318, "label318");
            this.label318.Name = "label318";
            // 
            // tbAPNLogin2
            // 
            resources.ApplyResources(this.tbAPNLogin2, "tbAPNLogin2");
            this.tbAPNLogin2.Name = "tbAPNLogin2";
            // 
            // label319
            // 
            resources.ApplyResources(this.label319, "label319");
            this.label319.Name = "label319";
            // 
            // tbAPN2
            // 
            resources.ApplyResources(this.tbAPN2, "tbAPN2");
            this.tbAPN2.Name = "tbAPN2";
            // 
            // label320
            // 
            resources.ApplyResources(this.label320, "label320");
            this.label320.Name = "label320";
            // 
            // tbUSSD2
            // 
            resources.ApplyResources(this.tbUSSD2, "tbUSSD2");
            this.tbUSSD2.Name = "tbUSSD2";
            // 
            // label321
            // 
            resources.ApplyResources(this.label321, "label321");
            this.label321.Name = "label321";
            // 
            // tbPIN2
            // 
            resources.ApplyResources(this.tbPIN2, "tbPIN2");
            this.tbPIN2.Name = "tbPIN2";
            // 
            // label322
            // 
            resources.ApplyResources(this.label322, "label322");
            this.label322.Name = "label322";
            // 
            // tpProfile2
            // 
            this.tpProfile2.Controls.Add(this.gbProfile2);
            resources.ApplyResources(this.tpProfile2, "tpProfile2");
            this.tpProfile2.Name = "tpProfile2";
            this.tpProfile2.UseVisualStyleBackColor = true;
            this.tpProfile2.Click += new EventHandler(this.tpProfile2_Click);
            // 
            // gbProfile2
            // 
            this.gbProfile2.Controls.Add(this.tbSMS_CENTER_SIM4);
            this.gbProfile2.Controls.Add(this.label368);
            this.gbProfile2.Controls.Add(this.cbProfile4);
            this.gbProfile2.Controls.Add(this.tbPhoneNum4);
            this.gbProfile2.Controls.Add(this.label364);
            this.gbProfile2.Controls.Add(this.tbAPNPassword4);
            this.gbProfile2.Controls.Add(this.label358);
            this.gbProfile2.Controls.Add(this.tbAPNLogin4);
            this.gbProfile2.Controls.Add(this.label359);
            this.gbProfile2.Controls.Add(this.tbAPN4);
            this.gbProfile2.Controls.Add(this.label360);
            this.gbProfile2.Controls.Add(this.tbPIN4);
            this.gbProfile2.Controls.Add(this.label362);
            resources.ApplyResources(this.gbProfile2, "gbProfile2");
            this.gbProfile2.Name = "gbProfile2";
            this.gbProfile2.TabStop = false;
            // 
            // tbSMS_CENTER_SIM4
            // 
            resources.ApplyResources(this.tbSMS_CENTER_SIM4, "tbSMS_CENTER_SIM4");
            this.tbSMS_CENTER_SIM4.Name = "tbSMS_CENTER_SIM4";
            // 
            // label368
            // 
            resources.ApplyResources(this.label368, "label368");
            this.label368.Name = "label368";
            // 
            // cbProfile4
            // 
            resources.ApplyResources(this.cbProfile4, "cbProfile4");
            this.cbProfile4.Name = "cbProfile4";
            this.cbProfile4.UseVisualStyleBackColor = true;
            // 
            // tbPhoneNum4
            // 
            resources.ApplyResources(this.tbPhoneNum4, "tbPhoneNum4");
            this.tbPhoneNum4.Name = "tbPhoneNum4";
            // 
            // label364
            // 
            resources.ApplyResources(this.label364, "label364");
            this.label364.Name = "label364";
            // 
            // tbAPNPassword4
            // 
            resources.ApplyResources(this.tbAPNPassword4, "tbAPNPassword4");
            this.tbAPNPassword4.Name = "tbAPNPassword4";
            // 
            // label358
            // 
            resources.ApplyResources(this.label358, "label358");
            this.label358.Name = "label358";
            // 
            // tbAPNLogin4
            // 
            resources.ApplyResources(this.tbAPNLogin4, "tbAPNLogin4");
            this.tbAPNLogin4.Name = "tbAPNLogin4";
            // 
            // label359
            // 
            resources.ApplyResources(this.label359, "label359");
            this.label359.Name = "label359";
            // 
            // tbAPN4
            // 
            resources.ApplyResources(this.tbAPN4, "tbAPN4");
            this.tbAPN4.Name = "tbAPN4";
            // 
            // label360
            // 
            resources.ApplyResources(this.label360, "label360");
            this.label360.Name = "label360";
            // 
            // tbPIN4
            // 
            resources.ApplyResources(this.tbPIN4, "tbPIN4");
            this.tbPIN4.Name = "tbPIN4";
            // 
            // label362
            // 
            resources.ApplyResources(this.label362, "label362");
            this.label362.Name = "label362";
            // 
            // cbWIRELESS_ON4
            // 
            resources.ApplyResources(this.cbWIRELESS_ON4, "cbWIRELESS_ON4");
            this.cbWIRELESS_ON4.Name = "cbWIRELESS_ON4";
            this.cbWIRELESS_ON4.UseVisualStyleBackColor = true;
            // 
            // tabPage23
            // 
            this.tabPage23.Controls.Add(this.button7);
            this.tabPage23.Controls.Add(this.button8);
            this.tabPage23.Controls.Add(this.dataGridView1);
            this.tabPage23.Controls.Add(this.cbWIRELESS_ON5);
            resources.ApplyResources(this.tabPage23, "tabPage23");
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click_2);
            // 
            // button8
            // 
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new EventHandler(this.button8_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrop = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.MCC,
            this.Column2,
            this.Column3,
            this.Column4});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.UserAddedRow += new DataGridViewRowEventHandler(this.dataGridView1_UserAddedRow);
            // 
            // MCC
            // 
            this.MCC.DataPropertyName = "MCC";
            resources.ApplyResources(this.MCC, "MCC");
            this.MCC.Name = "MCC";
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "MNC";
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "sim1";
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "sim2";
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            // 
            // cbWIRELESS_ON5
            // 
            resources.ApplyResources(this.cbWIRELESS_ON5, "cbWIRELESS_ON5");
            this.cbWIRELESS_ON5.Checked = true;
            this.cbWIRELESS_ON5.CheckState = CheckState.Checked;
            this.cbWIRELESS_ON5.Name = "cbWIRELESS_ON5";
            this.cbWIRELESS_ON5.UseVisualStyleBackColor = true;
            // 
            // cbBs_Info_On
            // 
            resources.ApplyResources(this.cbBs_Info_On, "cbBs_Info_On");
            this.cbBs_Info_On.Name = "cbBs_Info_On";
            this.toolTip1.SetToolTip(this.cbBs_Info_On, resources.GetString("cbBs_Info_On.ToolTip"));
            this.cbBs_Info_On.UseVisualStyleBackColor = true;
            // 
            // cbGSMon
            // 
            resources.ApplyResources(this.cbGSMon, "cbGSMon");
            this.cbGSMon.Checked = true;
            this.cbGSMon.CheckState = CheckState.Checked;
            this.cbGSMon.Name = "cbGSMon";
            this.cbGSMon.UseVisualStyleBackColor = true;
            // 
            // label206
            // 
            resources.ApplyResources(this.label206, "label206");
            this.label206.Name = "label206";
            // 
            // nudMaxDayCallsCount
            // 
            resources.ApplyResources(this.nudMaxDayCallsCount, "nudMaxDayCallsCount");
            this.nudMaxDayCallsCount.Name = "nudMaxDayCallsCount";
            this.nudMaxDayCallsCount.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // label205
            // 
            resources.ApplyResources(this.label205, "label205");
            this.label205.Name = "label205";
            // 
            // nudMaxDaySmsCount
            // 
            resources.ApplyResources(this.nudMaxDaySmsCount, "nudMaxDaySmsCount");
            this.nudMaxDaySmsCount.Name = "nudMaxDaySmsCount";
            this.nudMaxDaySmsCount.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // icbOperator
            // 
            this.icbOperator.DrawMode = DrawMode.OwnerDrawFixed;
            resources.ApplyResources(this.icbOperator, "icbOperator");
            this.icbOperator.ImageList = this.imageList1;
            this.icbOperator.Indent = 5;
            this.icbOperator.Items.AddRange(new ImageComboBox.ImageComboBoxItem[] {
            ((ImageComboBox.ImageComboBoxItem)(resources.GetObject("icbOperator.Items"))),
            ((ImageComboBox.ImageComboBoxItem)(resources.GetObject("icbOperator.Items1"))),
            ((ImageComboBox.ImageComboBoxItem)(resources.GetObject("icbOperator.Items2"))),
            ((ImageComboBox.ImageComboBoxItem)(resources.GetObject("icbOperator.Items3"))),
            ((ImageComboBox.ImageComboBoxItem)(resources.GetObject("icbOperator.Items4")))});
            this.icbOperator.Name = "icbOperator";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "beeline2.ico");
            this.imageList1.Images.SetKeyName(1, "megafon2.ico");
            this.imageList1.Images.SetKeyName(2, "mts2.ico");
            this.imageList1.Images.SetKeyName(3, "u-tel2.ico");
            this.imageList1.Images.SetKeyName(4, "under.ico");
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbVisiblePassword);
            this.groupBox3.Controls.Add(this.nudUID);
            this.groupBox3.Controls.Add(this.label119);
            this.groupBox3.Controls.Add(this.label118);
            this.groupBox3.Controls.Add(this.tbSerialNumber);
            this.groupBox3.Controls.Add(this.label117);
            this.groupBox3.Controls.Add(this.tbSwVersion);
            this.groupBox3.Controls.Add(this.label116);
            this.groupBox3.Controls.Add(this.tbHwVersion);
            this.groupBox3.Controls.Add(this.label115);
            this.groupBox3.Controls.Add(this.tbTerminalPass);
            this.groupBox3.Controls.Add(this.tbTerminalName);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label27);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.groupBox3.Enter += new EventHandler(this.groupBox3_Enter);
            // 
            // cbVisiblePassword
            // 
            resources.ApplyResources(this.cbVisiblePassword, "cbVisiblePassword");
            this.cbVisiblePassword.Name = "cbVisiblePassword";
            this.cbVisiblePassword.UseVisualStyleBackColor = true;
            this.cbVisiblePassword.CheckedChanged += new EventHandler(this.cbVisiblePassword_CheckedChanged);
            // 
            // nudUID
            // 
            resources.ApplyResources(this.nudUID, "nudUID");
            this.nudUID.Maximum = new decimal(new int[] { -1, 0, 0, 0 });
            this.nudUID.Name = "nudUID";
            // 
            // label119
            // 
            resources.ApplyResources(this.label119, "label119");
            this.label119.ForeColor = SystemColors.ButtonShadow;
            this.label119.Name = "label119";
            // 
            // label118
            // 
            resources.ApplyResources(this.label118, "label118");
            this.label118.Name = "label118";
            // 
            // tbSerialNumber
            // 
            resources.ApplyResources(this.tbSerialNumber, "tbSerialNumber");
            this.tbSerialNumber.Name = "tbSerialNumber";
            this.tbSerialNumber.ReadOnly = true;
            // 
            // label117
            // 
            resources.ApplyResources(this.label117, "label117");
            this.label117.Name = "label117";
            // 
            // tbSwVersion
            // 
            resources.ApplyResources(this.tbSwVersion, "tbSwVersion");
            this.tbSwVersion.Name = "tbSwVersion";
            this.tbSwVersion.ReadOnly = true;
            // 
            // label116
            // 
            resources.ApplyResources(this.label116, "label116");
            this.label116.Name = "label116";
            this.label116.Click += new EventHandler(this.label116_Click);
            // 
            // tbHwVersion
            // 
            resources.ApplyResources(this.tbHwVersion, "tbHwVersion");
            this.tbHwVersion.Name = "tbHwVersion";
            this.tbHwVersion.ReadOnly = true;
            // 
            // label115
            // 
            resources.ApplyResources(this.label115, "label115");
            this.label115.Name = "label115";
            // 
            // tbTerminalPass
            // 
            resources.ApplyResources(this.tbTerminalPass, "tbTerminalPass");
            this.tbTerminalPass.Name = "tbTerminalPass";
            this.tbTerminalPass.UseSystemPasswordChar = true;
            // 
            // tbTerminalName
            // 
            resources.ApplyResources(this.tbTerminalName, "tbTerminalName");
            this.tbTerminalName.Name = "tbTerminalName";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.tabPage9, "tabPage9");
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage18);
            this.tabControl1.Controls.Add(this.tabPage19);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.groupBox14);
            this.tabPage18.Controls.Add(this.table1);
            this.tabPage18.Controls.Add(this.groupBox15);
            resources.ApplyResources(this.tabPage18, "tabPage18");
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label203);
            this.groupBox14.Controls.Add(this.nudSmoothPeriod);
            this.groupBox14.Controls.Add(this.label71);
            this.groupBox14.Controls.Add(this.groupBox18);
            this.groupBox14.Controls.Add(this.groupBox17);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // label203
            // 
            resources.ApplyResources(this.label203, "label203");
            this.label203.ForeColor = SystemColors.ButtonShadow;
            this.label203.Name = "label203";
            // 
            // nudSmoothPeriod
            // 
            resources.ApplyResources(this.nudSmoothPeriod, "nudSmoothPeriod");
            this.nudSmoothPeriod.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudSmoothPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSmoothPeriod.Name = "nudSmoothPeriod";
            this.nudSmoothPeriod.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.cbSmoothBaseSensor2);
            this.groupBox18.Controls.Add(this.label202);
            this.groupBox18.Controls.Add(this.label201);
            this.groupBox18.Controls.Add(this.label200);
            this.groupBox18.Controls.Add(this.nudSmoothNominal2);
            this.groupBox18.Controls.Add(this.label61);
            this.groupBox18.Controls.Add(this.label62);
            this.groupBox18.Controls.Add(this.nudSmoothDeep2);
            this.groupBox18.Controls.Add(this.label63);
            this.groupBox18.Controls.Add(this.nudPorogLow2);
            this.groupBox18.Controls.Add(this.nudPorogHi2);
            this.groupBox18.Controls.Add(this.label64);
            this.groupBox18.Controls.Add(this.label70);
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // cbSmoothBaseSensor2
            // 
            this.cbSmoothBaseSensor2.FormattingEnabled = true;
            this.cbSmoothBaseSensor2.Items.AddRange(new object[] {
            resources.GetString("cbSmoothBaseSensor2.Items"),
            resources.GetString("cbSmoothBaseSensor2.Items1"),
            resources.GetString("cbSmoothBaseSensor2.Items2"),
            resources.GetString("cbSmoothBaseSensor2.Items3"),
            resources.GetString("cbSmoothBaseSensor2.Items4"),
            resources.GetString("cbSmoothBaseSensor2.Items5"),
            resources.GetString("cbSmoothBaseSensor2.Items6"),
            resources.GetString("cbSmoothBaseSensor2.Items7")});
            resources.ApplyResources(this.cbSmoothBaseSensor2, "cbSmoothBaseSensor2");
            this.cbSmoothBaseSensor2.Name = "cbSmoothBaseSensor2";
            // 
            // label202
            // 
            resources.ApplyResources(this.label202, "label202");
            this.label202.ForeColor = SystemColors.ButtonShadow;
            this.label202.Name = "label202";
            // 
            // label201
            // 
            resources.ApplyResources(this.label201, "label201");
            this.label201.ForeColor = SystemColors.ButtonShadow;
            this.label201.Name = "label201";
            // 
            // label200
            // 
            resources.ApplyResources(this.label200, "label200");
            this.label200.ForeColor = SystemColors.ButtonShadow;
            this.label200.Name = "label200";
            // 
            // nudSmoothNominal2
            // 
            resources.ApplyResources(this.nudSmoothNominal2, "nudSmoothNominal2");
            this.nudSmoothNominal2.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.nudSmoothNominal2.Name = "nudSmoothNominal2";
            this.nudSmoothNominal2.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // nudSmoothDeep2
            // 
            resources.ApplyResources(this.nudSmoothDeep2, "nudSmoothDeep2");
            this.nudSmoothDeep2.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudSmoothDeep2.Name = "nudSmoothDeep2";
            this.nudSmoothDeep2.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // nudPorogLow2
            // 
            this.nudPorogLow2.DecimalPlaces = 2;
            this.nudPorogLow2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            resources.ApplyResources(this.nudPorogLow2, "nudPorogLow2");
            this.nudPorogLow2.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.nudPorogLow2.Name = "nudPorogLow2";
            this.nudPorogLow2.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudPorogLow2.ValueChanged += new EventHandler(this.nudPorogLow2_ValueChanged);
            // 
            // nudPorogHi2
            // 
            this.nudPorogHi2.DecimalPlaces = 2;
            this.nudPorogHi2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            resources.ApplyResources(this.nudPorogHi2, "nudPorogHi2");
            this.nudPorogHi2.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.nudPorogHi2.Name = "nudPorogHi2";
            this.nudPorogHi2.Value = new decimal(new int[] { 6, 0, 0, 0 });
            this.nudPorogHi2.ValueChanged += new EventHandler(this.nudPorogHi2_ValueChanged);
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label199);
            this.groupBox17.Controls.Add(this.cbSmoothBaseSensor1);
            this.groupBox17.Controls.Add(this.label198);
            this.groupBox17.Controls.Add(this.label197);
            this.groupBox17.Controls.Add(this.nudSmoothNominal1);
            this.groupBox17.Controls.Add(this.label60);
            this.groupBox17.Controls.Add(this.label59);
            this.groupBox17.Controls.Add(this.nudSmoothDeep1);
            this.groupBox17.Controls.Add(this.label57);
            this.groupBox17.Controls.Add(this.nudPorogLow1);
            this.groupBox17.Controls.Add(this.nudPorogHi1);
            this.groupBox17.Controls.Add(this.label56);
            this.groupBox17.Controls.Add(this.label58);
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // label199
            // 
            resources.ApplyResources(this.label199, "label199");
            this.label199.ForeColor = SystemColors.ButtonShadow;
            this.label199.Name = "label199";
            // 
            // cbSmoothBaseSensor1
            // 
            this.cbSmoothBaseSensor1.FormattingEnabled = true;
            this.cbSmoothBaseSensor1.Items.AddRange(new object[] {
            resources.GetString("cbSmoothBaseSensor1.Items"),
            resources.GetString("cbSmoothBaseSensor1.Items1"),
            resources.GetString("cbSmoothBaseSensor1.Items2"),
            resources.GetString("cbSmoothBaseSensor1.Items3"),
            resources.GetString("cbSmoothBaseSensor1.Items4"),
            resources.GetString("cbSmoothBaseSensor1.Items5"),
            resources.GetString("cbSmoothBaseSensor1.Items6"),
            resources.GetString("cbSmoothBaseSensor1.Items7")});
            resources.ApplyResources(this.cbSmoothBaseSensor1, "cbSmoothBaseSensor1");
            this.cbSmoothBaseSensor1.Name = "cbSmoothBaseSensor1";
            // 
            // label198
            // 
            resources.ApplyResources(this.label198, "label198");
            this.label198.ForeColor = SystemColors.ButtonShadow;
            this.label198.Name = "label198";
            // 
            // label197
            // 
            resources.ApplyResources(this.label197, "label197");
            this.label197.ForeColor = SystemColors.ButtonShadow;
            this.label197.Name = "label197";
            // 
            // nudSmoothNominal1
            // 
            resources.ApplyResources(this.nudSmoothNominal1, "nudSmoothNominal1");
            this.nudSmoothNominal1.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.nudSmoothNominal1.Name = "nudSmoothNominal1";
            this.nudSmoothNominal1.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // nudSmoothDeep1
            // 
            resources.ApplyResources(this.nudSmoothDeep1, "nudSmoothDeep1");
            this.nudSmoothDeep1.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudSmoothDeep1.Name = "nudSmoothDeep1";
            this.nudSmoothDeep1.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // nudPorogLow1
            // 
            this.nudPorogLow1.DecimalPlaces = 2;
            this.nudPorogLow1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            resources.ApplyResources(this.nudPorogLow1, "nudPorogLow1");
            this.nudPorogLow1.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudPorogLow1.Name = "nudPorogLow1";
            this.nudPorogLow1.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudPorogLow1.ValueChanged += new EventHandler(this.nudPorogLow1_ValueChanged);
            // 
            // nudPorogHi1
            // 
            this.nudPorogHi1.DecimalPlaces = 2;
            this.nudPorogHi1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            resources.ApplyResources(this.nudPorogHi1, "nudPorogHi1");
            this.nudPorogHi1.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudPorogHi1.Name = "nudPorogHi1";
            this.nudPorogHi1.Value = new decimal(new int[] { 6, 0, 0, 0 });
            this.nudPorogHi1.ValueChanged += new EventHandler(this.nudPorogHi1_ValueChanged);
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // table1
            // 
            this.table1.ColumnModel = this.columnModel1;
            this.table1.HeaderFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            resources.ApplyResources(this.table1, "table1");
            this.table1.Name = "table1";
            this.table1.TableModel = this.tableModel1;
            this.table1.BeginEditing += new XPTable.Events.CellEditEventHandler(this.table1_BeginEditing);
            // 
            // columnModel1
            // 
            this.columnModel1.Columns.AddRange(new XPTable.Models.Column[] {
            this.tcInPort,
            this.tcPortName,
            this.cbcMode,
            this.cbcSMS,
            this.cbcPhone1,
            this.cbcPhone2,
            this.cbcPhone3,
            this.cbcPhone4,
            this.cbcPhone5,
            this.cbcSnapshot});
            // 
            // tcInPort
            // 
            this.tcInPort.Text = "Порт";
            // 
            // tcPortName
            // 
            this.tcPortName.Text = "Наименование";
            // 
            // cbcMode
            // 
            this.cbcMode.Text = "Режим";
            this.cbcMode.Width = 125;
            // 
            // cbcSMS
            // 
            this.cbcSMS.Alignment = XPTable.Models.ColumnAlignment.Center;
            this.cbcSMS.Text = "Вне очереди";
            // 
            // cbcPhone1
            // 
            this.cbcPhone1.Text = "Phone1";
            // 
            // cbcPhone2
            // 
            this.cbcPhone2.Text = "Phone2";
            // 
            // cbcPhone3
            // 
            this.cbcPhone3.Text = "Phone3";
            // 
            // cbcPhone4
            // 
            this.cbcPhone4.Text = "Phone4";
            // 
            // cbcPhone5
            // 
            this.cbcPhone5.Text = "Phone5";
            // 
            // cbcSnapshot
            // 
            this.cbcSnapshot.Alignment = XPTable.Models.ColumnAlignment.Center;
            this.cbcSnapshot.Text = "Сделать снимок";
            this.cbcSnapshot.Width = 150;
            // 
            // tableModel1
            // 
            cell1.Text = "A1";
            cell3.Text = "Не используется";
            row1.Cells.AddRange(new XPTable.Models.Cell[] {
            cell1,
            cell2,
            cell3,
            cell4,
            cell5,
            cell6,
            cell7,
            cell8,
            cell9,
            cell10});
            cell11.Text = "A2";
            cell13.Text = "Не используется";
            row2.Cells.AddRange(new XPTable.Models.Cell[] {
            cell11,
            cell12,
            cell13,
            cell14,
            cell15,
            cell16,
            cell17,
            cell18,
            cell19,
            cell20});
            cell21.Text = "D3";
            cell23.Text = "Не используется";
            row3.Cells.AddRange(new XPTable.Models.Cell[] {
            cell21,
            cell22,
            cell23,
            cell24,
            cell25,
            cell26,
            cell27,
            cell28,
            cell29,
            cell30});
            cell31.Text = "D4";
            cell33.Text = "Не используется";
            row4.Cells.AddRange(new XPTable.Models.Cell[] {
            cell31,
            cell32,
            cell33,
            cell34,
            cell35,
            cell36,
            cell37,
            cell38,
            cell39,
            cell40});
            cell41.Text = "D5";
            cell43.Text = "Не используется";
            row5.Cells.AddRange(new XPTable.Models.Cell[] {
            cell41,
            cell42,
            cell43,
            cell44,
            cell45,
            cell46,
            cell47,
            cell48,
            cell49,
            cell50});
            cell51.Text = "D6";
            cell53.Text = "Не используется";
            row6.Cells.AddRange(new XPTable.Models.Cell[] {
            cell51,
            cell52,
            cell53,
            cell54,
            cell55,
            cell56,
            cell57,
            cell58,
            cell59,
            cell60});
            this.tableModel1.Rows.AddRange(new XPTable.Models.Row[] {
            row1,
            row2,
            row3,
            row4,
            row5,
            row6});
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.cbOutPort3);
            this.groupBox15.Controls.Add(this.cbOutPort2);
            this.groupBox15.Controls.Add(this.cbOutPort1);
            this.groupBox15.Controls.Add(this.label65);
            this.groupBox15.Controls.Add(this.label66);
            this.groupBox15.Controls.Add(this.label67);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // cbOutPort3
            // 
            this.cbOutPort3.FormattingEnabled = true;
            this.cbOutPort3.Items.AddRange(new object[] {
            resources.GetString("cbOutPort3.Items"),
            resources.GetString("cbOutPort3.Items1")});
        }
    }
}
