/*
 * Declares the attributes that tag module, container and parameter definitions with their
 * definition data. The text-valued attributes derive from TextAttribute and keep their string
 * exactly as given, without parsing or checks. The others carry a pair of strings, a flag or one
 * of the definition enums. The module interfaces tag each type with DefinitionRef, and
 * WrapperGenerator copies that path onto its emitted classes through DefinitionRefAttribute's
 * single-string constructor, so that constructor's signature must stay as it is.
 */
using System;

namespace torneTec.CmnEcuConfigBaseServices
{
    /// <summary>Base of the definition attributes that carry one text.</summary>
    public abstract class TextAttribute : Attribute
    {
        /// <summary>
        /// Stores the text as given, so null or empty text is kept and read back unchanged.
        /// </summary>
        protected TextAttribute(string text) { this.Text = text; }

        public string Text { get; }
    }

    /// <summary>Definition path of a module, container or parameter; a choice property carries one per choice.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class DefinitionRefAttribute : TextAttribute { public DefinitionRefAttribute(string text) : base(text) { } }

    /// <summary>Definition path of the AUTOSAR module a module definition refines.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class RefinedDefinitionRefAttribute : TextAttribute { public RefinedDefinitionRefAttribute(string text) : base(text) { } }

    /// <summary>
    /// Single use per target, like every attribute here that lacks AllowMultiple. A second one on
    /// the same target does not compile.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class UUIDAttribute : TextAttribute { public UUIDAttribute(string text) : base(text) { } }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ShortNameAttribute : TextAttribute { public ShortNameAttribute(string text) : base(text) { } }

    /// <summary>Lower multiplicity as written in the definition.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LowerMultiplicityAttribute : TextAttribute { public LowerMultiplicityAttribute(string text) : base(text) { } }

    /// <summary>Upper multiplicity as written in the definition; empty means unbounded.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class UpperMultiplicityAttribute : TextAttribute { public UpperMultiplicityAttribute(string text) : base(text) { } }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class OriginAttribute : TextAttribute { public OriginAttribute(string text) : base(text) { } }

    /// <summary>
    /// The minimum is kept as written text. Nothing here converts it to a number or compares it
    /// with MaxValue.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class MinValueAttribute : TextAttribute { public MinValueAttribute(string text) : base(text) { } }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class MaxValueAttribute : TextAttribute { public MaxValueAttribute(string text) : base(text) { } }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class DestinationTypeAttribute : TextAttribute { public DestinationTypeAttribute(string text) : base(text) { } }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ChoiceEnumerationNameAttribute : TextAttribute { public ChoiceEnumerationNameAttribute(string text) : base(text) { } }

    /// <summary>
    /// Several are allowed per target, one per supported variant.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class SupportedConfigVariantAttribute : TextAttribute { public SupportedConfigVariantAttribute(string text) : base(text) { } }

    /// <summary>Destination of a reference parameter: the referenced definition and its type.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class DestinationRefAttribute : Attribute
    {
        /// <summary>
        /// Both strings are stored unchanged. AllowMultiple lets one reference parameter list
        /// several destinations.
        /// </summary>
        public DestinationRefAttribute(string destinationRef, string destinationType)
        {
            this.DestinationRef = destinationRef;
            this.DestinationType = destinationType;
        }

        /// <summary>
        /// Path of the referenced definition; DestinationType names its type.
        /// </summary>
        public string DestinationRef { get; }
        public string DestinationType { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class SymbolicNameValueAttribute : Attribute
    {
        /// <summary>
        /// The parameterless form leaves Value false unless it is set as a named argument, for
        /// example [SymbolicNameValue(Value = true)].
        /// </summary>
        public SymbolicNameValueAttribute() { }
        public SymbolicNameValueAttribute(bool value) { this.Value = value; }

        public bool Value { get; set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ContainerTypeAttribute : Attribute
    {
        /// <summary>
        /// Without an argument, the container type is EnumContainerType.Normal.
        /// </summary>
        public ContainerTypeAttribute() : this(EnumContainerType.Normal) { }
        public ContainerTypeAttribute(EnumContainerType enContainerType) { this.ContainerType = enContainerType; }

        public EnumContainerType ContainerType { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class PropertyTypeAttribute : Attribute
    {
        /// <summary>
        /// The property type is a required argument; unlike ContainerTypeAttribute, there is no
        /// default.
        /// </summary>
        public PropertyTypeAttribute(EnumPropertyType enPropertyType) { this.PropertyType = enPropertyType; }

        public EnumPropertyType PropertyType { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ParameterTypeAttribute : Attribute
    {
        public ParameterTypeAttribute(EnumParameterType enParameterType) { this.ParameterType = enParameterType; }

        public EnumParameterType ParameterType { get; }
    }
}
