/*
 * Immutable implementations of the definition interfaces. Every constructor hands the shared
 * values to DefinitionElement and then stores its own, and all properties are get-only and set
 * only in constructors. Nothing is checked: nulls, a lower bound above the upper bound, or a
 * default string that disagrees with a typed default are stored as given. Parameters share
 * GenericParam, while the reference classes derive directly from DefinitionElement and get their
 * common IGenericRef typing only through their interfaces.
 */
namespace torneTec.SystemDesk.Components.AutomationFacade.DefinitionInformation.Implementation
{
    /// <summary>
    /// Definition information objects the generated wrappers create; their constructors take the
    /// values the generator reads from the module definition, in this order: name, definition
    /// reference, element kind, lower and upper multiplicity, upper-infinite flag, requires-index
    /// flag, then the kind's own values.
    /// </summary>
    public abstract class DefinitionElement : IDefinitionElement
    {
        /// <summary>
        /// Stores the shared values exactly as passed; callers are responsible for the values
        /// making sense together.
        /// </summary>
        protected DefinitionElement(string name, string definitionReference, string definitionType,
            uint lowerMultiplicity, uint upperMultiplicity, bool upperMultiplicityInfinite, bool requiresIndex)
        {
            Name = name;
            DefinitionReference = definitionReference;
            DefinitionType = definitionType;
            LowerMultiplicity = lowerMultiplicity;
            UpperMultiplicity = upperMultiplicity;
            UpperMultiplicityInfinite = upperMultiplicityInfinite;
            RequiresIndex = requiresIndex;
        }

        public string Name { get; }
        public string DefinitionReference { get; }
        public string DefinitionType { get; }
        public uint LowerMultiplicity { get; }
        public uint UpperMultiplicity { get; }
        public bool UpperMultiplicityInfinite { get; }
        public bool RequiresIndex { get; }
    }

    /// <summary>
    /// A container adds nothing to the shared values.
    /// </summary>
    public class Container : DefinitionElement, IContainer
    {
        public Container(string name, string definitionReference, string definitionType, uint lower, uint upper,
            bool upperInfinite, bool requiresIndex)
            : base(name, definitionReference, definitionType, lower, upper, upperInfinite, requiresIndex)
        {
        }
    }

    /// <summary>
    /// Holds the default both as text and, in the typed subclasses, as a value. The three extra
    /// constructor arguments always follow the seven shared ones.
    /// </summary>
    public abstract class GenericParam : DefinitionElement, IGenericParam
    {
        protected GenericParam(string name, string definitionReference, string definitionType, uint lower, uint upper,
            bool upperInfinite, bool requiresIndex, bool hasDefaultValue, string defaultValueString, bool isSymbolicNameValue)
            : base(name, definitionReference, definitionType, lower, upper, upperInfinite, requiresIndex)
        {
            HasDefaultValue = hasDefaultValue;
            DefaultValueString = defaultValueString;
            IsSymbolicNameValue = isSymbolicNameValue;
        }

        public bool HasDefaultValue { get; }
        public string DefaultValueString { get; }
        public bool IsSymbolicNameValue { get; }
    }

    public class BooleanParam : GenericParam, IBooleanParam
    {
        /// <summary>
        /// The typed default comes between defaultValueString and isSymbolicNameValue, unlike the
        /// base constructor's order, so the arguments must be placed with care. The integer and
        /// float parameters follow the same order.
        /// </summary>
        public BooleanParam(string name, string definitionReference, string definitionType, uint lower, uint upper,
            bool upperInfinite, bool requiresIndex, bool hasDefaultValue, string defaultValueString, bool defaultValue, bool isSymbolicNameValue)
            : base(name, definitionReference, definitionType, lower, upper, upperInfinite, requiresIndex, hasDefaultValue, defaultValueString, isSymbolicNameValue)
        {
            // If hasDefaultValue is false, this is still whatever the caller passed, for example
            // false.
            DefaultValue = defaultValue;
        }

        public bool DefaultValue { get; }
    }

    public class IntegerParam : GenericParam, IIntegerParam
    {
        public IntegerParam(string name, string definitionReference, string definitionType, uint lower, uint upper,
            bool upperInfinite, bool requiresIndex, bool hasDefaultValue, string defaultValueString, long defaultValue, bool isSymbolicNameValue)
            : base(name, definitionReference, definitionType, lower, upper, upperInfinite, requiresIndex, hasDefaultValue, defaultValueString, isSymbolicNameValue)
        {
            // A long holds the full 64-bit range of the definition's integer default.
            DefaultValue = defaultValue;
        }

        public long DefaultValue { get; }
    }

    public class FloatParam : GenericParam, IFloatParam
    {
        public FloatParam(string name, string definitionReference, string definitionType, uint lower, uint upper,
            bool upperInfinite, bool requiresIndex, bool hasDefaultValue, string defaultValueString, double defaultValue, bool isSymbolicNameValue)
            : base(name, definitionReference, definitionType, lower, upper, upperInfinite, requiresIndex, hasDefaultValue, defaultValueString, isSymbolicNameValue)
        {
            // The default is kept as a double; DefaultValueString keeps the text it came from.
            DefaultValue = defaultValue;
        }

        public double DefaultValue { get; }
    }

    /// <summary>Serves string, multi-line string, linker symbol and function name definitions.</summary>
    public class StringParam : GenericParam, IStringParam, IMultilineStringParam, ILinkerSymbolParam, IFunctionNameParam
    {
        public StringParam(string name, string definitionReference, string definitionType, uint lower, uint upper,
            bool upperInfinite, bool requiresIndex, bool hasDefaultValue, string defaultValueString, bool isSymbolicNameValue)
            : base(name, definitionReference, definitionType, lower, upper, upperInfinite, requiresIndex, hasDefaultValue, defaultValueString, isSymbolicNameValue)
        {
        }
    }

    /// <summary>
    /// Has the same constructor shape as StringParam but a separate type, so tests for
    /// IEnumerationParam only match these objects.
    /// </summary>
    public class EnumerationParam : GenericParam, IEnumerationParam
    {
        public EnumerationParam(string name, string definitionReference, string definitionType, uint lower, uint upper,
            bool upperInfinite, bool requiresIndex, bool hasDefaultValue, string defaultValueString, bool isSymbolicNameValue)
            : base(name, definitionReference, definitionType, lower, upper, upperInfinite, requiresIndex, hasDefaultValue, defaultValueString, isSymbolicNameValue)
        {
        }
    }

    /// <summary>
    /// Reference classes take one or two destination values after the seven shared ones and carry
    /// no default-value members.
    /// </summary>
    public class InternalRef : DefinitionElement, IInternalRef
    {
        public InternalRef(string name, string definitionReference, string definitionType, uint lower, uint upper,
            bool upperInfinite, bool requiresIndex, string destinationRef)
            : base(name, definitionReference, definitionType, lower, upper, upperInfinite, requiresIndex)
        {
            DestinationRef = destinationRef;
        }

        public string DestinationRef { get; }
    }

    public class SymbolicNameRef : DefinitionElement, ISymbolicNameRef
    {
        public SymbolicNameRef(string name, string definitionReference, string definitionType, uint lower, uint upper,
            bool upperInfinite, bool requiresIndex, string destinationRef)
            : base(name, definitionReference, definitionType, lower, upper, upperInfinite, requiresIndex)
        {
            DestinationRef = destinationRef;
        }

        public string DestinationRef { get; }
    }

    /// <summary>
    /// Keeps the destination context and type as two separate strings.
    /// </summary>
    public class InstanceRef : DefinitionElement, IInstanceRef
    {
        public InstanceRef(string name, string definitionReference, string definitionType, uint lower, uint upper,
            bool upperInfinite, bool requiresIndex, string destinationContext, string destinationType)
            : base(name, definitionReference, definitionType, lower, upper, upperInfinite, requiresIndex)
        {
            DestinationContext = destinationContext;
            DestinationType = destinationType;
        }

        public string DestinationContext { get; }
        public string DestinationType { get; }
    }

    public class ChoiceRef : DefinitionElement, IChoiceRef
    {
        public ChoiceRef(string name, string definitionReference, string definitionType, uint lower, uint upper,
            bool upperInfinite, bool requiresIndex, string[] destinationRefs)
            : base(name, definitionReference, definitionType, lower, upper, upperInfinite, requiresIndex)
        {
            // The array is stored as passed, so later changes by the caller to that array show
            // through DestinationRefs.
            DestinationRefs = destinationRefs;
        }

        public string[] DestinationRefs { get; }
    }

    /// <summary>
    /// A foreign reference records only the type of its destination.
    /// </summary>
    public class ForeignRef : DefinitionElement, IForeignRef
    {
        public ForeignRef(string name, string definitionReference, string definitionType, uint lower, uint upper,
            bool upperInfinite, bool requiresIndex, string destinationType)
            : base(name, definitionReference, definitionType, lower, upper, upperInfinite, requiresIndex)
        {
            DestinationType = destinationType;
        }

        public string DestinationType { get; }
    }
}
