/*
 * Computes the reflected CRC-32 with polynomial 0xEDB88320, initial value 0xFFFFFFFF and a final
 * inversion, using a 256-entry table that the private constructor builds once. One lazily created
 * instance is shared through GetInstance.
 */
using System;

namespace FirmwareHeaderBuilder.Model
{
    class CRC32
    {
        private static CRC32 instance;
        private UInt64[] crc32Table;

        public static CRC32 GetInstance()
        {
            if (instance == null)
                instance = new CRC32();

            return instance;
        }

        private CRC32()
        {
            crc32Table = new UInt64[256];
            GetCRC32Table();
        }

        public UInt64 Calculate(Byte[] dataArray, Int32 length)
        {
            UInt64 crcValue = 0xFFFFFFFF;

            for (Int32 i = 0; i < length; i++)
            {
                // Each step XORs the running value's low byte with the data byte to pick a table
                // entry, then XORs that entry with the value shifted right by 8. Values never
                // exceed 32 bits despite the UInt64 type.
                crcValue = ((crcValue >> 8) ^ crc32Table[(crcValue & 0xFF) ^ dataArray[i]]);
            }

            return (crcValue ^ 0xFFFFFFFF);
        }

        private void GetCRC32Table()
        {
            for (Int32 i = 0; i < 256; i++)
            {
                UInt64 nTemp = (UInt64)i;

                for (Int32 nJ = 8; nJ > 0; nJ--)
                {
                    if ((nTemp & 1) == 1)
                    {
                        nTemp = ((nTemp >> 1) ^ 0xEDB88320);
                    }
                    else
                    {
                        nTemp = (nTemp >> 1);
                    }
                }

                crc32Table[i] = nTemp;
            }
        }
    }
}
