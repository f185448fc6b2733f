// Stand-in for the modelling tool's domain model: the project, systems (with their root software composition), ECU
// instances and ECU configurations the ECU configuration component (part 005) creates ECU configurations from, kept
// in memory.
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.DomainModel.Ecuc
{
    /// <summary>An entity with a short name; its AUTOSAR path runs through its referrable owners.</summary>
    public abstract class ReferrableObject : EcucObject, IReferrable
    {
        protected ReferrableObject(string shortName, object owner)
        {
            ShortName.Set(shortName);
            Parent = owner;
        }

        public IEntityAttribute<string> ShortName { get; } = new EntityAttribute<string>();

        /// <summary>The path under the AUTOSAR root the entity is in: the names of its referrable owners below the root and its own.</summary>
        public string AUTOSARPathName => (Owner is IAutosar ? null : (Owner as IReferrable)?.AUTOSARPathName) + "/" + ShortName.Value;

        public IAttributeAccessor<IAdminData> AdminData { get; } = new EntityAttribute<IAdminData>();

        public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.EntityImage ActualWpfImage => null;
    }

    /// <summary>A system: its ECU instances are FIBEX elements it refers to.</summary>
    public class SystemElement : ReferrableObject, ISystem
    {
        public SystemElement(string shortName, IARPackage owningPackage = null) : base(shortName, owningPackage)
        {
        }

        public IARPackage OwningPackage => Owner as IARPackage;

        public IList<IFibexElementRefConditional> FibexElements { get; } = new List<IFibexElementRefConditional>();

        public IEnumerable<IBaseElement> Mappings => Enumerable.Empty<IBaseElement>();

        /// <summary>The composition the system's root software composition prototype is typed by; none until set.</summary>
        public ICompositionSwComponentType RootSoftwareComposition { get; set; }

        public ICompositionSwComponentType GetRootSoftwareComposition() => RootSoftwareComposition;

        public ICompositionSwComponentType GetRootSoftwareCompositionTref() => RootSoftwareComposition;

        /// <summary>A new ECU instance, named after the system's count of ECU instances, which the system refers to.</summary>
        public IEcuInstance AddNewEcuInstance()
        {
            var ecuInstance = new EcuInstance("EcuInstance" + (FibexElements.Count + 1), OwningPackage);
            var reference = new FibexElementRefConditional(this);
            reference.FibexElementRef.Set(ecuInstance);
            FibexElements.Add(reference);
            return ecuInstance;
        }
    }

    /// <summary>An ECU instance of a system.</summary>
    public class EcuInstance : ReferrableObject, IEcuInstance
    {
        public EcuInstance(string shortName, IARPackage owningPackage = null) : base(shortName, owningPackage)
        {
        }

        IAttributeAccessor<string> IEcuInstance.SdDescription => SdDescription;

        public EntityAttribute<string> SdDescription { get; } = new EntityAttribute<string>();
    }

    /// <summary>A composition software component type: the prototypes of the component types it is made of.</summary>
    public class CompositionSwComponentType : ReferrableObject, ICompositionSwComponentType
    {
        public CompositionSwComponentType(string shortName, IARPackage owningPackage = null) : base(shortName, owningPackage)
        {
        }

        public IList<ISwComponentPrototype> Components { get; } = new List<ISwComponentPrototype>();

        public IEntityList<Diagram.IGraphicalServiceConnectionDiagram> ServiceConnectionDiagrams { get; } = new EntityList<Diagram.IGraphicalServiceConnectionDiagram>(null);

        public IEntityReference<Diagram.IGraphicalCompositionDiagram> DefaultDiagram { get; } = new EntityAttribute<Diagram.IGraphicalCompositionDiagram>();

        public AUTOSAR.SWComponentTemplate.Components.IPortPrototypes Ports { get; } = new PortPrototypes();

        /// <summary>A new prototype of the type, named after it, in the composition.</summary>
        public ISwComponentPrototype TryAddNewComponentPrototype(AUTOSAR.SWComponentTemplate.Components.ISwComponentType type)
        {
            var prototype = new SwComponentPrototype(type.ShortName.Value, this);
            prototype.TypeTref.Set(type);
            Components.Add(prototype);
            return prototype;
        }

        public AUTOSAR.SWComponentTemplate.Components.IServiceSwComponentType AddNewServiceSwComponentType() => throw new System.NotSupportedException("The stand-in makes no component types in a composition.");

        public AUTOSAR.SWComponentTemplate.Components.IAtomicSwComponentType AddNewComplexDeviceDriverSwComponentType() => throw new System.NotSupportedException("The stand-in makes no component types in a composition.");

        public AUTOSAR.SWComponentTemplate.Components.IAtomicSwComponentType AddNewEcuAbstractionSwComponentType() => throw new System.NotSupportedException("The stand-in makes no component types in a composition.");

        public ElementCheckResult CheckAddNewServiceSwComponentType() => new ElementCheckResult(false, "The stand-in makes no component types in a composition.");

        public ElementCheckResult CheckAddNewComplexDeviceDriverSwComponentType() => new ElementCheckResult(false, "The stand-in makes no component types in a composition.");

        public ElementCheckResult CheckAddNewEcuAbstractionSwComponentType() => new ElementCheckResult(false, "The stand-in makes no component types in a composition.");

        /// <summary>The ports of a component type; the stand-in makes no new ones.</summary>
        private sealed class PortPrototypes : List<AUTOSAR.SWComponentTemplate.Components.IPortPrototype>, AUTOSAR.SWComponentTemplate.Components.IPortPrototypes
        {
            public AUTOSAR.SWComponentTemplate.Components.IPPortPrototype AddNewPPortPrototype(bool setDefaultName = false) => throw new System.NotSupportedException("The stand-in makes no ports.");

            public AUTOSAR.SWComponentTemplate.Components.IRPortPrototype AddNewRPortPrototype(bool setDefaultName = false) => throw new System.NotSupportedException("The stand-in makes no ports.");

            public AUTOSAR.SWComponentTemplate.Components.IPRPortPrototype AddNewPRPortPrototype(bool setDefaultName = false) => throw new System.NotSupportedException("The stand-in makes no ports.");
        }
    }

    /// <summary>A prototype of a component type in a composition.</summary>
    public class SwComponentPrototype : ReferrableObject, ISwComponentPrototype
    {
        public SwComponentPrototype(string shortName, ICompositionSwComponentType composition) : base(shortName, composition)
        {
        }

        public IEntityReference<AUTOSAR.SWComponentTemplate.Components.ISwComponentType> TypeTref { get; } = new EntityAttribute<AUTOSAR.SWComponentTemplate.Components.ISwComponentType>();
    }

    /// <summary>A system's reference to one of its FIBEX elements.</summary>
    public class FibexElementRefConditional : EcucObject, IFibexElementRefConditional
    {
        public FibexElementRefConditional(ISystem system)
        {
            Parent = system;
        }

        public IEntityReference<IBaseElement> FibexElementRef { get; } = new EntityAttribute<IBaseElement>();
    }

    /// <summary>An ECU configuration of a project: its ECU instance, source system and the module configurations of its value collection.</summary>
    public partial class EcuConfiguration : ReferrableObject, IEcuConfiguration
    {
        public EcuConfiguration(object project) : base(null, project)
        {
        }

        public IEntityReference<IEcucValueCollection> EcucValueCollectionRef { get; } = new EntityAttribute<IEcucValueCollection>();

        public IEntityReference<ISystem> SourceSystemRef { get; } = new EntityAttribute<ISystem>();

        public IEntityReference<ISystem> EcuExtractSystemRef { get; } = new EntityAttribute<ISystem>();

        public IEntityReference<IEcuInstance> EcuInstanceRef { get; } = new EntityAttribute<IEcuInstance>();

        public IEntityAttribute<bool> IsAsync { get; } = new EntityAttribute<bool>();

        public IEntityAttribute<AsyncReasonEnum> AsyncReason { get; } = new EntityAttribute<AsyncReasonEnum>();

        /// <summary>The configuration's name is its short name.</summary>
        public IEntityAttribute<string> Name => ShortName;

        public IEntityAttribute<string> Description { get; } = new EntityAttribute<string>();

        public IEntityAttribute<string> RunnableMappingAbstractionFilename { get; } = new EntityAttribute<string>();

        public string DisplayName => Name.Value;

        public System.Collections.Generic.IEnumerable<T> GetTypeFromSubtree<T>() where T : class
        {
            return GetModuleConfigurationValues(true).SelectMany(m => new[] { m as T }.Concat(m.GetTypeFromSubtree<T>())).Where(e => e != null);
        }

        /// <summary>The module configurations the value collection refers to (the active ones), with their inactive ones when asked.</summary>
        public IEnumerable<IEcucModuleConfigurationValues> GetModuleConfigurationValues(bool includeInactive)
        {
            var collection = EcucValueCollectionRef.Value;
            var active = collection == null
                ? Enumerable.Empty<IEcucModuleConfigurationValues>()
                : collection.EcucValues.Select(v => v.EcucModuleConfigurationValuesRef.Value).Where(m => m != null);
            return includeInactive ? active.SelectMany(m => new[] { m }.Concat(m.InactiveModuleConfigurations)).Distinct() : active;
        }

        public IEnumerable<IEcucModuleConfigurationValues> GetModuleConfigurationsByDefinitionPath(string definitionPath)
        {
            return GetModuleConfigurationValues(true).Where(m => m.DefinitionReference() == definitionPath);
        }

        /// <summary>The stand-in's configurations hold no build action manifests: removing one takes nothing with it.</summary>
        public void GetBuildActionManifestRemovalInfo(IEcucModuleConfigurationValues moduleConfiguration,
            AUTOSAR.GenericStructure.BuildActionManifest.IBuildActionManifestFileDependent buildActionManifest,
            out IList<AUTOSAR.GenericStructure.BuildActionManifest.IBuildActionManifestFileDependent> removedBuildActionManifests,
            out IList<IBaseElement> fileDependents)
        {
            removedBuildActionManifests = new List<AUTOSAR.GenericStructure.BuildActionManifest.IBuildActionManifestFileDependent>();
            fileDependents = new List<IBaseElement>();
        }

        /// <summary>The stand-in generates no flat view.</summary>
        public ICompositionSwComponentType GetEcuFlatViewType() => null;

        public bool IsDerivedFromSourceSystem(IBaseElement element) => false;

        public bool CanBeAddedToEcuFlatView(AUTOSAR.SWComponentTemplate.Components.ISwComponentType type) => false;

        public AUTOSAR.SWComponentTemplate.Components.InstanceRefTuple GetOriginalSwcMsgParams(IBaseElement element) => null;

        public AUTOSAR.SWComponentTemplate.Components.InstanceRefTuple GetOriginalDelegationPortMsgParams(IBaseElement element) => null;
    }
}

namespace torneTec.SystemDesk.DomainModel.EntityFoundation
{
    /// <summary>A project kept in memory: its file, name and ECU configurations; it holds no AUTOSAR root of its own.</summary>
    public class Project : torneTec.SystemDesk.DomainModel.Ecuc.EcucObject, IProject
    {
        public Project(string file)
        {
            File = new EntityAttribute<string>(file);
            Name = new EntityAttribute<string>(System.IO.Path.GetFileNameWithoutExtension(file));
            EcuConfigurations = new EntityList<IEcuConfiguration>(() => new torneTec.SystemDesk.DomainModel.Ecuc.EcuConfiguration(this));
        }

        public IAttributeAccessor<string> Name { get; }

        public IAttributeAccessor<string> File { get; }

        public IAttributeAccessor<IAutosar> RootAUTOSAR { get; } = new EntityAttribute<IAutosar>();

        public IEntityList<IEcuConfiguration> EcuConfigurations { get; }

        public IEnumerable<torneTec.SystemDesk.DomainModel.VEcu.IVEcu> AdaptiveVEcus => Enumerable.Empty<torneTec.SystemDesk.DomainModel.VEcu.IVEcu>();

        public IEnumerable<torneTec.SystemDesk.DomainModel.VEcu.IClassicVEcu> ClassicVEcus => Enumerable.Empty<torneTec.SystemDesk.DomainModel.VEcu.IClassicVEcu>();

        public IComboBoxSelectionElement GetComboBoxSelectionElement(ComboBoxSelectionElementIdEnum id) => null;

        public void SetComboBoxSelectionElement(IBaseElement element, ComboBoxSelectionElementIdEnum id)
        {
        }

        public IList<ICustomSortingElement> GetSortingOfChildren(IBaseElement owner, CustomSortingElementViewIdEnum view) => null;

        public void SetSortingOfChildren(IBaseElement owner, IList<System.Guid> children, CustomSortingElementViewIdEnum view)
        {
        }

        public void ClearSortingOfChildren(IBaseElement owner, CustomSortingElementViewIdEnum view)
        {
        }

        public System.Version SDPVersion { get; } = new System.Version(24, 1);

        public bool IsProjectDirty { get; set; }

        public IEnumerable<T> QueryElements<T>() where T : class => EcuConfigurations.OfType<T>();

        public IEnumerable<IBaseElement> FindTargetByAbsolutePath(string path) => Enumerable.Empty<IBaseElement>();

        public AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.ITargetResolveMonitor DelayTargetResolve() => null;

        public bool IsDialogOpen() => false;

        /// <summary>Deletes the elements (the stand-in asks no one: the deletion is always confirmed).</summary>
        public bool DeleteElementsForComfortableAccess(IEnumerable<IBaseElement> elements, DeletionConfirmationMode confirmation = DeletionConfirmationMode.Prompt)
        {
            foreach (var element in elements.ToList())
            {
                element.DeleteForComfortableAccess();
            }
            return true;
        }
    }
}
