// Stand-in for the modelling tool's domain model: further entities the ECU configuration component (part 005) names.

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>A provide port.</summary>
    public interface IPPortPrototype : IPortPrototype
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.PPortPrototypeSubtypes.IProvidedInterfaceTref> ProvidedInterfaceTref { get; }
    }

    /// <summary>A require port.</summary>
    public interface IRPortPrototype : IPortPrototype
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.RPortPrototypeSubtypes.IRequiredInterfaceTref> RequiredInterfaceTref { get; }
    }

    /// <summary>A provide-require port.</summary>
    public interface IPRPortPrototype : IPortPrototype
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.PRPortPrototypeSubtypes.IProvidedRequiredInterfaceTref> ProvidedRequiredInterfaceTref { get; }
    }

    /// <summary>A service software component type.</summary>
    public interface IServiceSwComponentType : IAtomicSwComponentType
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    /// <summary>A conditional reference to a module configuration.</summary>
    public interface IEcucModuleConfigurationValuesRefConditional : torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<IEcucModuleConfigurationValues> EcucModuleConfigurationValuesRef { get; }
    }

    /// <summary>A reference value of a container.</summary>
    public interface IEcucReferenceValue : IEcucAbstractReferenceValue
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef> ValueRef { get; }

    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>An entity (runnable) of a BSW module.</summary>
    public interface IBswModuleEntity : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>A runnable of a software component.</summary>
    public interface IRunnableEntity : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.SWmapping
{
    /// <summary>The mappings of a system.</summary>
    public interface ISystemMapping : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
        System.Collections.Generic.IEnumerable<ISwcToEcuMapping> SwMappings { get; }

    }

    /// <summary>A mapping of software components to an ECU.</summary>
    public interface ISwcToEcuMapping : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore.IEcuInstance> EcuInstanceRef { get; }

        System.Collections.Generic.IList<IComponentInSystemInstanceRef> ComponentIrefs { get; }
    }

    /// <summary>An instance reference to a component in a system.</summary>
    public interface IComponentInSystemInstanceRef : torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition.ISwComponentPrototype> TargetComponentRef { get; }

    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate
{
    /// <summary>The root software composition of a system.</summary>
    public interface IRootSwCompositionPrototype : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>An element whose children a view may order as the user wants.</summary>
    public interface ICustomSortingElement : IBaseElement
    {
        /// <summary>The child the entry places.</summary>
        System.Guid ChildElement { get; }

    }

    /// <summary>An element that lives under an AUTOSAR root.</summary>
    public interface IEntityInRootAutosar : IBaseElement
    {
    }

    /// <summary>An element that uses build action manifest files.</summary>
    public interface IBuildActionManifestUser : IBaseElement
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.VEcu
{
    /// <summary>A virtual ECU.</summary>
    public interface IVEcu : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.SystemDesk.DomainModel.EcuConfigurationHelper.IModuleConfigurationCollection
    {
        /// <summary>The implementation of the V-ECU that holds its module configuration files.</summary>
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<IVEcuImplementation> VEcuImplementation { get; }

    }

    /// <summary>A classic virtual ECU.</summary>
    public interface IClassicVEcu : IVEcu
    {
        bool IsModelBased { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes
{
    /// <summary>The value reference of a reference value.</summary>
    public interface IValueRef : torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement
    {
    }

    /// <summary>Watches references being resolved while it lives.</summary>
    public interface ITargetResolveMonitor : System.IDisposable
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.EcuConfigurationHelper
{
    /// <summary>An element read into a temporary model (not the project's); disposing it drops that model.</summary>
    public interface ITemporaryDomainModelAccess<out T> : System.IDisposable
    {
        T Element { get; }
    }
}
