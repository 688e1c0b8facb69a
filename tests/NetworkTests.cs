using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using LibUsbDotNet.Main;
using RalvaVik.Classes;
using Xunit;

namespace Tests
{
    /// <summary>Network lists written to the tracker and read back.</summary>
    public class NetworkTests
    {
        /// <summary>The black list is an eCall parameter, written only to an EG device.</summary>
        [Fact]
        public void BlackListEntryAndRegistrationRowComeBack()
        {
            string mode = Path.Combine(Application.StartupPath, "mode.frt");
            string before = File.ReadAllText(mode);
            File.WriteAllText(mode, "Fort112-EG");
            try
            {
                BlackListEntryAndRegistrationRowComeBackOnEgDevice();
            }
            finally
            {
                File.WriteAllText(mode, before);
            }
        }

        private static void BlackListEntryAndRegistrationRowComeBackOnEgDevice()
        {
            using (App app = new App())
            {
                app.ConnectUsb();
                app.Press("toolStripButton6");
                app.Dialog = f =>
                {
                    if (!(f is ZENDEZA.frAddBlackList)) return;
                    App.Field<MaskedTextBox>(f, "mtbMcc").Text = "250";
                    App.Field<MaskedTextBox>(f, "mtbMnc").Text = "001";
                    f.DialogResult = DialogResult.OK;
                };
                app.Press("btAdd");
                Assert.Equal("250001", app.Get<ListBox>("lbBlackList").Items[0]);
                app.Press("button7");
                List<RegistrationInNet> regs = app.Get<List<RegistrationInNet>>("registrationInNetList");
                regs[0].MCC = "250";
                regs[0].MNC = "002";
                regs[0].SIM1 = true;
                TabControl tabs = app.Get<TabControl>("tabControlMain");
                foreach (int page in new[] { 0, 2 })
                {
                    tabs.SelectedIndex = page;
                    app.Call("SaveCurrentTab");
                }
                // Reading a tab first resets every control from Default.frt.
                tabs.SelectedIndex = 2;
                app.Call("RefreshCurrentTab");
                Assert.Equal("250001", app.Get<ListBox>("lbBlackList").Items[0]);
                tabs.SelectedIndex = 0;
                app.Call("RefreshCurrentTab");
                Assert.Equal("250", regs[0].MCC);
                Assert.Equal("002", regs[0].MNC);
                Assert.True(regs[0].SIM1);
            }
        }
    }
}
