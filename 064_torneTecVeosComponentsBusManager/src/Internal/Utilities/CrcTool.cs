namespace torneTec.Veos.Components.BusManager.Internal.Utilities
{
    /// <summary>
    /// Table-driven CRC of any order from 8 to 64 bits, parameterised as <see cref="CrcSettings"/> is:
    /// order, direct or non-direct initial value, polynom (without the highest bit), initial value,
    /// final XOR value, reflected input and reflected output.
    /// </summary>
    internal class CrcTool
    {
        private readonly int order;
        private readonly ulong polynom;
        private readonly ulong crcXor;
        private readonly bool refIn;
        private readonly bool refOut;
        private readonly ulong crcMask;
        private readonly ulong crcHighBit;
        private readonly ulong crcInitDirect;
        private readonly ulong[] table = new ulong[256];

        public CrcTool(int order, bool direct, uint polynom, ulong crcinit, ulong crcxor, bool refin, bool refout)
        {
            this.order = order;
            this.polynom = polynom;
            this.crcXor = crcxor;
            this.refIn = refin;
            this.refOut = refout;
            crcHighBit = 1UL << (order - 1);
            crcMask = ((crcHighBit - 1) << 1) | 1;

            // A non-direct initial value is the register content before the first order bits of
            // augmented zeros; the table algorithm needs the direct one.
            if (direct)
            {
                crcInitDirect = crcinit;
            }
            else
            {
                ulong crc = crcinit;
                for (int i = 0; i < order; i++)
                {
                    ulong bit = crc & crcHighBit;
                    crc <<= 1;
                    if (bit != 0)
                    {
                        crc ^= this.polynom;
                    }
                }
                crcInitDirect = crc & crcMask;
            }

            GenerateTable();
        }

        /// <summary>
        /// CRC of the bytes, one table look-up per byte.
        /// </summary>
        public ulong CrcTableFast(byte[] data)
        {
            ulong crc = crcInitDirect;
            if (refIn)
            {
                crc = Reflect(crc, order);
                foreach (byte b in data)
                {
                    crc = (crc >> 8) ^ table[(crc & 0xff) ^ b];
                }
            }
            else
            {
                foreach (byte b in data)
                {
                    crc = (crc << 8) ^ table[((crc >> (order - 8)) & 0xff) ^ b];
                }
            }

            if (refOut ^ refIn)
            {
                crc = Reflect(crc, order);
            }
            crc ^= crcXor;
            return crc & crcMask;
        }

        private void GenerateTable()
        {
            for (ulong i = 0; i < 256; i++)
            {
                ulong crc = i;
                if (refIn)
                {
                    crc = Reflect(crc, 8);
                }
                crc <<= order - 8;

                for (int j = 0; j < 8; j++)
                {
                    ulong bit = crc & crcHighBit;
                    crc <<= 1;
                    if (bit != 0)
                    {
                        crc ^= polynom;
                    }
                }

                if (refIn)
                {
                    crc = Reflect(crc, order);
                }
                table[i] = crc & crcMask;
            }
        }

        private static ulong Reflect(ulong crc, int bitnum)
        {
            // Mirrors the lowest bitnum bits; higher bits are kept.
            ulong j = 1, crcout = 0;
            for (ulong i = 1UL << (bitnum - 1); i != 0; i >>= 1)
            {
                if ((crc & i) != 0)
                {
                    crcout |= j;
                }
                j <<= 1;
            }
            return crcout;
        }
    }
}
