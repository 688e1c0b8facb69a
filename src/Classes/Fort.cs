/*
 * Builds command frames for a device and sends them either over a TCP connection or through a USB
 * endpoint writer, choosing the path by isTCP. Each command method encodes a parameter id, with
 * read or write flag bits, and an optional value into a payload. SendCommand then wraps that
 * payload in a frame of 0x7E, a type byte, a big-endian length and a trailing CRC-8. The TCP
 * connection and the USB writer are assigned from outside through TCP() and the USBwriter
 * property, and isTCP must be set separately before sending. How a written value is encoded
 * depends on the type and length that fortConf, loaded in the constructor, reports for the id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using LibUsbDotNet;
using LibUsbDotNet.Main;

namespace ZENDEZA.Classes
{
    class Fort
    {
        private System.IO.Ports.SerialPort _SerialPort;
        private bool _ReadStatus;
        private bool _WriteStatus;
        private bool _isTCP;
        private int _coutIteration;
        private XF.IConnection _CurrentTCPConnection;
        private UsbDevice _MyUsbDevice;
        private string _ParamValue;
        private LibUsbDotNet.UsbEndpointWriter _USBwriter;

        public System.IO.Ports.SerialPort SerialPort
        {
            get { return this._SerialPort; }
            set { this._SerialPort = value; }
        }

        /// <summary>
        /// Статус чтения
        /// </summary>
        public bool ReadStatus
        {
            get { return this._ReadStatus; }
            set { this._ReadStatus = value; }
        }

        /// <summary>
        /// Статус записи
        /// </summary>
        public bool WriteStatus
        {
            get { return this._WriteStatus; }
            set { this._WriteStatus = value; }
        }

        /// <summary>
        /// Признак подключения через TCP
        /// </summary>
        public bool isTCP
        {
            get { return this._isTCP; }
            set { this._isTCP = value; }
        }

        /// <summary>
        /// Кол-во итераций чтения регистра
        /// </summary>
        public int coutIteration
        {
            get { return this._coutIteration; }
            set { this._coutIteration = value; }
        }

        /// <summary>
        /// Подключение через TCP
        /// </summary>
        public XF.IConnection CurrentTCPConnection
        {
            get { return this._CurrentTCPConnection; }
            set { this._CurrentTCPConnection = value; }
        }

        /// <summary>
        /// Подключение USB
        /// </summary>
        public UsbDevice MyUsbDevice
        {
            get { return this._MyUsbDevice; }
            set { this._MyUsbDevice = value; }
        }
       


        public string ParamValue
        {
            get { return this._ParamValue; }
            set { this._ParamValue = value; }
        }



        public LibUsbDotNet.UsbEndpointWriter USBwriter
        {
            get { return this._USBwriter; }
            set { this._USBwriter = value; }
        }

        /// <summary>
        /// Parameter table loaded once in the constructor; SetFortParam looks up each id's type
        /// code and len here to choose how the value string is encoded.
        /// </summary>
        protected FortConfig fortConf = new FortConfig();
        protected List<byte> packet = new List<byte>();

       
        /// <summary>
        /// Copies the device reference into MyUsbDevice, starts in read mode with one iteration,
        /// and loads fortConf so SetFortParam can look ids up; the ref parameter itself is never
        /// reassigned.
        /// </summary>
        public Fort(ref UsbDevice myUsbDevice)
        {
            MyUsbDevice = myUsbDevice;
            WriteStatus = false; //по умолчанию вызывается в режиме чтения
            fortConf.Load();
            coutIteration = 1; //по умолчанию равно 1 (для вызвова AddReadParam)

        }
      
      

        /// <summary>
        /// Only stores the connection and leaves isTCP unchanged, so the caller must also set isTCP
        /// to true for SendCommand to take the TCP path.
        /// </summary>
        public void TCP( ref XF.IConnection CurrentTCPConnection)
        {
            this.CurrentTCPConnection = CurrentTCPConnection;
           
        }

        /// <summary>
        /// Bitwise reflected CRC-8 with polynomial 0x8C (the reversed form of 0x31), starting at 0
        /// with no final XOR; an empty list gives 0. Example: for the single byte 0x01 the eight
        /// shifts give 0x8C, 0x46, 0x23, 0x9D, 0xC2, 0x61, 0xBC, 0x5E, so the result is 0x5E.
        /// </summary>
        public byte crc_calculate(List<byte> packet)
        {
            byte crc = 0;
            for (int i = 0; i < packet.Count; i++)
            {
                crc ^= packet[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x1) > 0)
                        crc = (byte)((crc >> 1) ^ 0x8c);
                    else
                        crc >>= 1;
                }
            }
           
            return crc;
        }

        /// <summary>
        /// Frames the payload as type 1, sends it and returns the whole frame; on the USB path it
        /// returns an empty list and sends nothing when the device is null or not open. Exceptions
        /// on either path are swallowed, so a non-empty result does not show that the bytes
        /// arrived.
        /// </summary>
        public List<byte> SendCommand(List<byte> data)
        {
            List<byte> paket = new List<byte>();
            try
            {
                paket.Add(0x7E);    // control packet frame 
                paket.Add(1);       // Packet type
                // Length field is the payload count plus 2, high byte first: a 300-byte payload
                // gives 302 = 0x01, 0x2E, and a 1-byte payload gives 0x00, 0x03.
                paket.Add((byte)((data.Count + 2) / 256));  // Packet data size (high byte)
                paket.Add((byte)((data.Count + 2) % 256));  // Packet data size (low byte)
                for (int i = 0; i < data.Count; i++) paket.Add(data[i]);
                // The CRC covers every byte added so far, including the 0x7E start byte and the
                // header, and goes last.
                paket.Add(crc_calculate(paket));
          
                if (isTCP)
                {
                    try
                    {
                        // WriteAsync is not awaited, so only exceptions thrown synchronously reach
                        // the catch, and the method returns before the write completes.
                        CurrentTCPConnection.WriteAsync(paket.ToArray());
                    }
                    catch (Exception en) { }
                }
                else//USB
                {
                    if (MyUsbDevice == null) return new List<byte>();
                    if (!MyUsbDevice.IsOpen) return new List<byte>();


                    try
                    {
                        int SentData;
                        // USBwriter must already be assigned from outside; the write uses a 2000
                        // ms timeout and the count in SentData is not checked.
                        USBwriter.Write(paket.ToArray(), 2000, out SentData);
                    }
                    catch { }
                }
                
            }
            catch
            {

            }
            return paket;
        }
        /// <summary>
        /// Same framing and send logic as SendCommand, but with packet type 4 in the second byte.
        /// </summary>
        public List<byte> SendCommandPaketType4(List<byte> data)
        {
            List<byte> paket = new List<byte>();
            try
            {
                paket.Add(0x7E);    // control packet frame 
                paket.Add(4);       // Packet type
                paket.Add((byte)((data.Count + 2) / 256));  // Packet data size (high byte)
                paket.Add((byte)((data.Count + 2) % 256));  // Packet data size (low byte)
                for (int i = 0; i < data.Count; i++) paket.Add(data[i]);
                paket.Add(crc_calculate(paket));

                if (isTCP)
                {
                    try
                    {
                        CurrentTCPConnection.WriteAsync(paket.ToArray());
                    }
                    catch (Exception en) { }
                }
                else//USB
                {
                   
                    if (MyUsbDevice == null) return new List<byte>();
                    if (!MyUsbDevice.IsOpen) return new List<byte>();

                    try
                    {
                        int SentData;
                        USBwriter.Write(paket.ToArray(), 2000, out SentData);
                    }
                    catch { }

                }
            }
            catch
            {

            }
            return paket;
        }

        /// <summary>
        /// Получение значений параметров Форта
        /// </summary>
        /// <param name="index"></param>
        public void  GetFortParam(int index)
        {
            // Ids below 0x40 fit in one byte; larger ids take two bytes, the high part ORed with
            // 0x40 and then the low byte. For example, 0x10F gives 0x41, 0x0F and 0x81 gives 0x40,
            // 0x81. Bit 0x80 stays clear here, whereas SetFortParam sets it.
            List<byte> paket = new List<byte>();
            int id = index;
            if (id < 0x40) paket.Add((byte)id);
            else
            {
                byte code = (byte)(id / 256);
                code |= 0x40;
                paket.Add(code);
                paket.Add((byte)(id % 256));
            }
            // Set before sending and kept even if the send fails; no method here clears it.
            ReadStatus = true;
            
            
            SendCommand(paket);
        }

        /// <summary>
        /// Установка параметра
        /// </summary>
        /// <param name="id"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        public List<byte> SetFortParam(int id, string str)
        {
            // Same id header as GetFortParam plus the 0x80 flag: id 0x05 gives 0x85, and id 0x11C
            // gives 0xC1, 0x1C.
            List<byte> paket = new List<byte>();
            if (id < 0x40) paket.Add((byte)(id|0x80));
            else
            {
                byte code = (byte)(id / 256);
                code = (byte)(code | 0x40 | 0x80);
                paket.Add(code);
                paket.Add((byte)(id % 256));
            }
            string data = str;
            // Null is treated as empty. Type s then sends only the 0 terminator, while the numeric
            // types make Convert or float.Parse throw a FormatException, which this method does
            // not catch.
            if (str == null) data = "";

            // Each type check is a separate if, and the payload gets the value bytes of whichever
            // case matches. An unknown type, b with len below 1, or f with len below 2 sends the
            // id header alone.
            if (fortConf.Find(id).type == "s")
            {
                // Each char is cut to its low 8 bits, so only single-byte characters survive
                // intact; the 0 byte ends the string.
                for (int i = 0; i < data.Length; i++) paket.Add((byte)data[i]);
                paket.Add((byte)0);
            }

            if (fortConf.Find(id).type == "b" && fortConf.Find(id).len == 1)
            {
                // Accepts 0 to 255; any other number throws OverflowException.
                paket.Add(Convert.ToByte(data));
            }

            if (fortConf.Find(id).type == "w")
            {
                ushort p = 0;
                p = Convert.ToUInt16(data);
                // Little-endian: 1000 gives 0xE8, 0x03; values outside 0 to 65535 throw
                // OverflowException.
                paket.Add((byte)(p % 256));
                paket.Add((byte)(p / 256));
            }
            if (fortConf.Find(id).type == "l")
            {
                int p = 0;
                p = Convert.ToInt32(data);
                // Little-endian, four bytes. Example: 70000 -> 0x70, 0x11, 0x01, 0x00; -1 -> 0xFF x4.
                paket.Add((byte)(p % 256));
                paket.Add((byte)(p >> 8));
                paket.Add((byte)(p >> 16));
                paket.Add((byte)(p >> 24));
            }
            if (fortConf.Find(id).type == "b" && fortConf.Find(id).len > 1)
            {
                // Raw chars with no terminator, unlike type s; the byte count is the string
                // length, not len.
                for (int i = 0; i < data.Length; i++) paket.Add((byte)data[i]);
            }

            if (fortConf.Find(id).type == "f" && fortConf.Find(id).len > 1)
            {
                // Parsed with the current thread culture, so the decimal separator must match it;
                // BitConverter gives the four bytes in machine order, which is little-endian on
                // x86 and x64.
                float fFloatValue = float.Parse(data);
               byte [] bytes = BitConverter.GetBytes(fFloatValue);
               foreach (var b in bytes)
                    paket.Add(b);

            }

            // Returns the unframed payload, not the packet that SendCommand builds.
            SendCommand(paket);
            return paket;
        }

        /// <summary>
        /// Перезапуск FORT
        /// </summary>
        public void Reset()
        {
            // Writes id 0x10F with a single 0 value byte: payload 0xC1, 0x0F, 0x00.
            List<byte> paket = new List<byte>();
            int id = 0x10F;
            byte code = (byte)(id / 256);
            code = (byte)(code | 0x40 | 0x80);
            paket.Add(code);
            paket.Add((byte)(id % 256));
            paket.Add(0);
            SendCommand(paket);
        }

        /// <summary>
        /// Режим чтения BB лога
        /// </summary>
        public void ReadBBRecord()
        {
            // Read request for id 0x81: payload 0x40, 0x81.
            List<byte> paket = new List<byte>();
            int id = 0x81;
            byte code = (byte)(id / 256);
            code |= 0x40;
            paket.Add(code);
            paket.Add((byte)(id % 256));
            SendCommand(paket);
        }

        /// <summary>
        /// Очистить чтение BB лога
        /// </summary>
        private void EraseBBRecord()
        {
            // Write to id 0x82 with no value bytes: payload 0xC0, 0x82.
            List<byte> paket = new List<byte>();
            int id = 0x82;
            byte code = (byte)(id / 256);
            code = (byte)(code | 0x40 | 0x80);
            paket.Add(code);
            paket.Add((byte)(id % 256));
            SendCommand(paket);
        }

        /// <summary>
        /// Отфарматировать BB лог
        /// </summary>
        private void FormatBB()
        {
            // Payload is 0xC0, 0x82 with no value bytes.
            List<byte> paket = new List<byte>();
            int id = 0x82;
            byte code = (byte)(id / 256);
            code = (byte)(code | 0x40 | 0x80);
            paket.Add(code);
            paket.Add((byte)(id % 256));
            SendCommand(paket);
        }

        /// <summary>
        /// Калибровка GPS
        /// </summary>
        public void Calibrate()
        {
            // Write to id 0x11C with two 0 value bytes: payload 0xC1, 0x1C, 0x00, 0x00.
            List<byte> paket = new List<byte>();
            int id = 0x11C;
            byte code = (byte)(id / 256);
            code = (byte)(code | 0x40 | 0x80);
            paket.Add(code);
            paket.Add((byte)(id % 256));
            paket.Add(0);
            paket.Add(0); 
            SendCommand(paket);
        }

    }
}
