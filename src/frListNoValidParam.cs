/*
 * A fixed tool window that shows a list of parameter names one per line, with an optional version
 * label and an OK button that closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace ZENDEZA
{
    public class frListNoValidParam : Form
    {
        private IContainer components = null;
        private Button button1;
        private Label lbVersion;
        private RichTextBox richTextBox1;
        private Label label4;
        private Label label5;        
        private Label label7;
        private Label label8;
        private Label label6;
        public frListNoValidParam()
        {
            InitializeComponent();
        }
        public frListNoValidParam(string version)
        {
            InitializeComponent();
            // A null version is shown as an empty label.
            lbVersion.Text = version ?? "";
        }
        public void SetListBox (List<string> ListParam)
        {
            // Each string becomes one line of the text box and replaces any earlier contents.
            richTextBox1.Lines = ListParam.ToArray();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions and text for every control come from the form's resources, so only names, the
        /// dialog result and event wiring are set here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frListNoValidParam));
            this.button1 = new Button();
            this.lbVersion = new Label();
            this.richTextBox1 = new RichTextBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label6 = new Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // lbVersion
            // 
            resources.ApplyResources(this.lbVersion, "lbVersion");
            this.lbVersion.Name = "lbVersion";
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // frListNoValidParam
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frListNoValidParam";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
