namespace ZENDEZA
{
    partial class Setting
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DbgStateRefreshButton = new System.Windows.Forms.Button();
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
            this.ComPortSelector = new System.Windows.Forms.ComboBox();
            this.btOk = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.nudPeriod = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.nudIteration = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.nudPeriodTcp = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudIterationTcp = new System.Windows.Forms.NumericUpDown();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIteration)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriodTcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIterationTcp)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DbgStateRefreshButton);
            this.groupBox1.Controls.Add(this.ComPortSelector);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // DbgStateRefreshButton
            // 
            resources.ApplyResources(this.DbgStateRefreshButton, "DbgStateRefreshButton");
            this.DbgStateRefreshButton.ImageList = this.ImageList;
            this.DbgStateRefreshButton.Name = "DbgStateRefreshButton";
            this.DbgStateRefreshButton.UseVisualStyleBackColor = true;
            this.DbgStateRefreshButton.Click += new System.EventHandler(this.DbgStateRefreshButton_Click);
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList.Images.SetKeyName(0, "view-refresh.png");
            this.ImageList.Images.SetKeyName(1, "connect.png");
            this.ImageList.Images.SetKeyName(2, "disconnect.png");
            this.ImageList.Images.SetKeyName(3, "accept.png");
            this.ImageList.Images.SetKeyName(4, "process-stop.png");
            this.ImageList.Images.SetKeyName(5, "1279627100_eraser.png");
            this.ImageList.Images.SetKeyName(6, "preferences-system.png");
            this.ImageList.Images.SetKeyName(7, "arrow_switch.png");
            this.ImageList.Images.SetKeyName(8, "arrow_refresh.png");
            // 
            // ComPortSelector
            // 
            this.ComPortSelector.FormattingEnabled = true;
            resources.ApplyResources(this.ComPortSelector, "ComPortSelector");
            this.ComPortSelector.Name = "ComPortSelector";
            this.ComPortSelector.SelectedIndexChanged += new System.EventHandler(this.ComPortSelector_SelectedIndexChanged);
            // 
            // btOk
            // 
            resources.ApplyResources(this.btOk, "btOk");
            this.btOk.Name = "btOk";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.nudPeriod);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.nudIteration);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // nudPeriod
            // 
            resources.ApplyResources(this.nudPeriod, "nudPeriod");
            this.nudPeriod.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudPeriod.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPeriod.Name = "nudPeriod";
            this.nudPeriod.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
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
            255,
            0,
            0,
            0});
            this.nudIteration.Name = "nudIteration";
            this.nudIteration.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.nudPeriodTcp);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.nudIterationTcp);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // nudPeriodTcp
            // 
            resources.ApplyResources(this.nudPeriodTcp, "nudPeriodTcp");
            this.nudPeriodTcp.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudPeriodTcp.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPeriodTcp.Name = "nudPeriodTcp";
            this.nudPeriodTcp.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // nudIterationTcp
            // 
            resources.ApplyResources(this.nudIterationTcp, "nudIterationTcp");
            this.nudIterationTcp.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIterationTcp.Name = "nudIterationTcp";
            this.nudIterationTcp.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // Setting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Setting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setting_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIteration)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriodTcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIterationTcp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button DbgStateRefreshButton;
        public System.Windows.Forms.ComboBox ComPortSelector;
        private System.Windows.Forms.ImageList ImageList;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.NumericUpDown nudPeriod;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.NumericUpDown nudIteration;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.NumericUpDown nudPeriodTcp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown nudIterationTcp;
    }
}
