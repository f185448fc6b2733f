namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation
{
    /// <summary>
    /// Severities of validation messages.
    /// </summary>
    public enum ValidationSeverityEnum
    {
        /// <summary>
        /// The values increase with severity, so severities can be compared numerically.
        /// </summary>
        None = 0,
        Info = 1,
        Warning = 2,
        Error = 3
    };
}
