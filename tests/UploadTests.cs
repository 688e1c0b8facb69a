/*
 * Sends firmware, a flash format command and voice messages to the simulated tracker over USB, and
 * checks what arrives in SimulatedTracker.Firmware and Voice. Each upload test writes its input
 * into a fresh folder from Folder and starts the upload with the form's buttons. Voice messages
 * are described by an XML file that names WAV files in the same folder.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LibUsbDotNet.Main;
using NAudio.Wave;
using Xunit;
using ZENDEZA;

namespace Tests
{
    /// <summary>Firmware and voice messages sent to the tracker in blocks.</summary>
    public class UploadTests
    {
        private static string Folder()
        {
            // A random folder name keeps the files of separate tests apart, and the XML refers to
            // its WAV files by name inside that folder.
            string dir = Path.Combine(Path.GetTempPath(), "upload-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void FirmwareUploadsWholeWhenTheHardwareMatches()
        {
            // i * 7 cast to byte wraps around, which gives varied content. Bytes 392 and 393 are
            // then set; the zero-filled file of the next test lacks them and is refused.
            byte[] file = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
            file[393] = 0x01;
            file[392] = 0x02;
            string path = Path.Combine(Folder(), "fw.bin");
            File.WriteAllBytes(path, file);
            using (App app = new App())
            {
                app.ConnectUsb();
                app.Get<OpenFileDialog>("FWareOpenFileDialog").FileName = path;
                app.Get<TextBox>("tbFile").Text = path;
                // The file is open for reading in another program meanwhile.
                using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                    app.Press("btnWriteFWarre");
                Assert.Contains(app.Messages, m => m.Contains(app.Text("CompleteWriteSoft")));
                // The received data has 8 bytes before the file's content, and all 3000 bytes must
                // follow in order.
                Assert.Equal(file, SimulatedTracker.Firmware.Skip(8).Take(file.Length).ToArray());
            }
        }

        [Fact]
        public void FirmwareForOtherHardwareIsNotSent()
        {
            string path = Path.Combine(Folder(), "fw.bin");
            File.WriteAllBytes(path, new byte[1000]);
            using (App app = new App())
            {
                app.ConnectUsb();
                app.Get<OpenFileDialog>("FWareOpenFileDialog").FileName = path;
                app.Get<TextBox>("tbFile").Text = path;
                app.Press("btnWriteFWarre");
                // Nothing may be sent, and the InFirmware message must be shown.
                Assert.Empty(SimulatedTracker.Firmware);
                Assert.Contains(app.Messages, m => m.Contains(app.Text("InFirmware")));
            }
        }

        [Fact]
        public void FlashFormatIsAcknowledged()
        {
            using (App app = new App())
            {
                app.ConnectUsb();
                app.Press("btFormatFlash");
                // The acknowledgement message is waited for rather than checked right after the
                // press.
                Assert.True(app.WaitUntil(() => app.Messages.Any(m => m.Contains(app.Text("FormatComlite")))));
            }
        }

        private static string VoiceXml(int sampleRate)
        {
            string dir = Folder();
            foreach (string name in new[] { "a.wav", "b.wav" })
                using (WaveFileWriter w = new WaveFileWriter(Path.Combine(dir, name), new WaveFormat(sampleRate, 16, 1)))
                    w.Write(Enumerable.Range(0, 900).Select(i => (byte)(i + name[0])).ToArray(), 0, 900);
            string xml = Path.Combine(dir, "voice.xml");
            // The first entry gives an empty prefix attribute and a latitude of 55.5.
            File.WriteAllText(xml, "<messages><voice lat=\"55.5\" lon=\"37\" radius=\"10\" dir=\"ff\" route_mask=\"ff\" voice_file=\"a.wav\" prefix=\"\"/>" +
                "<voice lat=\"56\" lon=\"38\" radius=\"10\" dir=\"ff\" route_mask=\"ff\" voice_file=\"b.wav\"/></messages>");
            return xml;
        }

        [Fact]
        public void VoiceMessagesUploadInSeveralBlocks()
        {
            using (App app = new App())
            {
                app.ConnectUsb();
                voiceMessages vm = app.Get<voiceMessages>("VM");
                // Dotted degrees load under a culture with a decimal comma; b.wav has no prefix.
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
                // loadXML returns an empty string on success.
                Assert.Equal("", vm.loadXML(VoiceXml(8000)));
                Thread.CurrentThread.CurrentCulture = culture;
                // Latitude is kept in radians: 55.5 times pi/180, written here as 0.017453292.
                Assert.Equal(55.5f * 0.017453292F, vm.voiceMsgs[0].lat);
                // A missing prefix gives prefix_id 255.
                Assert.Equal(255, vm.voiceMsgs[1].prefix_id);
                app.Press("btVMLoad");
                Assert.Contains(app.Messages, m => m.Contains(app.Text("CompleteVoiceMessage")));
                // vm.bytes, built by loadXML, must arrive at the start of Voice, and is_VM_Load
                // must be false once the upload is over.
                Assert.Equal(vm.bytes, SimulatedTracker.Voice.Take(vm.bytes.Count));
                Assert.False(app.Get<bool>("is_VM_Load"));
            }
        }

        [Fact]
        public void VoiceFileOfAnotherRateIsRefused()
        {
            // A 44100 Hz file makes loadXML return a message containing "8" instead of an empty
            // string.
            Assert.Contains("8", new voiceMessages().loadXML(VoiceXml(44100)));
        }
    }
}
