/*
 * Writes network lists to the simulated tracker over USB and reads them back. The lists are the
 * black list of MCC and MNC pairs and the registration grid with its per-SIM flags. Each test
 * connects, edits a list, writes it, then reads it back and compares.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
        public void BlackListEntryComesBack()
        {
            // mode.frt in the program folder is replaced before the helper creates its App. It is
            // restored in finally so that later tests start in the mode they had before.
            string mode = Path.Combine(Application.StartupPath, "mode.frt");
            string before = File.ReadAllText(mode);
            File.WriteAllText(mode, "Fort112-EG");
            try
            {
                BlackListEntryComesBackOnEgDevice();
            }
            finally
            {
                File.WriteAllText(mode, before);
            }
        }

        private static void BlackListEntryComesBackOnEgDevice()
        {
            using (App app = new App())
            {
                app.ConnectUsb();
                app.Press("toolStripButton6");
                // The callback handles only the add-black-list form: it fills in MCC and MNC and
                // confirms the form. The list then shows the two joined, so 250 and 001 give
                // 250001.
                app.Dialog = f =>
                {
                    if (!(f is ZENDEZA.frAddBlackList)) return;
                    App.Field<MaskedTextBox>(f, "mtbMcc").Text = "250";
                    App.Field<MaskedTextBox>(f, "mtbMnc").Text = "001";
                    f.DialogResult = DialogResult.OK;
                };
                app.Press("btAdd");
                Assert.Equal("250001", app.Get<ListBox>("lbBlackList").Items[0]);
                TabControl tabs = app.Get<TabControl>("tabControlMain");
                // The black list is written by saving with page 2 of the main tabs selected.
                tabs.SelectedIndex = 2;
                app.Call("SaveCurrentTab");
                // Reading a tab first resets every control from Default.frt.
                app.Call("RefreshCurrentTab");
                Assert.Equal("250001", app.Get<ListBox>("lbBlackList").Items[0]);
            }
        }

        /// <summary>Only the rows the user adds on the grid's page are written and read back.</summary>
        [Fact]
        public void RegistrationRowsComeBackAsTyped()
        {
            using (App app = new App())
            {
                app.ConnectUsb();
                app.Get<TabControl>("tabControl3").SelectedIndex = 2;
                DataGridView grid = app.Get<DataGridView>("dataGridView1");
                // Selecting the page brings up the grid, and the test waits for its handle before
                // adding rows.
                app.WaitUntil(() => grid.IsHandleCreated);
                app.Press("button7");
                app.Press("button7");
                // Two presses add two rows at the end, so the last two rows are the new ones.
                // Column 2 marks SIM1 and column 3 marks SIM2, as the final assert shows.
                DataGridViewRow first = grid.Rows[grid.Rows.Count - 2], second = grid.Rows[grid.Rows.Count - 1];
                first.Cells[0].Value = "250";
                first.Cells[1].Value = "002";
                first.Cells[2].Value = true;
                second.Cells[0].Value = "250";
                second.Cells[1].Value = "099";
                second.Cells[3].Value = true;
                // toolStripButton5 writes the current page, and toolStripButton2 reads it back
                // into registrationInNetList in row order.
                app.Press("toolStripButton5");
                app.Press("toolStripButton2");
                List<RegistrationInNet> regs = app.Get<List<RegistrationInNet>>("registrationInNetList");
                Assert.Equal(new[] { "250002", "250099" }, regs.Select(r => r.MCC + r.MNC));
                Assert.True(regs[0].SIM1 && !regs[0].SIM2 && regs[1].SIM2 && !regs[1].SIM1);
            }
        }
    }
}
