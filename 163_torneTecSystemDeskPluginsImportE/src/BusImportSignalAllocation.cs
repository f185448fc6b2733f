namespace torneTec.SystemDesk.Plugins.ImportExport.BusImExportHelper
{
    /// <summary>
    /// Where a signal lies in its PDU: the bit positions (byte * 8 + bit in byte, bit 0 being the
    /// byte's least significant bit) of its least and most significant bits.
    /// </summary>
    public class BusImportSignalAllocation
    {
        public BusImportSignalAllocation(int signalLSBit, int signalMSBit)
        {
            this.SignalLSBit = signalLSBit;
            this.SignalMSBit = signalMSBit;
        }

        /// <summary>Bit position of the signal's least significant bit.</summary>
        public int SignalLSBit { get; private set; }

        /// <summary>Bit position of the signal's most significant bit.</summary>
        public int SignalMSBit { get; private set; }
    }
}
