using System;

namespace torneTec.SystemDesk.Entities
{
    /// <summary>
    /// Marks a member as part of the model's public API for the use the comment names (for
    /// example "integration/scripting"); such members keep their signature across versions.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class PublicAPIAttribute : Attribute
    {
        public PublicAPIAttribute(string comment)
        {
            Comment = comment;
        }

        public string Comment { get; private set; }
    }
}
