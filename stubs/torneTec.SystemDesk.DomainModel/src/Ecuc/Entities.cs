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
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityList<IARPackage> ArPackages { get; }

        IPackageElements Elements { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// The picture the views show for an entity: its image source. A type of the model's own, so that entities
    /// load where WPF doesn't run; only the views read its source.
    /// </summary>
    public sealed class EntityImage
    {
        public System.Windows.Media.ImageSource Source { get; set; }
    }

    /// <summary>An ECU configuration of the project (its ECU, source system and module configurations).</summary>
    public interface IEcuConfiguration : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.SystemDesk.DomainModel.EcuConfigurationHelper.IModuleConfigurationCollection
    {
        /// <summary>The picture the views show for the element.</summary>
        torneTec.SystemDesk.DomainModel.EntityFoundation.Core.EntityImage ActualWpfImage { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.IEcucValueCollection> EcucValueCollectionRef { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.ISystem> SourceSystemRef { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.ISystem> EcuExtractSystemRef { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore.IEcuInstance> EcuInstanceRef { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityAttribute<bool> IsAsync { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityAttribute<AsyncReasonEnum> AsyncReason { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityAttribute<string> Name { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityAttribute<string> Description { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityAttribute<string> RunnableMappingAbstractionFilename { get; }

        System.Collections.Generic.IEnumerable<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARPackage> ArPackages { get; }

        /// <summary>The composition type of the ECU's flat view, null when there is none.</summary>
        torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition.ICompositionSwComponentType GetEcuFlatViewType();

        /// <summary>Whether the element was taken over from the source system rather than added to the ECU configuration.</summary>
        bool IsDerivedFromSourceSystem(IBaseElement element);

        bool CanBeAddedToEcuFlatView(torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.ISwComponentType type);

        torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.InstanceRefTuple GetOriginalSwcMsgParams(IBaseElement element);

        torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.InstanceRefTuple GetOriginalDelegationPortMsgParams(IBaseElement element);
    }
}

namespace torneTec.SystemDesk.DomainModel.EcuConfigurationHelper
{
    /// <summary>A collection of module configurations (the ECUC values of an ECU configuration).</summary>
    public interface IModuleConfigurationCollection : torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement
    {
        string DisplayName { get; }

        /// <summary>The elements of the type in the collection, at any depth.</summary>
        System.Collections.Generic.IEnumerable<T> GetTypeFromSubtree<T>() where T : class;

        /// <summary>The module configurations of the collection; with inactive ones when asked.</summary>
        System.Collections.Generic.IEnumerable<torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues> GetModuleConfigurationValues(bool includeInactive);

        /// <summary>The module configurations that follow the definition at the path.</summary>
        System.Collections.Generic.IEnumerable<torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues> GetModuleConfigurationsByDefinitionPath(string definitionPath);

        /// <summary>What removing the manifest from the configuration takes with it: the manifest entries and the elements that depend on its files.</summary>
        void GetBuildActionManifestRemovalInfo(torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues moduleConfiguration,
            torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.IBuildActionManifestFileDependent buildActionManifest,
            out System.Collections.Generic.IList<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.IBuildActionManifestFileDependent> removedBuildActionManifests,
            out System.Collections.Generic.IList<torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement> fileDependents);

    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate
{
    /// <summary>A system.</summary>
    public interface ISystem : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
        /// <summary>The picture the views show for the element.</summary>
        torneTec.SystemDesk.DomainModel.EntityFoundation.Core.EntityImage ActualWpfImage { get; }

        torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARPackage OwningPackage { get; }

        torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition.ICompositionSwComponentType GetRootSoftwareComposition();

        System.Collections.Generic.IList<torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore.IFibexElementRefConditional> FibexElements { get; }

        System.Collections.Generic.IEnumerable<torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement> Mappings { get; }

        torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition.ICompositionSwComponentType GetRootSoftwareCompositionTref();

        torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore.IEcuInstance AddNewEcuInstance();
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore
{
    /// <summary>An ECU instance of a system.</summary>
    public interface IEcuInstance : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
        /// <summary>The picture the views show for the element.</summary>
        torneTec.SystemDesk.DomainModel.EntityFoundation.Core.EntityImage ActualWpfImage { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IAttributeAccessor<string> SdDescription { get; }
    }

    /// <summary>A conditional reference to a FIBEX element.</summary>
    public interface IFibexElementRefConditional : torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement> FibexElementRef { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>A software component prototype in a composition.</summary>
    public interface ISwComponentPrototype : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.ISwComponentType> TypeTref { get; }
    }

    /// <summary>A composition software component type.</summary>
    public interface ICompositionSwComponentType : torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.ISwComponentType
    {
        torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.IServiceSwComponentType AddNewServiceSwComponentType();

        torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.IAtomicSwComponentType AddNewComplexDeviceDriverSwComponentType();

        torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.IAtomicSwComponentType AddNewEcuAbstractionSwComponentType();

        torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewServiceSwComponentType();

        torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewComplexDeviceDriverSwComponentType();

        torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewEcuAbstractionSwComponentType();

        /// <summary>Adds a prototype of the type to the composition; null when the type can't be added.</summary>
        ISwComponentPrototype TryAddNewComponentPrototype(torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.ISwComponentType type);

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.Diagram.IGraphicalCompositionDiagram> DefaultDiagram { get; }

        System.Collections.Generic.IList<ISwComponentPrototype> Components { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityList<torneTec.SystemDesk.DomainModel.Diagram.IGraphicalServiceConnectionDiagram> ServiceConnectionDiagrams { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>Where an element of an ECU configuration came from: the system's name, the element in the system and the element in the AUTOSAR view.</summary>
    public class InstanceRefTuple : System.Tuple<string, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement>
    {
        public InstanceRefTuple(string systemName, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement systemElement, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement arElement)
            : base(systemName, systemElement, arElement)
        {
        }
    }

    /// <summary>A software component type.</summary>
    public interface ISwComponentType : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
        IPortPrototypes Ports { get; }
    }

    /// <summary>An atomic software component type.</summary>
    public interface IAtomicSwComponentType : ISwComponentType
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityList<torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> InternalBehaviors { get; }
    }

    /// <summary>A port of a software component type.</summary>
    public interface IPortPrototype : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetInterface(torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortInterface portInterface);

        bool TrySetInterface(torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortInterface portInterface);

    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.RPortPrototypeSubtypes
{
    /// <summary>The required interface reference of a require port.</summary>
    public interface IRequiredInterfaceTref : torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortInterface
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.PPortPrototypeSubtypes
{
    /// <summary>The provided interface reference of a provide port.</summary>
    public interface IProvidedInterfaceTref : torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortInterface
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.PRPortPrototypeSubtypes
{
    /// <summary>The interface reference of a provide-require port.</summary>
    public interface IProvidedRequiredInterfaceTref : torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortInterface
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
        torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARPackage OwningPackage { get; }

        System.Collections.Generic.IEnumerable<torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation.ISwcImplementation> Implementations { get; }

        System.Collections.Generic.IEnumerable<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.ISwcBswMapping> SwcBswMappings { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityList<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable> Runnables { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation
{
    /// <summary>The implementation of a software component type.</summary>
    public interface ISwcImplementation : torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation.IImplementation
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> BehaviorRef { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    /// <summary>A BSW module description.</summary>
    public interface IBswModuleDescription : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityList<torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.IBswInternalBehavior> InternalBehaviors { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>The internal behavior of a BSW module.</summary>
    public interface IBswInternalBehavior : torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.IInternalBehavior
    {
        torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARPackage OwningPackage { get; }

        IBswModuleEntities Entitys { get; }

        System.Collections.Generic.IEnumerable<torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation.IBswImplementation> Implementations { get; }

        System.Collections.Generic.IEnumerable<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.ISwcBswMapping> SwcBswMappings { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation
{
    /// <summary>The implementation of a BSW module.</summary>
    public interface IBswImplementation : torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation.IImplementation
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.IBswInternalBehavior> BehaviorRef { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityAttribute<string> VendorApiInfix { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityAttribute<uint?> VendorId { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
    /// <summary>A mapping between a software component and a BSW module.</summary>
    public interface ISwcBswMapping : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.IBswInternalBehavior> BswBehaviorRef { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> SwcBehaviorRef { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.Diagram
{
    /// <summary>A graphical composition diagram.</summary>
    public interface IGraphicalCompositionDiagram : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable
    {
        /// <summary>The picture the views show for the element.</summary>
        torneTec.SystemDesk.DomainModel.EntityFoundation.Core.EntityImage ActualWpfImage { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityAttribute<string> Name { get; }

        torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition.ICompositionSwComponentType Composition { get; }
    }

    /// <summary>A graphical service connection diagram.</summary>
    public interface IGraphicalServiceConnectionDiagram : IGraphicalCompositionDiagram
    {
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    /// <summary>The ECUC values of an ECU configuration.</summary>
    public interface IEcucValueCollection : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
        torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARPackage OwningPackage { get; }

        System.Collections.Generic.IEnumerable<IEcucModuleConfigurationValues> GetModulesByDefinitionRef(string definitionRef);

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityList<IEcucModuleConfigurationValuesRefConditional> EcucValues { get; }
    }

    /// <summary>A container value of a module configuration.</summary>
    public interface IEcucContainerValue : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityReference<torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucContainerDef> DefinitionRef { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityList<IEcucContainerValue> SubContainers { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityList<IEcucParameterValue> ParameterValues { get; }

        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityList<IEcucAbstractReferenceValue> ReferenceValues { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
    /// <summary>An element that depends on build action manifest files.</summary>
    public interface IBuildActionManifestFileDependent : torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement
    {
        /// <summary>The source file the element depends on and the reason it was set; false when it has none.</summary>
        bool GetSourceFile(out string path, out string reason);

        void SetSourceFile(string path, string reason);

    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AutosarTopLevelStructure
{
    /// <summary>The AUTOSAR root of a model.</summary>
    public interface IAutosar : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable
    {
        torneTec.SystemDesk.DomainModel.EntityFoundation.IEntityList<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARPackage> ArPackages { get; }

        /// <summary>Whether this is the AUTOSAR root of the project (not of an ECU configuration).</summary>
        bool IsAUTOSAR { get; }

    }
}
