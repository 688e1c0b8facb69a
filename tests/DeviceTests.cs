/*
 * Each test opens a fresh App and usually connects over USB to the simulated tracker. It then
 * presses Main's buttons and checks either what reached the tracker or how the window changed in
 * reply.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FM_Scrutiny;
using LibUsbDotNet.Main;
using Xunit;

namespace Tests
{
    /// <summary>Commands to the tracker besides parameters: levels, reset, calibration, state.</summary>
    public class DeviceTests
    {
        [Fact]
        public void LevelsSetThenReadComeBack()
        {
            using (App app = new App())
            {
                app.ConnectUsb();
                TrackBar mic = app.Get<TrackBar>("trbCMD_SET_MIC"), spk = app.Get<TrackBar>("trbCMD_SET_SPK");
                mic.Value = 5;
                spk.Value = 6;
                app.Press("btnSendAmplification");
                Assert.True(app.WaitUntil(() => app.Get<Button>("btnSendAmplification").BackColor == Color.Green));
                Assert.Equal(5, SimulatedTracker.Mic);
                // Both sliders are moved away from the sent values first, so the 5 and 6 seen
                // after the read can only have come from the tracker.
                mic.Value = 1;
                spk.Value = 1;
                app.Press("btnReadSound");
                Assert.True(app.WaitUntil(() => app.Get<Button>("btnReadSound").BackColor == Color.Green));
                Assert.Equal(5, mic.Value);
                Assert.Equal(6, spk.Value);
            }
        }

        [Fact]
        public void ResetWithoutDeviceAsksForOne()
        {
            using (App app = new App())
            {
                // Emptying both the list and the typed text leaves no device chosen.
                app.Get<ToolStripComboBox>("toolStripcbDivice").Items.Clear();
                app.Get<ToolStripComboBox>("toolStripcbDivice").Text = "";
                app.Press("toolStripButton8");
                // App answers the message box; its text is compared with the program's string in
                // the language Main is using.
                Assert.Contains(app.Messages, m => m.Contains(app.Text("NotSelectDevice")));
            }
        }

        [Fact]
        public void CalibrateAndResetReachTheTrackerAndResetCloses()
        {
            using (App app = new App())
            {
                app.ConnectUsb();
                app.Press("button9");
                app.Press("toolStripButton8");
                Assert.True(app.WaitUntil(() => SimulatedTracker.Frames.Any(f => f[4] == 0xC1 && f[5] == 0x0F)));
                // This frame is checked without waiting, so it must have arrived by the time the
                // awaited one did.
                Assert.Contains(SimulatedTracker.Frames, f => f[4] == 0xC1 && f[5] == 0x1C);
                // Allows up to 8000 ms for the connection to close after the reset.
                Assert.True(app.WaitUntil(() => !(bool)app.Call("IsOpen"), 8000));
            }
        }

        [Fact]
        public void CaptionNamesTheDeviceOnlyWhileConnected()
        {
            using (App app = new App())
            {
                app.ConnectUsb();
                Assert.EndsWith(" - Tracker1", app.Form.Text);
                // A second press of the connect button is expected to disconnect.
                app.Press("tsbConnect");
                Assert.DoesNotContain("Tracker1", app.Form.Text);
            }
        }

        [Fact]
        public void StateRequestFillsThePageAndMissingCanClearsItsBoxes()
        {
            using (App app = new App())
            {
                app.ConnectUsb();
                TextBox lat = app.Get<TextBox>("tbLat"), canSpeed = app.Get<TextBox>("tbCanSpeed");
                app.Press("btnRequestState");
                Assert.True(app.WaitUntil(() => lat.Text != ""));
                Assert.Equal(SimulatedTracker.Telemetry.GPSData.Latitude.ToString(), lat.Text);
                Assert.Equal(SimulatedTracker.Telemetry.ExtendedData.CAN.Speed.ToString(), canSpeed.Text);
                // canSpeed still holds the first reply's value, so waiting below for an empty box
                // proves that the second reply cleared it.
                SimulatedTracker.Telemetry.ExtendedData.CAN = null;
                app.Press("btnRequestState");
                Assert.True(app.WaitUntil(() => canSpeed.Text == ""));
            }
        }

        [Fact]
        public void EgLockKeyDisablesWriting()
        {
            using (App app = new App())
            {
                // Main_KeyPress is called directly, with the window as sender, without a real key
                // event.
                app.Call("Main_KeyPress", app.Form, new KeyPressEventArgs('w'));
                Assert.False(app.Get<ToolStripButton>("btnSaveToDevice").Enabled);
            }
        }
    }
}
