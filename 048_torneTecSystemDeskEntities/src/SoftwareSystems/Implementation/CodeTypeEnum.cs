namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    /// <summary>
    /// This class implements an enumeration of the possible forms of code that may be described
    /// using CodeDescriptors.
    /// For each implementation either the source code or the object code might be described.
    /// </summary>
    public enum CodeTypeEnum
    {
        /// <summary>
        /// Source code is described.
        /// </summary>
        SourceCode,

        /// <summary>
        /// Object code is described.
        /// </summary>
        ObjectCode
    }
}
