namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    /// <summary>
    /// Enumeration of the programming languages to be used - see also AUTOSAR-Specification.</summary>
    public enum ProgrammingLanguageEnum
    {
        /// <summary>
        /// C language.
        /// </summary>
        C,
        /// <summary>
        /// C++ language.
        /// </summary>
        CPP,
        /// <summary>
        /// Language not known.
        /// </summary>
        Unknown,
    }
}
