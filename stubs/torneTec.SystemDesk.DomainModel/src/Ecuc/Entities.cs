// Stand-in for the modelling tool's domain model: the AUTOSAR entities the ECU configuration component (part 005)
// shows and edits, with the members it calls.

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>An element with a short name that is identifiable (has its own identity in the model).</summary>
    public interface IIdentifiable : IReferrable
    {
    }

    /// <summary>An AUTOSAR package.</summary>
    public interface IARPackage : IIdentifiable
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>An ECU configuration of the project (its ECU, source system and module configurations).</summary>
    public interface IEcuConfiguration : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.EcuConfigurationHelper
{
    /// <summary>A collection of module configurations (the ECUC values of an ECU configuration).</summary>
    public interface IModuleConfigurationCollection : torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate
{
    /// <summary>A system.</summary>
    public interface ISystem : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore
{
    /// <summary>An ECU instance of a system.</summary>
    public interface IEcuInstance : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }

    /// <summary>A conditional reference to a FIBEX element.</summary>
    public interface IFibexElementRefConditional : torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>A software component prototype in a composition.</summary>
    public interface ISwComponentPrototype : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }

    /// <summary>A composition software component type.</summary>
    public interface ICompositionSwComponentType : torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.ISwComponentType
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>A software component type.</summary>
    public interface ISwComponentType : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }

    /// <summary>An atomic software component type.</summary>
    public interface IAtomicSwComponentType : ISwComponentType
    {
    }

    /// <summary>A port of a software component type.</summary>
    public interface IPortPrototype : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.RPortPrototypeSubtypes
{
    /// <summary>The required interface reference of a require port.</summary>
    public interface IRequiredInterfaceTref : torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.PPortPrototypeSubtypes
{
    /// <summary>The provided interface reference of a provide port.</summary>
    public interface IProvidedInterfaceTref : torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.PRPortPrototypeSubtypes
{
    /// <summary>The interface reference of a provide-require port.</summary>
    public interface IProvidedRequiredInterfaceTref : torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>A port interface.</summary>
    public interface IPortInterface : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>An internal behavior.</summary>
    public interface IInternalBehavior : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>An implementation.</summary>
    public interface IImplementation : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>The internal behavior of a software component type.</summary>
    public interface ISwcInternalBehavior : torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.IInternalBehavior
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation
{
    /// <summary>The implementation of a software component type.</summary>
    public interface ISwcImplementation : torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation.IImplementation
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    /// <summary>A BSW module description.</summary>
    public interface IBswModuleDescription : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>The internal behavior of a BSW module.</summary>
    public interface IBswInternalBehavior : torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.IInternalBehavior
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation
{
    /// <summary>The implementation of a BSW module.</summary>
    public interface IBswImplementation : torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation.IImplementation
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
    /// <summary>A mapping between a software component and a BSW module.</summary>
    public interface ISwcBswMapping : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.Diagram
{
    /// <summary>A graphical composition diagram.</summary>
    public interface IGraphicalCompositionDiagram : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable
    {
    }

    /// <summary>A graphical service connection diagram.</summary>
    public interface IGraphicalServiceConnectionDiagram : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    /// <summary>The ECUC values of an ECU configuration.</summary>
    public interface IEcucValueCollection : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }

    /// <summary>A container value of a module configuration.</summary>
    public interface IEcucContainerValue : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
    /// <summary>An element that depends on build action manifest files.</summary>
    public interface IBuildActionManifestFileDependent : torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AutosarTopLevelStructure
{
    /// <summary>The AUTOSAR root of a model.</summary>
    public interface IAutosar : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable
    {
    }
}
