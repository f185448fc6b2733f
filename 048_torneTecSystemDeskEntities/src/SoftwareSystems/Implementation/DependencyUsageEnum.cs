namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    /// <summary>
    /// This class implements an enumeration of the possible usages of a code dependency.
    /// </summary>
    public enum DependencyUsageEnum
    {
        /// <summary>
        /// For further details refer to the description of the compiler making use of this file.
        /// </summary>
        Compile,

        /// <summary>
        /// For further details refer to the description of the compiler making use of this file.
        /// </summary>
        Build,

        /// <summary>
        /// For further details refer to the description of the compiler making use of this file.
        /// </summary>
        Link,

        /// <summary>
        /// For further details refer to the description of the compiler making use of this file.
        /// </summary>
        Execute
    }
}
