/*
 * Builds tracker frames by hand and feeds them byte by byte to Main's receive routine, or has Main
 * send records to the simulated tracker, then checks what the debug page, its table and its
 * counters show.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LibUsbDotNet.Main;
using XPTable.Models;
using Xunit;

namespace Tests
{
    /// <summary>What the tracker sends for the debug page.</summary>
    public class DebugTests
    {
        private static byte[] Frame(params byte[] body)
        {
            List<byte> f = new List<byte>(body);
            // The checksum is computed over every byte already in the list and appended as the
            // frame's last byte.
            f.Add(SimulatedTracker.Crc(f, f.Count));
            return f.ToArray();
        }

        private static byte[] Debug(byte task, byte level, byte kind, byte[] data)
        {
            // The fifth byte holds the data length plus four, which is 9 for the five bytes of
            // hello.
            List<byte> f = new List<byte> { 0x7E, 2, task, 0, (byte)(data.Length + 4), level, kind };
            f.AddRange(data);
            return Frame(f.ToArray());
        }

        [Fact]
        public void StateTextGpsAndBadCrcFramesAreShownAndCounted()
        {
            using (App app = new App())
            {
                List<byte> state = new List<byte> { 0x7E, 3, 7, 10, 1, 2 };
                state.AddRange(new byte[14]);
                byte[] text = Debug(1, 1, 0, Encoding.ASCII.GetBytes("hello"));
                byte[] gps = Debug(2, 0, 1, new byte[70]);
                byte[] bad = (byte[])text.Clone();
                // XOR with 0xFF flips all eight bits of the checksum, so the copy can never pass
                // the check.
                bad[bad.Length - 1] ^= 0xFF;
                foreach (byte[] frame in new[] { Frame(state.ToArray()), text, gps, bad })
                    foreach (byte b in frame) app.Call("ProcessNextByte", b);
                app.Pump(50);
                Assert.Equal("7", app.Get<Label>("DebugVerLabel").Text);
                Assert.Equal(4, app.Get<ComboBox>("DebugIfBox").SelectedIndex);
                Assert.Equal(1, app.Get<ListBox>("DebugTaskList").Items.Count);
                List<Row> rows = app.Get<TableModel>("DebugTableModel").Rows.Cast<Row>().ToList();
                Assert.Equal(3, rows.Count);
                Assert.Equal("hello", rows[0].Cells[3].Text);
                Assert.StartsWith("0;0;", rows[1].Cells[3].Text);
                Assert.Equal("Ошибок CRC: 1", app.Get<Label>("CRCErrCLabel").Text);
            }
        }

        [Fact]
        public void SendRecordsSendsRecCountRecords()
        {
            using (App app = new App())
            {
                app.ConnectUsb();
                app.Get<NumericUpDown>("RecCount").Value = 4;
                app.Get<NumericUpDown>("RecSize").Value = 8;
                app.Press("ActionButton");
                Label sent = app.Get<Label>("RecWritedLabel");
                Assert.True(app.WaitUntil(() => sent.Text == "4"));
                app.Pump(300);
                // The extra 300 ms after the label reads 4 gives any surplus record time to
                // arrive, so an exact count of four also rules out extra sends. A record frame is
                // the 8-byte record plus 7 more bytes.
                Assert.Equal(4, SimulatedTracker.Frames.Count(f => f[4] == 0xC0 && f[5] == 129 && f.Length == 8 + 7));
                Assert.Equal("4", sent.Text);
            }
        }
    }
}
