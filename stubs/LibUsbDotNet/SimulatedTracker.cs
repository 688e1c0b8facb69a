// Stand-in for LibUsbDotNet: the simulated tracker behind the USB stand-in; answers PROTOCOL.md frames on a worker thread, state open to tests.
// Parameter 262 (hardware version) defaults to HardwareVersion "FORT-HW 01.02": a firmware file matches it when its
// hw bytes are 0x01 at offset 393 and 0x02 at 392 (Fort112, Fort112-EG), else 0x01 at 481 and 0x02 at 480.
// Parameter 263 (software version) defaults to "10.00"; other ids in var.txt to their value in Default.frt, else "" (type s) or zeros.
// Blocks of 277 are stored de-XORed at their address: Firmware from 0 (CRC32, length, then the file), Voice from 0x40000000.
// A write of 129 whose length is not its parameter's in var.txt is a black box record (SendBBRecord): acknowledged as 256 (C1 00), kept in Frames only.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using FM_Scrutiny;
using LibUsbDotNet.LibUsb;

namespace LibUsbDotNet.Main
{
    public static class SimulatedTracker
    {
        public const int VendorId = 1155, ProductId = 61713;
        public const string SerialString = "SIM!Tracker1!0001";
        public const string HardwareVersion = "FORT-HW 01.02";
        public const string SoftwareVersion = "10.00";
        public const uint VoiceBase = 0x40000000;

        static readonly object sync = new object();
        static readonly BlockingCollection<byte[]> queue = new BlockingCollection<byte[]>();
        static Dictionary<int, KeyValuePair<string, int>> types;

        public static Dictionary<int, byte[]> Params { get; } = new Dictionary<int, byte[]>();
        public static List<byte> Firmware { get; } = new List<byte>();
        public static List<byte> Voice { get; } = new List<byte>();
        public static List<byte[]> Frames { get; } = new List<byte[]>();
        public static bool MicEnabled { get; set; }
        public static int Mic { get; set; }
        public static int Speaker { get; set; }
        public static TelemetryPacket Telemetry { get; set; }

        static SimulatedTracker()
        {
            Reset();
            new Thread(Run) { IsBackground = true, Name = "SimulatedTracker" }.Start();
        }

        public static void Reset()
        {
            lock (sync)
            {
                Params.Clear();
                Firmware.Clear();
                Voice.Clear();
                Frames.Clear();
                MicEnabled = false;
                Mic = Speaker = 0;
                types = null;
                Telemetry = new TelemetryPacket
                {
                    Time = new DateTime(2024, 1, 1, 12, 0, 0, DateTimeKind.Utc),
                    TerminalInfo = new TerminalInfo { ExtPower = 12.5, IntPower = 4.1 },
                    GPSData = new GPSData { Latitude = 55.751244, Longitude = 37.618423, State = GPSstate.Valid, VisibleSatellites = 12, TrackedSatellites = 9, Speed = 40, Direction = 90, Altitude = 150 },
                    ExtendedData = new ExtendedData { RFID1 = 0x1234ABCD, CAN = new Extends_CAN { Speed = 40, Probeg = 123456, MotoHoursCounter = 789, FuelCounter = 4567, RPM = 1800, AxleLoad = 3200 } },
                    GSMData = new GSMData { GSMStrength = 25, _WiFiStrength = 60 }
                };
                var io = Telemetry.IOData;
                io.AnalogInputs[0] = 1200;
                io.AnalogInputs[1] = 3300;
                io.DigitInputs[0] = io.DigitInputs[2] = io.DigitOutputs[0] = true;
                io.ThermoInputs.Add(new AnalogUnitsData { UnitId = 1, UnitData = 21 });
                io.ThermoInputs.Add(new AnalogUnitsData { UnitId = 2, UnitData = -5 });
                var e = Telemetry.ExtendedData;
                for (int i = 0; i < 4; i++) e.Counters[i] = (uint)(i + 1) * 10;
                e.FuelSensors[0] = 500;
                e.FuelSensors[1] = 750;
                e.CAN.Fuel[0] = 60;
                Telemetry.GSMData.Cells.Add(new CellIDinfo { MCC = 250, MNC = 1, LAC = 7700, CellID = 12345 });
                Telemetry.GSMData.Cells.Add(new CellIDinfo { MCC = 250, MNC = 2, LAC = 7701, CellID = 23456 });
            }
        }

        public static string GetValue(int id)
        {
            lock (sync) { var v = Value(id); return v == null ? null : Decode(id, v); }
        }

        public static void SetValue(int id, string value)
        {
            lock (sync) Params[id] = Encode(id, value);
        }

        public static byte Crc(IList<byte> data, int count)
        {
            byte crc = 0;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++) crc = (crc & 1) != 0 ? (byte)(crc >> 1 ^ 0x8C) : (byte)(crc >> 1);
            }
            return crc;
        }

        internal static void Receive(byte[] data) => queue.Add((byte[])data.Clone());

        static void Run()
        {
            foreach (var f in queue.GetConsumingEnumerable())
            {
                Thread.Sleep(10);
                try
                {
                    byte[] reply;
                    lock (sync) reply = Handle(f);
                    if (reply != null) LibUsbDevice.Tracker.Deliver(reply);
                }
                catch (Exception) { }
            }
        }

        static byte[] Handle(byte[] f)
        {
            if (f.Length < 5 || f[0] != 0x7E || (f[2] << 8 | f[3]) + 3 != f.Length || Crc(f, f.Length) != 0) return null;
            Frames.Add(f);
            var p = f.Skip(4).Take(f.Length - 5).ToArray();
            if (f[1] == 4) return Amplification(p);
            if (f[1] != 1 || p.Length == 0) return null;
            int n = (p[0] & 0x40) != 0 ? 2 : 1;
            if (p.Length < n) return null;
            int id = n == 2 ? (p[0] & 0x3F) << 8 | p[1] : p[0] & 0x3F;
            var value = p.Skip(n).ToArray();
            var reply = p.Take(n).ToList();
            if ((p[0] & 0x80) == 0)
            {
                var v = id == 267 ? Parser.Build(Telemetry) : Value(id);
                if (v == null) return null;
                reply.AddRange(v);
            }
            else switch (id)
            {
                case 277:
                    if (value.Length < 4) return null;
                    uint a = BitConverter.ToUInt32(value, 0);
                    Store(a >= VoiceBase ? Voice : Firmware, (int)(a >= VoiceBase ? a - VoiceBase : a), value.Skip(4).ToArray());
                    reply.AddRange(value.Take(4));
                    reply.Add(0);
                    break;
                case 278: Firmware.Clear(); reply.Add(0); break;
                case 279: Voice.Clear(); reply.Add(0); break;
                case 259: reply.Add(0); break;
                case 0x10F: case 0x11C: break;
                case 129 when value.Length != Type(id).Value: reply = new List<byte> { 0xC1, 0 }; break;
                default: Params[id] = value; break;
            }
            return Frame(1, reply);
        }

        static byte[] Amplification(byte[] p)
        {
            int cmd = p.Length < 2 ? -1 : p[0] << 8 | p[1];
            if ((cmd == 8 || cmd == 9) && p.Length < 4) return null;
            switch (cmd)
            {
                case 8: MicEnabled = p[2] != 0; Mic = p[3]; return Frame(4, new byte[] { 0, 0, 0, 8 });
                case 9: Speaker = p[3]; return Frame(4, new byte[] { 0, 0, 0, 9 });
                case 10: return Frame(4, new byte[] { 0, 0, 0, 10, 0, (byte)(MicEnabled ? 1 : 0), (byte)Mic });
                case 11: return Frame(4, new byte[] { 0, 0, 0, 11, 0, 0, (byte)Speaker });
                default: return null;
            }
        }

        static byte[] Frame(byte type, IList<byte> payload)
        {
            var f = new List<byte> { 0x7E, type, (byte)((payload.Count + 2) >> 8), (byte)(payload.Count + 2) };
            f.AddRange(payload);
            f.Add(Crc(f, f.Count));
            return f.ToArray();
        }

        static void Store(List<byte> to, int at, byte[] data)
        {
            while (to.Count < at + data.Length) to.Add(0xFF);
            for (int i = 0; i < data.Length; i++) to[at + i] = (byte)(data[i] ^ 0x55);
        }

        static byte[] Value(int id)
        {
            if (Params.TryGetValue(id, out var v)) return v;
            if (id == 262) return Encode(id, HardwareVersion);
            if (id == 263) return Encode(id, SoftwareVersion);
            if (!Types().TryGetValue(id, out var t)) return null;
            try { if (defaults.TryGetValue(id, out var d)) return Encode(id, d.Replace(',', '.')); } catch (FormatException) { }
            return t.Key == "s" ? new byte[] { 0 } : new byte[t.Key == "b" ? Math.Max(1, t.Value) : t.Key == "w" ? 2 : 4];
        }

        static readonly Dictionary<int, string> defaults = new Dictionary<int, string>();

        static KeyValuePair<string, int> Type(int id) => Types().TryGetValue(id, out var t) ? t : new KeyValuePair<string, int>("s", 0);

        static Dictionary<int, KeyValuePair<string, int>> Types()
        {
            if (types != null) return types;
            types = new Dictionary<int, KeyValuePair<string, int>>();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "var.txt");
            if (!File.Exists(path)) return types;
            foreach (var line in File.ReadAllLines(path))
            {
                var d = line.Split(':');
                if (d.Length > 3 && int.TryParse(d[0], out int id) && int.TryParse(d[3], out int len))
                    types[id] = new KeyValuePair<string, int>(d[2], len);
            }
            string frt = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Default.frt");
            if (File.Exists(frt))
            {
                var xml = new System.Xml.XmlDocument();
                xml.Load(frt);
                foreach (System.Xml.XmlNode p in xml.GetElementsByTagName("param"))
                    defaults[int.Parse(p.Attributes["Id"].Value)] = p.Attributes["Value"].Value;
            }
            return types;
        }

        static byte[] Encode(int id, string s)
        {
            var t = Type(id);
            var inv = CultureInfo.InvariantCulture;
            switch (t.Key)
            {
                case "b" when t.Value == 1: return new[] { byte.Parse(s, inv) };
                case "b": return s.Select(c => (byte)c).ToArray();
                case "w": return BitConverter.GetBytes(ushort.Parse(s, inv));
                case "l": return BitConverter.GetBytes(int.Parse(s, inv));
                case "f": return BitConverter.GetBytes(float.Parse(s, inv));
                default: return s.Select(c => (byte)c).Concat(new byte[] { 0 }).ToArray();
            }
        }

        static string Decode(int id, byte[] v)
        {
            var t = Type(id);
            var inv = CultureInfo.InvariantCulture;
            switch (t.Key)
            {
                case "b" when t.Value == 1: return v[0].ToString(inv);
                case "b": return new string(v.Select(c => (char)c).ToArray());
                case "w": return BitConverter.ToUInt16(v, 0).ToString(inv);
                case "l": return BitConverter.ToInt32(v, 0).ToString(inv);
                case "f": return BitConverter.ToSingle(v, 0).ToString(inv);
                default: return new string(v.TakeWhile(c => c != 0 && c != 0xFF).Select(c => (char)c).ToArray());
            }
        }
    }
}
