/*
 * Reads parameters from the simulated tracker into the form controls and the tmParam grid, and
 * writes them back from controls, tab pages and grid edits. SimulatedTracker holds the device
 * values: tests seed it with SetValue before a read and check it with GetValue after a write. Grid
 * rows are found by the parameter number in cell 0, and cell 2 holds the value.
 */
using System.Linq;
using System.Windows.Forms;
using LibUsbDotNet.Main;
using XPTable.Events;
using XPTable.Models;
using Xunit;

namespace Tests
{
    /// <summary>Reading the parameters from the tracker and writing them back.</summary>
    public class ParameterTests
    {
        [Fact]
        public void ReadAllFillsTheControlsAndTheGrid()
        {
            using (App app = new App())
            {
                // The values are set on the simulated device before connecting, so the read sees
                // them.
                SimulatedTracker.SetValue(5, "apn.example");
                SimulatedTracker.SetValue(185, "17");
                // Firmware 2.10 is newer than 2.5, so parameter 547 of version 2.5 is read too.
                SimulatedTracker.SetValue(263, "2.10");
                SimulatedTracker.SetValue(547, "7");
                // If the form listing invalid parameters opens during the read, it is closed.
                app.Dialog = f => { if (f is ZENDEZA.frListNoValidParam) f.Close(); };
                app.ConnectUsb();
                Assert.Equal(true, app.Call("IsOpen"));
                // toolStripButton4 reads every parameter. Parameters 5 and 185 must land both in
                // their controls and in the grid.
                app.Press("toolStripButton4");
                Assert.Equal("apn.example", app.Get<TextBox>("tbAPN").Text);
                Assert.Equal(17m, app.Get<NumericUpDown>("nudMaxDaySmsCount").Value);
                Row row = app.Get<TableModel>("tmParam").Rows.Cast<Row>().First(r => r.Cells[0].Text == "5");
                Assert.Equal("apn.example", row.Cells[2].Text);
                Assert.Equal("7", app.Get<TableModel>("tmParam").Rows.Cast<Row>().First(r => r.Cells[0].Text == "547").Cells[2].Text);
            }
        }

        [Fact]
        public void WriteSendsEveryControlAndOffersTheReset()
        {
            using (App app = new App())
            {
                app.ConnectUsb();
                app.Press("toolStripButton6");
                app.Get<TextBox>("tbAPN").Text = "my.apn";
                app.Get<NumericUpDown>("nudMaxDaySmsCount").Value = 33;
                app.Get<CheckBox>("cbWiFion").Checked = true;
                app.Get<CheckBox>("cbWIRELESS_ON4").Checked = true;
                app.Press("btnSaveToDevice");
                Assert.Equal("my.apn", SimulatedTracker.GetValue(5));
                Assert.Equal("33", SimulatedTracker.GetValue(185));
                // Only the bits under mask 0x32 are checked. 0x10 and 0x02 must be set after the
                // two boxes are checked, and 0x20 must be clear; the other bits of parameter 204
                // are not checked.
                Assert.Equal(0x10 | 0x02, int.Parse(SimulatedTracker.GetValue(204)) & 0x32);
                // After the write, the program must show the ApplyParam message.
                Assert.Contains(app.Messages, m => m.Contains(app.Text("ApplyParam")));
            }
        }

        /// <summary>A write with nothing to send ends without its dialog, and later writes work.</summary>
        [Fact]
        public void EmptyWriteThenTabWritesSendTheTcpFlagAndTheOrientation()
        {
            using (App app = new App())
            {
                app.ConnectUsb();
                // btSaveParam is pressed before anything has been changed.
                app.Press("btSaveParam");
                Assert.Contains(app.Messages, m => m.Contains(app.Text("ApplyParam")));
                TabControl tabs = app.Get<TabControl>("tabControlMain");
                tabs.SelectedIndex = 4;
                app.Get<CheckBox>("cbTCP").Checked = false;
                // With page 4 selected, toolStripButton5 writes that page, so the unchecked TCP
                // box arrives as 0 in parameter 19.
                app.Press("toolStripButton5");
                Assert.Equal("0", SimulatedTracker.GetValue(19));
                tabs.SelectedIndex = 7;
                // The write after pressing button11 on page 7 must store 1 in parameter 531.
                app.Press("button11");
                app.Press("toolStripButton5");
                Assert.Equal("1", SimulatedTracker.GetValue(531));
            }
        }

        [Fact]
        public void TooLongApnIsRefusedAndNothingIsWritten()
        {
            using (App app = new App())
            {
                app.ConnectUsb();
                // An APN of 33 characters must be refused with the PointUssdPasswordCountChar
                // message. Parameter 5 must also be absent from the simulated device, not merely
                // unchanged.
                app.Get<TextBox>("tbAPN").Text = new string('a', 33);
                app.Press("btnSaveToDevice");
                Assert.Contains(app.Messages, m => m.Contains(app.Text("PointUssdPasswordCountChar")));
                Assert.False(SimulatedTracker.Params.ContainsKey(5));
            }
        }

        [Fact]
        public void GridEditIsWritten()
        {
            using (App app = new App())
            {
                app.ConnectUsb();
                Table grid = app.Get<Table>("tParamGrid");
                Row row = app.Get<TableModel>("tmParam").Rows.Cast<Row>().First(r => r.Cells[0].Text == "186");
                row.Cells[2].Text = "42";
                // The change handler is called directly with the edited cell, its row index and
                // column 2. The later btSaveParam must then send both 42 and the negative -2
                // unchanged.
                app.Call("tParamGrid_CellPropertyChanged", grid, new CellEventArgs(row.Cells[2], row.Index, 2));
                Row negative = app.Get<TableModel>("tmParam").Rows.Cast<Row>().First(r => r.Cells[0].Text == "217");
                negative.Cells[2].Text = "-2";
                app.Call("tParamGrid_CellPropertyChanged", grid, new CellEventArgs(negative.Cells[2], negative.Index, 2));
                app.Press("btSaveParam");
                Assert.Equal("42", SimulatedTracker.GetValue(186));
                Assert.Equal("-2", SimulatedTracker.GetValue(217));
            }
        }
    }
}
