// Stand-in for Telerik OpenAccess ORM: the attributes that map classes and fields to the database.
using System;

namespace Telerik.OpenAccess
{
    /// <summary>How the schema of a persistent class is changed: Create makes its table.</summary>
    public enum SchemaModifierType
    {
        None,
        Create,
    }

    /// <summary>Marks a class as persistent.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = false)]
    public sealed class PersistentAttribute : Attribute
    {
        /// <summary>Field that holds the object's identity.</summary>
        public string IdentityField { get; set; }

        public SchemaModifierType SchemaModifier { get; set; }

        public bool NotDetachable { get; set; }

        public string CreateDelegate { get; set; }

        public string TransientMember { get; set; }

        public string PersistentMember { get; set; }

        public int PersistentMemberMaxSlotNumber { get; set; }
    }

    /// <summary>Marks a field that is not stored.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class TransientAttribute : Attribute
    {
    }

    /// <summary>Names the field a property stands for in queries.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class FieldAliasAttribute : Attribute
    {
        public FieldAliasAttribute(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; private set; }
    }

    /// <summary>Whether a field is loaded together with its object (true) or on first access.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class DefaultFetchGroupAttribute : Attribute
    {
        public DefaultFetchGroupAttribute(bool inDefaultFetchGroup)
        {
            InDefaultFetchGroup = inDefaultFetchGroup;
        }

        public bool InDefaultFetchGroup { get; private set; }
    }
}
