namespace torneTec.Common.Foundation.BasicDataStructureInterfaces
{
    /// <summary>
    /// Steers a long operation: the operation asks at each step whether to go on, the owner can
    /// ask it to stop.
    /// </summary>
    public interface ISteerer
    {
        bool IsCancelled { get; }

        /// <summary>Asks the steered operation to stop at its next step.</summary>
        void Cancel();

        /// <summary>Called by the operation at each step; false means stop.</summary>
        bool Continue();
    }
}
