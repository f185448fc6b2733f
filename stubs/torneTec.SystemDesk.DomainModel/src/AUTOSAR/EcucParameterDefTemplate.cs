// Stand-in for the modelling tool's domain model: the ECUC parameter definition template (module,
// container, parameter and reference definitions), the referrable base and the attribute accessors
// and variation-point formulas its members hand out.
using System.Collections.Generic;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.DomainModel.EntityFoundation
{
    /// <summary>An entity's attribute: its current value.</summary>
    public interface IAttributeAccessor<out T>
    {
        T Value { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>An AUTOSAR element.</summary>
    public interface IARObject : IBaseElement
    {
    }

    /// <summary>An element that can stand in an AUTOSAR package.</summary>
    public interface IPackageableElement : IIdentifiable
    {
    }

    /// <summary>An element with a short name and its AUTOSAR path.</summary>
    public interface IReferrable : IARObject
    {
        IEntityAttribute<string> ShortName { get; }

        string AUTOSARPathName { get; }

        IAttributeAccessor<IAdminData> AdminData { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData
{
    /// <summary>An element's administrative data: its document revisions.</summary>
    public interface IAdminData
    {
        IEnumerable<IDocRevision> DocRevisions { get; }

        /// <summary>The special data groups (SDG) of the admin data.</summary>
        IEntityList<ISdg> Sdgs { get; }

        void Delete();
    }

    public interface IDocRevision
    {
        IAttributeAccessor<string> RevisionLabel { get; }

        IAttributeAccessor<string> IssuedBy { get; }

        IAttributeAccessor<string> Date { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>A value given as a formula of text and system-constant references.</summary>
    public interface ISwSystemconstDependentFormula
    {
        IMixedContent MixedContent { get; }
    }

    /// <summary>The parts of a formula (text and system-constant references) in order.</summary>
    public interface IMixedContent : IEnumerable<object>
    {
        /// <summary>The formula's text: its parts joined.</summary>
        string ConcateToString();
    }

    /// <summary>A non-negative integer (a multiplicity), possibly a formula.</summary>
    public interface IPositiveIntegerValueVariationPoint : ISwSystemconstDependentFormula
    {
        long? CalculatedValue();
    }

    /// <summary>An integer without bounds, possibly a formula.</summary>
    public interface IUnlimitedIntegerValueVariationPoint : ISwSystemconstDependentFormula
    {
        long? CalculatedValue();
    }

    public interface IBooleanValueVariationPoint : ISwSystemconstDependentFormula
    {
        bool? CalculatedValue();
    }

    public interface IFloatValueVariationPoint : ISwSystemconstDependentFormula
    {
        double? CalculatedValue();
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>A definition element with its multiplicities and its AUTOSAR element kind (DEST).</summary>
    public interface IEcucDefinitionElement : IReferrable
    {
        string AutosarType { get; }

        IAttributeAccessor<IPositiveIntegerValueVariationPoint> LowerMultiplicity { get; }

        IAttributeAccessor<IPositiveIntegerValueVariationPoint> UpperMultiplicity { get; }

        IAttributeAccessor<IBooleanValueVariationPoint> UpperMultiplicityInfinite { get; }
    }

    public interface IEcucModuleDef : IEcucDefinitionElement
    {
        /// <summary>The standard module definition this one refines.</summary>
        IEntityReference<IEcucModuleDef> RefinedModuleDefRef { get; }

        IEnumerable<IEcucContainerDef> Containers { get; }
    }

    public interface IEcucContainerDef : IEcucDefinitionElement
    {
    }

    public interface IEcucParamConfContainerDef : IEcucContainerDef
    {
        /// <summary>Whether the container values of this list definition carry an index.</summary>
        IAttributeAccessor<bool?> RequiresIndex { get; }

        IEnumerable<IEcucParameterDef> Parameters { get; }

        IEnumerable<IEcucAbstractReferenceDef> References { get; }

        IEnumerable<IEcucContainerDef> SubContainers { get; }
    }

    public interface IEcucChoiceContainerDef : IEcucContainerDef
    {
        IEnumerable<IEcucParamConfContainerDef> Choices { get; }
    }

    public interface IEcucParameterDef : IEcucDefinitionElement
    {
    }

    public interface IEcucAbstractReferenceDef : IEcucDefinitionElement
    {
    }

    public interface IEcucAddInfoParamDef : IEcucParameterDef
    {
    }

    public interface IEcucBooleanParamDef : IEcucParameterDef
    {
        IAttributeAccessor<IBooleanValueVariationPoint> DefaultValue { get; }
    }

    public interface IEcucFloatParamDef : IEcucParameterDef
    {
        IAttributeAccessor<IFloatValueVariationPoint> DefaultValue { get; }
    }

    public interface IEcucIntegerParamDef : IEcucParameterDef
    {
        IAttributeAccessor<IUnlimitedIntegerValueVariationPoint> DefaultValue { get; }
    }

    public interface IEcucEnumerationParamDef : IEcucParameterDef
    {
        IAttributeAccessor<string> DefaultValue { get; }

        IEnumerable<IEcucEnumerationLiteralDef> Literals { get; }
    }

    public interface IEcucEnumerationLiteralDef : IReferrable
    {
    }

    /// <summary>One variant of a textual parameter definition: its default value.</summary>
    public interface IEcucTextualParamDefVariant
    {
        IAttributeAccessor<string> DefaultValue { get; }
    }

    public interface IEcucFunctionNameDef : IEcucParameterDef
    {
        IEnumerable<IEcucTextualParamDefVariant> EcucFunctionNameDefVariants { get; }
    }

    public interface IEcucLinkerSymbolDef : IEcucParameterDef
    {
        IEnumerable<IEcucTextualParamDefVariant> EcucLinkerSymbolDefVariants { get; }
    }

    public interface IEcucMultilineStringParamDef : IEcucParameterDef
    {
        IEnumerable<IEcucTextualParamDefVariant> EcucMultilineStringParamDefVariants { get; }
    }

    public interface IEcucStringParamDef : IEcucParameterDef
    {
        IEnumerable<IEcucTextualParamDefVariant> EcucStringParamDefVariants { get; }
    }
}
