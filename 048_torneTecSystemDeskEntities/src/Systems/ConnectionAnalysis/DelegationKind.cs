using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis
{
    /// <summary>
    /// Numeric values are fixed explicitly. None is 0, so an unset or default-initialized field
    /// reads as no delegation.
    /// </summary>
    public enum DelegationKind
    {
        /// <summary>
        /// No Delegation
        /// </summary>
		[Description("No Delegation")]
        None = 0,
        /// <summary>
        /// Up Delegation
        /// </summary>
		[Description("Up Delegation")]
        Up = 1,
        /// <summary>
        /// Down Delegation
        /// </summary>
		[Description("Down Delegation")]
        Down = 2,
    };
}
