using System;

namespace torneTec.SystemDesk.Plugins.ImportExport.BusImExportHelper
{
    /// <summary>Works out where a signal lies in a PDU from its start position and byte order.</summary>
    public static class BusImportSignalHelper
    {
        /// <summary>
        /// Returns the allocation of a signal of <paramref name="signalLength"/> bits whose least
        /// significant bit is at <paramref name="startPosition"/> in a PDU of
        /// <paramref name="pduLength"/> bytes. In Intel format the signal's bits run upwards through
        /// the following bytes; in Motorola format they run upwards within a byte and go on at bit 0
        /// of the previous byte.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">The signal does not lie within the PDU.</exception>
        public static BusImportSignalAllocation GetSignalAllocation(int startPosition, int signalLength, BusImportSignalFormat format, int pduLength)
        {
            int msBit;
            if (format == BusImportSignalFormat.Intel)
            {
                msBit = startPosition + signalLength - 1;
            }
            else
            {
                int bitsAbove = (startPosition % 8) + signalLength - 1;
                msBit = ((startPosition / 8) - (bitsAbove / 8)) * 8 + (bitsAbove % 8);
                if (bitsAbove / 8 > startPosition / 8)
                {
                    msBit = -1;
                }
            }
            int pduBits = pduLength * 8;
            if (startPosition < 0 || msBit < 0 || startPosition >= pduBits || msBit >= pduBits)
            {
                throw new ArgumentOutOfRangeException("startPosition", startPosition,
                    string.Format("A signal of {0} bits at {1} does not lie within a PDU of {2} bytes.", signalLength, startPosition, pduLength));
            }
            return new BusImportSignalAllocation(startPosition, msBit);
        }
    }
}
