namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    using System;

    /// <summary>
    /// Specifies that the serialization of <see cref="IEntity"/> without <see cref="ExternalIdentifierAttribute"/> should create 
    /// attributes "dname" and "did".
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public sealed class NoAutosarImportAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NoAutosarImportAttribute"/> class.
        /// </summary>
        public NoAutosarImportAttribute()
        {
        }
    }
}
