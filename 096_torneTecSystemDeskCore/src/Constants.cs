namespace torneTec.SystemDesk.Core
{
    public static partial class Constants
    {
        /// <summary>Bits in one byte (lengths of signals and PDUs are given in bits).</summary>
        public const int BitsPerByte = 8;
    }
}
