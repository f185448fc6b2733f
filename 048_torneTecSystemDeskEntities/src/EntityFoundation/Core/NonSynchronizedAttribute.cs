namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    using System;

    /// <summary>
    /// Specifies that the property or field should not be synchronized, see interface <see cref="IDataModelSynchronization"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class NonSynchronizedAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NonSynchronizedAttribute"/> class.
        /// </summary>
        public NonSynchronizedAttribute()
        {
        }
    }
}
