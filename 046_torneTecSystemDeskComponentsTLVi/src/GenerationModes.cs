namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView
{
    /// <summary>
    /// This enumeration describe the possible generation modes.
    /// </summary>
    public enum GenerationModes
    {
        /// <summary>
        /// AUTOSAR R4.2.2 compliant processing.
        /// </summary>
        VENDOR_MODE,
        /// <summary>
        /// R4.1 or R4.0 AUTOSAR expected, but R4.2.2 code should be generated.
        /// </summary>
        COMPATIBILITY_MODE
    }
}
