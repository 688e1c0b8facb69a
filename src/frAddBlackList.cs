/*
 * Dialog whose OK and Cancel buttons set its DialogResult; it exposes the MCC and MNC typed into
 * two masked boxes.
 */
using System;
using System.Windows.Forms;

namespace ZENDEZA
{
    public partial class frAddBlackList : Form
    {
        public frAddBlackList()
        {
            InitializeComponent();
        }

        public string mcc 
        { 
            // Text keeps prompt characters for unfilled positions because the mask format is
            // IncludePrompt.
            get { return this.mtbMcc.Text; } 
        }

        public string mnc 
        {
            get { return this.mtbMnc.Text; }
        }


        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

    }
}
