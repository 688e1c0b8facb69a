/*
 * Reads an XML list of located voice messages and builds one byte image from them: a table of
 * 20-byte records followed by 16-bit PCM audio. Each <voice> element becomes a TVoiceMsg. Each
 * distinct prefix WAV becomes an extra entry placed before all messages, and prefix_id points to
 * that entry. The audio of each distinct file is appended once and shared by every entry that
 * names the same file. loadXML returns "" on success, or an error text at the first problem.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using NAudio.Wave;

namespace ZENDEZA
{

    public class TVoiceMsg
    {
        /// <summary>
        /// These hold radians, because loadXML multiplies the degree values from the XML by π/180.
        /// </summary>
        public float lat, lon;
        public byte radius;
        public byte dir;
        public string voice_file;
        /// <summary>
        /// addr is the byte offset of this entry's audio within voiceMessages.bytes, and len is its
        /// padded length in bytes.
        /// </summary>
        public uint addr;
        public uint len;
        /// <summary>
        /// This indexes prefix_files and the leading prefix entries of voiceMsgs. A value of 255
        /// means the message has no prefix.
        /// </summary>
        public byte prefix_id;
        public string prefix_file;
        public byte route_mask;
    }

    public class voiceMessages
    {
        public List<TVoiceMsg> voiceMsgs = new List<TVoiceMsg>();
        public List<TVoiceMsg> prefixes = new List<TVoiceMsg>();
        /// <summary>
        /// After loadXML this holds the whole image: the record table first, then all the audio.
        /// </summary>
        public List<byte> bytes = new List<byte>();
        public List<string> prefix_files = new List<string>();
        // Чтение XML-файла с описанием звуковых сообщений
        public string loadXML(string filename)
        {
            int i;
            int j;
            // Every list is cleared first, so each call rebuilds the image from scratch.
            voiceMsgs.Clear();
            bytes.Clear();
            prefixes.Clear();
            prefix_files.Clear();
            XmlDocument xml = new XmlDocument();
            try
            {
                xml.Load(filename);
            }
            catch (Exception e)
            {
                return e.ToString();
            }
            XmlNodeList nodes = xml.GetElementsByTagName("voice");
            for (i = 0; i < nodes.Count; ++i)
            {
                TVoiceMsg msg = new TVoiceMsg();
                foreach (XmlAttribute attr in nodes[i].Attributes)
                {
                    try
                    {
                        if (attr.Name == "lat")
                        {
                            msg.lat = (float)(float.Parse(attr.Value, System.Globalization.CultureInfo.InvariantCulture));
                            msg.lat *= 0.017453292F;
                        }
                        if (attr.Name == "lon")
                        {
                            msg.lon = (float)(float.Parse(attr.Value, System.Globalization.CultureInfo.InvariantCulture));
                            msg.lon *= 0.017453292F;
                        }
                        if (attr.Name == "radius") msg.radius = (byte)(Convert.ToByte(attr.Value));
                        // This check runs after every attribute, so a radius that is absent or "0"
                        // becomes 255 once the element has any attribute.
                        if (msg.radius == 0) msg.radius = 255;
                        // dir and route_mask are parsed as hexadecimal, so "1F" gives 31.
                        if (attr.Name == "dir") msg.dir = Convert.ToByte(attr.Value, 16);
                        if (attr.Name == "route_mask") msg.route_mask = Convert.ToByte(attr.Value, 16);
                        if (attr.Name == "voice_file") msg.voice_file = attr.Value;
                        if (attr.Name == "prefix") msg.prefix_file = attr.Value;
                    }
                    catch (Exception e)
                    {
                        // The index reported is the zero-based position of the <voice> element.
                        // The lists keep whatever was parsed before the error.
                        return "Ошибка разбора строки " + i + " XML файла - " + e;
                    }
                }
                voiceMsgs.Add(msg);
            }

            foreach (TVoiceMsg msg in voiceMsgs)
            {
                // A message with no prefix attribute, or an empty one, has no prefix.
                if (string.IsNullOrEmpty(msg.prefix_file))
                {
                    msg.prefix_id = 255;
                    continue;
                }
                // Prefix ids follow first appearance: the first distinct prefix file gets 0 and
                // the next gets 1. A later message that names a known file reuses its index.
                if (!prefix_files.Contains(msg.prefix_file))
                {
                    prefix_files.Add(msg.prefix_file);
                    msg.prefix_id = (byte)(prefix_files.Count - 1);
                    TVoiceMsg t = new TVoiceMsg();
                    t.lat = 0;
                    t.lon = 0;
                    t.radius = 255;
                    t.dir = 255;
                    t.voice_file = msg.prefix_file;
                    t.route_mask = 255;
                    t.prefix_id = 255;

                    prefixes.Add(t);
                }
                else
                {
                    msg.prefix_id = (byte)(prefix_files.IndexOf(msg.prefix_file));
                }

            }

            // Prefix entries go first, in the same order as prefix_files, so prefix_id k is also
            // entry k of voiceMsgs.
            prefixes.AddRange(voiceMsgs);
            voiceMsgs = prefixes;
            uint addr = 0;
            // This reserves 20 bytes per entry plus one for the terminator record. Afterwards addr
            // equals the table size, so with 3 entries the first audio starts at byte 80.
            for (addr = 0; addr < (voiceMsgs.Count + 1) * 20; addr++)
            {
                bytes.Add(0);
            }
            i = 0;
            foreach (TVoiceMsg msg in voiceMsgs)
            {
                bool find = false;
                // An earlier entry with the same file shares its addr and len, so that audio is
                // not read or stored again.
                for (j = 0; j < i; ++j)
                {
                    if (voiceMsgs[j].voice_file == msg.voice_file)
                    {
                        msg.addr = voiceMsgs[j].addr;
                        msg.len = voiceMsgs[j].len;
                        find = true;
                    }
                }
                i++;
                if (!find)
                {
                    msg.addr = addr;
                    FileInfo f = new FileInfo(filename);
                    string path = f.Directory.FullName;
                    // Audio file names are resolved against the folder that holds the XML file.
                    using (NAudio.Wave.WaveFileReader wav = new NAudio.Wave.WaveFileReader(path+"\\"+msg.voice_file))
                    {
                    // проверка формата файла
                    if (wav.WaveFormat.SampleRate != 8000) return "Файл " + msg.voice_file + " имеет неверный формат (д.б. 8кГц)";
                    if (wav.WaveFormat.BitsPerSample != 16) return "Файл " + msg.voice_file + " имеет неверный формат (д.б. 16 бит)";
                    if (wav.WaveFormat.Channels != 1) return "Файл " + msg.voice_file + " имеет неверный формат (д.б. mono)";

                    // The length is rounded up to the next multiple of 320 bytes and always gains
                    // at least one block. A 500-byte file gives 640, and a 640-byte file gives
                    // 960.
                    int len = ((int)(wav.Length / 320) + 1) * 320;
                    msg.len = (uint)(len);
                    for (j = 0; j < len / 2; ++j)
                    {
                        byte[] buf = new byte[2];
                        // Each pass uses a fresh zeroed buffer, so any bytes the reader does not
                        // supply past the end of the audio are written as zeros.
                        int res = wav.Read(buf, 0, 2);
                        if (res != -1)
                        {
                            bytes.Add(buf[0]);
                            bytes.Add(buf[1]);
                        }
                        else
                        {
                            bytes.Add(0);
                            bytes.Add(0);
                        }
                        // addr tracks the end of the image, so the next new file starts directly
                        // after this one.
                        addr = addr + 2;
                    }
                    }
                }
            }
            // Последняя запись в массиве
            TVoiceMsg msg2 = new TVoiceMsg();
            // The NaN coordinates and a len of 0xFFFFFFFF mark the end of the table. Its addr is
            // the total image size.
            msg2.lat = float.NaN;
            msg2.lon = float.NaN;
            msg2.addr = addr;
            msg2.len = 0xffFFffFF;
            msg2.dir = 255;
            msg2.route_mask = 255;
            msg2.prefix_id = 255;
            msg2.radius = 255;
            voiceMsgs.Add(msg2);

            // This pass overwrites the reserved zeros with one 20-byte record per entry: lat, lon,
            // addr and len as 4 bytes each in the machine's byte order, then radius, dir,
            // prefix_id and route_mask.
            addr = 0;
            int w = 0;
            foreach (TVoiceMsg msg in voiceMsgs)
            {
                byte[] buf = new byte[4];
                buf = BitConverter.GetBytes(msg.lat);
                bytes[w] = buf[0];
                w++;
                bytes[w] = buf[1];
                w++;
                bytes[w] = buf[2];
                w++;
                bytes[w] = buf[3];
                w++;
                buf = BitConverter.GetBytes(msg.lon);
                bytes[w] = buf[0];
                w++;
                bytes[w] = buf[1];
                w++;
                bytes[w] = buf[2];
                w++;
                bytes[w] = buf[3];
                w++;
                buf = BitConverter.GetBytes(msg.addr);
                bytes[w] = buf[0];
                w++;
                bytes[w] = buf[1];
                w++;
                bytes[w] = buf[2];
                w++;
                bytes[w] = buf[3];
                w++;
                buf = BitConverter.GetBytes(msg.len);
                bytes[w] = buf[0];
                w++;
                bytes[w] = buf[1];
                w++;
                bytes[w] = buf[2];
                w++;
                bytes[w] = buf[3];
                w++;
                bytes[w] = msg.radius;
                w++;
                bytes[w] = msg.dir;
                w++;
                bytes[w] = msg.prefix_id;
                w++;
                bytes[w] = msg.route_mask;
                w++;
            }

            // An empty string tells the caller that the image in bytes is complete.
            return "";

        }
    }
}
