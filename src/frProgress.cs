/*
 * Progress dialog that exposes its bar and labels as public fields; Cancel sets the Cancel result,
 * and closing resets the error label to 0.
 */
using System;
using System.Windows.Forms;

namespace ZENDEZA
{
    public partial class frProgress : Form
    {

        public frProgress()
        {
            InitializeComponent();
           

        }

        public void Translate(String lang)
        {
            // Changes only the calling thread's UI culture; controls that are already built keep
            // their texts.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
            
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it.
            DialogResult=DialogResult.Cancel;
        }

        private void progressBar1_Move(object sender, EventArgs e)
        {

        }

        

        private void frProgress_Load(object sender, EventArgs e)
        {

        }

        private void frProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            lbError.Text = "0"; // сброс
        }
       
        
    }
}
