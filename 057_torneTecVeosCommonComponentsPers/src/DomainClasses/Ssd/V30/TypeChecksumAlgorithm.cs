namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
    /// <summary>
    /// TypeChecksumAlgorithm
    ///   defines the type of the file checksum algorithm.
    /// </summary>
    public enum TypeChecksumAlgorithm
    {
        /// <summary>
        /// Cryptographic hash function
        /// </summary>
        SHA256,
        /// <summary>
        /// Cryptographic hash function
        /// </summary>
        SHA384,
        /// <summary>
        /// Cryptographic hash function
        /// </summary>
        SHA512,
    }
}
