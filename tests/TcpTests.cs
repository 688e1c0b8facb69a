/*
 * Starts the program's TCP server and connects a fake tracker that announces itself with a text
 * name. A background thread answers the program's parameter reads. The test then checks the device
 * list, the connection, the value shown after a read, and the cleanup after the server stops and
 * the socket closes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LibUsbDotNet.Main;
using XF;
using Xunit;

namespace Tests
{
    /// <summary>A tracker that connects to the program over TCP.</summary>
    public class TcpTests
    {
        /// <summary>
        /// Answers each parameter read of the power group with 1200 for a word and 1 for a byte.
        /// </summary>
        private static void Answer(NetworkStream stream)
        {
            List<byte> frame = new List<byte>();
            int b;
            try
            {
                // Bytes before a 0x7E start byte are skipped. A frame is complete once its byte
                // count reaches the big-endian length in bytes 2 and 3 plus 3, so a length of 4
                // gives 7 bytes.
                while ((b = stream.ReadByte()) >= 0)
                {
                    if (frame.Count == 0 && b != 0x7E) continue;
                    frame.Add((byte)b);
                    if (frame.Count < 4 || frame.Count < frame[2] * 256 + frame[3] + 3) continue;
                    // Bit 0x40 of byte 4 marks a two-byte parameter number, built from the low six
                    // bits of byte 4 and all of byte 5.
                    bool two = (frame[4] & 0x40) != 0;
                    int id = two ? (frame[4] & 0x3F) * 256 + frame[5] : frame[4] & 0x3F;
                    List<byte> reply = new List<byte> { 0x7E, 1, 0, 0, frame[4] };
                    if (two) reply.Add(frame[5]);
                    // Parameters 96, 97, 99 and 100 get the little-endian word 0xB0, 0x04, which
                    // is 1200; every other parameter gets the single byte 1.
                    reply.AddRange(id == 96 || id == 97 || id == 99 || id == 100 ? new byte[] { 0xB0, 0x04 } : new byte[] { 1 });
                    // Byte 3 is set before the CRC is added, so Count - 2 already counts the CRC
                    // byte. A one-byte answer has 6 bytes at this point, giving length 4 and 7
                    // bytes on the wire, the same rule the reader above uses.
                    reply[3] = (byte)(reply.Count - 2);
                    reply.Add(SimulatedTracker.Crc(reply, reply.Count));
                    stream.Write(reply.ToArray(), 0, reply.Count);
                    frame.Clear();
                }
            }
            catch (System.IO.IOException)
            {
            }
        }

        [Fact]
        public void TrackerOverTcpIsListedConnectsAndAnswersReads()
        {
            using (App app = new App())
            {
                app.Get<ToolStripTextBox>("TCPPort").Text = "15321";
                app.Press("tsbStartTCP");
                ToolStripComboBox devices = app.Get<ToolStripComboBox>("toolStripcbDivice");
                using (TcpClient client = new TcpClient("127.0.0.1", 15321))
                {
                    // The nine ASCII bytes of "#tracker1" are the name that must appear as the
                    // only device.
                    client.GetStream().Write(Encoding.ASCII.GetBytes("#tracker1"), 0, 9);
                    Assert.True(app.WaitUntil(() => devices.Items.Count == 1 && (string)devices.Items[0] == "#tracker1"));
                    // The answering thread is a background thread, so it cannot keep the test
                    // process running.
                    new Thread(() => Answer(client.GetStream())) { IsBackground = true }.Start();
                    app.Press("tsbConnect");
                    Assert.Equal(true, app.Call("IsOpen"));
                    app.Get<TabControl>("tabControlMain").SelectedIndex = 8;
                    app.Press("toolStripButton2");
                    // The control shows 12 for the word answer of 1200.
                    Assert.Equal(12m, app.Get<NumericUpDown>("nudPowerNormal").Value);
                    // A second press stops the server, and the device must leave the list.
                    app.Press("tsbStartTCP");
                    Assert.DoesNotContain("#tracker1", devices.Items.Cast<object>());
                }
                // The program drops the closed connection while its window is still there.
                Assert.True(app.WaitUntil(() => app.Get<List<IConnection>>("ConnList").Count == 0));
            }
        }
    }
}
