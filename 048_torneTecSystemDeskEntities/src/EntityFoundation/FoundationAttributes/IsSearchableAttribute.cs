using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// This is an attribute to mark an entity class as searchable.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited=false, AllowMultiple=false)]
    public class IsSearchableAttribute : Attribute
    {
        /// <summary>
        /// Constructor for the attribute.
        /// </summary>
        public IsSearchableAttribute()
        {
        }
    }
}
