/*
 * Settings window that exposes its port selector and the period and iteration spinners as public
 * fields. Its refresh button lists the attached USB devices that match a fixed vendor and product
 * id.
 */
using System;
using System.Windows.Forms;
using LibUsbDotNet;
using LibUsbDotNet.Info;
using System.Threading;

namespace ZENDEZA
{
    public partial class Setting : Form
    {
        public static UsbDevice MyUsbDevice=null;
        /// <summary>
        /// Shared static filter used by the refresh button: vendor id 1155, product id 61713.
        /// </summary>
        public static LibUsbDotNet.Main.UsbDeviceFinder MyUsbFinder = new LibUsbDotNet.Main.UsbDeviceFinder(1155, 61713);
        LibUsbDotNet.Main.UsbRegDeviceList allDevices;
        UsbEndpointReader USBreader;
        UsbEndpointWriter USBwriter;
        String lang;
        #region Основной 
        public System.IO.Ports.SerialPort SerialPort;
        #endregion//SerialPort

      
        public Setting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The UI culture is set before InitializeComponent so that ApplyResources loads the texts
        /// for that culture; it changes the calling thread's culture.
        /// </summary>
        public Setting(String lang)
        {
          
            this.lang = lang;
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
            InitializeComponent();
            
        }

        private void btOk_Click(object sender, EventArgs e)
        {
        // Hides instead of closing, so the form and the values in its public controls stay
        // available.
        this.Hide();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the selector from the registered devices that match MyUsbFinder, adding one
        /// entry per device even when its name is empty, so entry i corresponds to allDevices[i].
        /// Any exception is swallowed, leaving whatever entries were already added.
        /// </summary>
        private void DbgStateRefreshButton_Click(object sender, EventArgs e)
        {
            //USB

            ComPortSelector.Items.Clear();
            ComPortSelector.Text = "";
            
            try
            {
                allDevices = LibUsbDotNet.UsbDevice.AllDevices;
                allDevices = allDevices.FindAll(MyUsbFinder);

                foreach (LibUsbDotNet.Main.UsbRegistry regDevice in allDevices)
                {
                    //Собираем Name 
                    String name="";
                    // The display name is the second '!'-separated part of the serial string, so
                    // A!B!C gives B; a serial with no '!' gives an empty entry.
                    String[] NameParams = regDevice.Device.Info.SerialString.Split( new char[] { '!'}) ;
                    
                    if(NameParams.Length<2) 
                        name="";
                    else
                         name=NameParams[1];

                    ComPortSelector.Items.Add(name);

                    
                }//foreach
                if (ComPortSelector.Items.Count > 0)
                    ComPortSelector.SelectedIndex = 0; 

            }
            catch (Exception ex)
            {
            }
           
         }

        private void ComPortSelector_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void Setting_FormClosing(object sender, FormClosingEventArgs e)
        {
          
        }

    }
}
