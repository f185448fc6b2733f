/*
 * Read-only interfaces that describe one element of a module definition: its name, reference,
 * element kind, multiplicity and index need, then what each kind adds. Parameters add
 * default-value information, and references add where they may point. The upper bound is given by
 * two members, a number and an infinite flag.
 */
namespace torneTec.SystemDesk.Components.AutomationFacade.DefinitionInformation
{
    /// <summary>Definition information common to containers, parameters and references.</summary>
    public interface IDefinitionElement
    {
        string Name { get; }

        string DefinitionReference { get; }

        /// <summary>The definition's element kind, e.g. ECUC-BOOLEAN-PARAM-DEF.</summary>
        string DefinitionType { get; }

        uint LowerMultiplicity { get; }

        uint UpperMultiplicity { get; }

        bool UpperMultiplicityInfinite { get; }

        bool RequiresIndex { get; }
    }

    public interface IContainer : IDefinitionElement
    {
    }

    public interface IGenericParam : IDefinitionElement
    {
        /// <summary>
        /// The typed default values below are value types that cannot be null, so whether a default
        /// exists is told by this flag and not by those values.
        /// </summary>
        bool HasDefaultValue { get; }

        /// <summary>The default value as written in the definition, null when there is none.</summary>
        string DefaultValueString { get; }

        bool IsSymbolicNameValue { get; }
    }

    public interface IBooleanParam : IGenericParam
    {
        bool DefaultValue { get; }
    }

    public interface IIntegerParam : IGenericParam
    {
        long DefaultValue { get; }
    }

    public interface IFloatParam : IGenericParam
    {
        double DefaultValue { get; }
    }

    public interface IStringParam : IGenericParam
    {
    }

    public interface IMultilineStringParam : IGenericParam
    {
    }

    public interface ILinkerSymbolParam : IGenericParam
    {
    }

    public interface IFunctionNameParam : IGenericParam
    {
    }

    public interface IEnumerationParam : IGenericParam
    {
    }

    public interface IGenericRef : IDefinitionElement
    {
    }

    /// <summary>
    /// Internal and symbolic-name references point to one destination.
    /// </summary>
    public interface IInternalRef : IGenericRef
    {
        string DestinationRef { get; }
    }

    public interface ISymbolicNameRef : IGenericRef
    {
        string DestinationRef { get; }
    }

    /// <summary>
    /// An instance reference names a context and a type instead of a single destination.
    /// </summary>
    public interface IInstanceRef : IGenericRef
    {
        string DestinationContext { get; }

        string DestinationType { get; }
    }

    public interface IChoiceRef : IGenericRef
    {
        /// <summary>
        /// A choice reference may point to several destinations.
        /// </summary>
        string[] DestinationRefs { get; }
    }

    public interface IForeignRef : IGenericRef
    {
        string DestinationType { get; }
    }
}
