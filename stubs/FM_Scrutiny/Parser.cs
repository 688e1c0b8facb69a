// Stand-in for FM_Scrutiny: decodes (Razbor) and encodes (Build) the telemetry record of reply 267.
// Record layout, all little-endian (a trailing frame CRC byte is tolerated):
//   u32 time (Unix seconds, UTC); u8 flags (1 GPS, 2 extended, 4 CAN (needs 2), 8 GSM);
//   u16 external power mV; u16 internal power mV;
//   GPS:  i32 latitude, i32 longitude (1e-6 degree); u8 state (0 valid, 1 invalid, 2 init);
//         u8 visible sats; u8 tracked sats; u16 speed km/h; u16 course degrees; i16 altitude m;
//   IO:   u16 analog 1, 2 (mV); u16 digital inputs 1..9 (bit 0 = input 1); u8 outputs 1..4 (bits 0..3);
//         u8 n, n x (u8 id, i16 temperature C) 1-wire thermometers;
//   ext:  u32 counters 1..4; u64 RFID; i32 fuel sensors 1..8 (-1 absent);
//   CAN:  u16 speed; u32 mileage; u32 engine hours; u32 fuel used; u16 rpm; i16 fuel level 1, 2 (-1 absent);
//         i32 axle 1 load;
//   GSM:  u8 GSM level; u8 Wi-Fi level; u8 n, n x (u16 MCC, u16 MNC, u16 LAC, u32 CellID).
using System;
using System.Collections.Generic;
using System.IO;

namespace FM_Scrutiny
{
    public enum GPSstate { Valid, Invalid, Init }

    public class TelemetryPacket
    {
        public DateTime Time { get; set; }
        public TerminalInfo TerminalInfo { get; set; } = new TerminalInfo();
        public GPSData GPSData { get; set; }
        public IOData IOData { get; set; } = new IOData();
        public ExtendedData ExtendedData { get; set; }
        public GSMData GSMData { get; set; }
    }

    public class TerminalInfo
    {
        public double ExtPower { get; set; }
        public double IntPower { get; set; }
    }

    public class GPSData
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public GPSstate State { get; set; }
        public int VisibleSatellites { get; set; }
        public int TrackedSatellites { get; set; }
        public int Speed { get; set; }
        public int Direction { get; set; }
        public int Altitude { get; set; }
    }

    public class AnalogUnitsData
    {
        public int UnitId { get; set; }
        public int UnitData { get; set; }
    }

    public class IOData
    {
        public int[] AnalogInputs { get; } = new int[2];
        public bool[] DigitInputs { get; } = new bool[9];
        public bool[] DigitOutputs { get; } = new bool[4];
        public List<AnalogUnitsData> ThermoInputs { get; set; } = new List<AnalogUnitsData>();
        public int getAnalogInputValue(int n) { return AnalogInputs[n - 1]; }
        public bool getDigitInputValue(int n) { return DigitInputs[n - 1]; }
        public bool getDigitOutputValue(int n) { return DigitOutputs[n - 1]; }
    }

    public class ExtendedData
    {
        public uint[] Counters { get; } = new uint[4];
        public ulong RFID1 { get; set; }
        public int[] FuelSensors { get; } = { -1, -1, -1, -1, -1, -1, -1, -1 };
        public Extends_CAN CAN { get; set; }
        public uint getCounter(int n) { return Counters[n - 1]; }
        public ulong getRFID1() { return RFID1; }
        public int getDUTstrelaD232(int n) { return FuelSensors[n - 1]; }
        public Extends_CAN getCAN() { return CAN; }
    }

    public class Extends_CAN
    {
        public int Speed { get; set; }
        public uint Probeg { get; set; }
        public uint MotoHoursCounter { get; set; }
        public uint FuelCounter { get; set; }
        public int RPM { get; set; }
        public int[] Fuel { get; } = { -1, -1 };
        public int AxleLoad { get; set; }
        public int getCANfuel(int n) { return Fuel[n - 1]; }
        public int getCANnagruzkaOsi(int n) { return n == 1 ? AxleLoad : -1; }
    }

    public class CellIDinfo
    {
        public int MCC { get; set; }
        public int MNC { get; set; }
        public int LAC { get; set; }
        public uint CellID { get; set; }
    }

    public class GSMData
    {
        public int GSMStrength { get; set; }
        public int _WiFiStrength { get; set; }
        public List<CellIDinfo> Cells { get; set; } = new List<CellIDinfo>();
    }

    public static class Parser
    {
        public static bool Razbor(byte[] data, out TelemetryPacket tp)
        {
            tp = null;
            try
            {
                var r = new BinaryReader(new MemoryStream(data));
                var p = new TelemetryPacket { Time = DateTimeOffset.FromUnixTimeSeconds(r.ReadUInt32()).UtcDateTime };
                int flags = r.ReadByte();
                if ((flags & 0xF0) != 0 || (flags & 6) == 4) return false;
                p.TerminalInfo.ExtPower = r.ReadUInt16() / 1000.0;
                p.TerminalInfo.IntPower = r.ReadUInt16() / 1000.0;
                if ((flags & 1) != 0)
                {
                    var g = new GPSData { Latitude = r.ReadInt32() / 1e6, Longitude = r.ReadInt32() / 1e6 };
                    int state = r.ReadByte();
                    if (state > 2) return false;
                    g.State = (GPSstate)state;
                    g.VisibleSatellites = r.ReadByte();
                    g.TrackedSatellites = r.ReadByte();
                    g.Speed = r.ReadUInt16();
                    g.Direction = r.ReadUInt16();
                    g.Altitude = r.ReadInt16();
                    p.GPSData = g;
                }
                var io = p.IOData;
                for (int i = 0; i < 2; i++) io.AnalogInputs[i] = r.ReadUInt16();
                int bits = r.ReadUInt16();
                for (int i = 0; i < 9; i++) io.DigitInputs[i] = (bits >> i & 1) != 0;
                bits = r.ReadByte();
                for (int i = 0; i < 4; i++) io.DigitOutputs[i] = (bits >> i & 1) != 0;
                for (int n = r.ReadByte(); n > 0; n--)
                    io.ThermoInputs.Add(new AnalogUnitsData { UnitId = r.ReadByte(), UnitData = r.ReadInt16() });
                if ((flags & 2) != 0)
                {
                    var e = new ExtendedData();
                    for (int i = 0; i < 4; i++) e.Counters[i] = r.ReadUInt32();
                    e.RFID1 = r.ReadUInt64();
                    for (int i = 0; i < 8; i++) e.FuelSensors[i] = r.ReadInt32();
                    if ((flags & 4) != 0)
                    {
                        var c = new Extends_CAN { Speed = r.ReadUInt16(), Probeg = r.ReadUInt32(), MotoHoursCounter = r.ReadUInt32(), FuelCounter = r.ReadUInt32(), RPM = r.ReadUInt16() };
                        c.Fuel[0] = r.ReadInt16();
                        c.Fuel[1] = r.ReadInt16();
                        c.AxleLoad = r.ReadInt32();
                        e.CAN = c;
                    }
                    p.ExtendedData = e;
                }
                if ((flags & 8) != 0)
                {
                    var g = new GSMData { GSMStrength = r.ReadByte(), _WiFiStrength = r.ReadByte() };
                    for (int n = r.ReadByte(); n > 0; n--)
                        g.Cells.Add(new CellIDinfo { MCC = r.ReadUInt16(), MNC = r.ReadUInt16(), LAC = r.ReadUInt16(), CellID = r.ReadUInt32() });
                    p.GSMData = g;
                }
                if (data.Length - r.BaseStream.Position > 1) return false;
                tp = p;
                return true;
            }
            catch (EndOfStreamException)
            {
                return false;
            }
        }

        public static byte[] Build(TelemetryPacket p)
        {
            var m = new MemoryStream();
            var w = new BinaryWriter(m);
            var e = p.ExtendedData;
            w.Write((uint)new DateTimeOffset(p.Time.ToUniversalTime()).ToUnixTimeSeconds());
            w.Write((byte)((p.GPSData != null ? 1 : 0) | (e != null ? 2 : 0) | (e?.CAN != null ? 4 : 0) | (p.GSMData != null ? 8 : 0)));
            w.Write((ushort)Math.Round(p.TerminalInfo.ExtPower * 1000));
            w.Write((ushort)Math.Round(p.TerminalInfo.IntPower * 1000));
            var g = p.GPSData;
            if (g != null)
            {
                w.Write((int)Math.Round(g.Latitude * 1e6));
                w.Write((int)Math.Round(g.Longitude * 1e6));
                w.Write((byte)g.State);
                w.Write((byte)g.VisibleSatellites);
                w.Write((byte)g.TrackedSatellites);
                w.Write((ushort)g.Speed);
                w.Write((ushort)g.Direction);
                w.Write((short)g.Altitude);
            }
            var io = p.IOData;
            int bits = 0;
            foreach (int a in io.AnalogInputs) w.Write((ushort)a);
            for (int i = 0; i < 9; i++) if (io.DigitInputs[i]) bits |= 1 << i;
            w.Write((ushort)bits);
            bits = 0;
            for (int i = 0; i < 4; i++) if (io.DigitOutputs[i]) bits |= 1 << i;
            w.Write((byte)bits);
            w.Write((byte)io.ThermoInputs.Count);
            foreach (var t in io.ThermoInputs) { w.Write((byte)t.UnitId); w.Write((short)t.UnitData); }
            if (e != null)
            {
                foreach (uint c in e.Counters) w.Write(c);
                w.Write(e.RFID1);
                foreach (int f in e.FuelSensors) w.Write(f);
                var c2 = e.CAN;
                if (c2 != null)
                {
                    w.Write((ushort)c2.Speed);
                    w.Write(c2.Probeg);
                    w.Write(c2.MotoHoursCounter);
                    w.Write(c2.FuelCounter);
                    w.Write((ushort)c2.RPM);
                    w.Write((short)c2.Fuel[0]);
                    w.Write((short)c2.Fuel[1]);
                    w.Write(c2.AxleLoad);
                }
            }
            if (p.GSMData != null)
            {
                w.Write((byte)p.GSMData.GSMStrength);
                w.Write((byte)p.GSMData._WiFiStrength);
                w.Write((byte)p.GSMData.Cells.Count);
                foreach (var c in p.GSMData.Cells) { w.Write((ushort)c.MCC); w.Write((ushort)c.MNC); w.Write((ushort)c.LAC); w.Write(c.CellID); }
            }
            return m.ToArray();
        }
    }
}
