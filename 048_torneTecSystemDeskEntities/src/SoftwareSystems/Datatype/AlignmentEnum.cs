/*
 * Positive members carry their byte count; the automatic ones are zero or negative.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>
    /// DatatypeAlignmentEnum based on AUTOSAR 4.0.3. </summary>
    public enum AlignmentEnum
    {
        Auto = 0,

        AutoCompilerSpecific = -8,

        AutoMinFourBytes = -4,

        AutoMinTwoBytes = -2,

        /// <summary>
        /// Shares -8 with AutoCompilerSpecific, so both compare equal.
        /// </summary>
        AutoMinEightBytes = -8,

        EightBytes = 8,

        FourBytes = 4,

        OneByte = 1,

        SixteenBytes = 16,

        TwoBytes = 2
    }
}
