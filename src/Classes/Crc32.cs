/*
 * Table-driven CRC-32 run through the HashAlgorithm pipeline. HashCore folds each byte into the
 * running register using the 256-entry table, which is built once per process. HashFinal inverts
 * the register, stores it in CrcValue and returns its four bytes.
 */
using System;
using System.Security.Cryptography;

namespace ZENDEZA
{
    /// <summary>
    /// CRC-32 (IEEE, reflected polynomial 0xEDB88320) as a HashAlgorithm; CrcValue holds the
    /// result of the last ComputeHash.
    /// </summary>
    public class Crc32 : HashAlgorithm
    {
        private static readonly uint[] table = MakeTable();
        private uint crc = 0xFFFFFFFF;

        public uint CrcValue { get; private set; }

        public Crc32()
        {
            HashSizeValue = 32;
        }

        private static uint[] MakeTable()
        {
            uint[] t = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                // Entry i is byte i shifted through eight rounds, with the polynomial XORed in
                // whenever a 1 bit drops out.
                for (int j = 0; j < 8; j++) c = (c & 1) != 0 ? (c >> 1) ^ 0xEDB88320 : c >> 1;
                t[i] = c;
            }
            return t;
        }

        public override void Initialize()
        {
            crc = 0xFFFFFFFF;
        }

        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            for (int i = ibStart; i < ibStart + cbSize; i++) crc = table[(crc ^ array[i]) & 0xFF] ^ (crc >> 8);
        }

        protected override byte[] HashFinal()
        {
            CrcValue = ~crc;
            // Reset here as well, so the instance can hash again without an Initialize call.
            crc = 0xFFFFFFFF;
            return BitConverter.GetBytes(CrcValue);
        }
    }
}
