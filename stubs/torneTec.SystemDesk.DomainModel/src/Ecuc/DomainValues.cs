// Stand-in for the modelling tool's domain model: the ECUC values as domain entities (the view the module
// converter's executor takes of them beside the facade's): definition references, value lists, names, paths and
// admin data of containers, parameter and reference values; packages, the ECU configuration as an AUTOSAR root
// with its value collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using DomainContainer = torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.IEcucContainerValue;

namespace torneTec.SystemDesk.DomainModel.Ecuc
{
    /// <summary>A value's reference to its definition, read and set through the value's definition path.</summary>
    internal sealed class DefinitionReferenceOf<T> : IEntityReference<T>, IAutosarReference where T : class
    {
        private readonly EcucDefinedObject owner;

        public DefinitionReferenceOf(EcucDefinedObject owner)
        {
            this.owner = owner;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The definition itself where the value was made from one, else none (the path names it).</summary>
        public T Value => (owner as EcucContainerValue)?.Definition as T;

        public IAutosarReference AUTOSARReference => this;

        public string Path => owner.DefinitionReference;

        public string OriginalAUTOSARPath => Path;

        public object Target => Value;

        public bool Set(T value) => Set((value as IReferrable)?.AUTOSARPathName, owner.DefinitionDest);

        public bool TrySet(T value) => Set(value);

        public bool Set(string path, string dest)
        {
            owner.SetDefinitionRefByPath(path, dest);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
            return true;
        }

        public void Clear() => Set(null, null);

        public bool ForceResolve() => Value != null;
    }

    /// <summary>A facade list of values as the domain's entity list of them: read, removed from; new ones come from the facade list.</summary>
    internal sealed class DomainListOf<T> : IEntityList<T> where T : class
    {
        private readonly IEnumerable source;

        public DomainListOf(IEnumerable source)
        {
            this.source = source;
        }

        public event System.Collections.Specialized.NotifyCollectionChangedEventHandler CollectionChanged
        {
            add { }
            remove { }
        }

        private List<T> Items => source.Cast<T>().ToList();

        public T this[int index] { get => Items[index]; set => throw new NotSupportedException("Values are added through their facade list."); }

        public int Count => Items.Count;

        public bool IsReadOnly => false;

        public T AddNew() => throw new NotSupportedException("Values are added through their facade list.");

        public T AddNew(bool setDefaultName) => AddNew();

        public ElementCheckResult CheckAddNew() => new ElementCheckResult(false, "Values are added through their facade list.");

        public void Add(T item) => AddNew();

        public void Insert(int index, T item) => AddNew();

        public void Clear()
        {
            foreach (var item in Items)
            {
                ((IBaseElement)item).Delete();
            }
        }

        public bool Contains(T item) => Items.Contains(item);

        public void CopyTo(T[] array, int arrayIndex) => Items.CopyTo(array, arrayIndex);

        public int IndexOf(T item) => Items.IndexOf(item);

        public bool Remove(T item)
        {
            bool had = Contains(item);
            if (had)
            {
                ((IBaseElement)item).Delete();
            }
            return had;
        }

        public void RemoveAt(int index) => ((IBaseElement)Items[index]).Delete();

        public IEnumerator<T> GetEnumerator() => Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class EcucContainerValue : DomainContainer, IValueRef
    {
        private readonly EntityAttribute<IAdminData> adminData = new EntityAttribute<IAdminData>();

        IEntityReference<IEcucContainerDef> DomainContainer.DefinitionRef => new DefinitionReferenceOf<IEcucContainerDef>(this);

        IEntityList<DomainContainer> DomainContainer.SubContainers => new DomainListOf<DomainContainer>((EcucContainerValues)SubContainers);

        IEntityList<IEcucParameterValue> DomainContainer.ParameterValues => new DomainListOf<IEcucParameterValue>((EcucParameterValues)ParameterValues);

        IEntityList<IEcucAbstractReferenceValue> DomainContainer.ReferenceValues => new DomainListOf<IEcucAbstractReferenceValue>((EcucAbstractReferenceValues)ReferenceValues);

        IEntityAttribute<string> IReferrable.ShortName => new DelegateAttribute<string>(() => ShortName, value => ShortName = value);

        string IReferrable.AUTOSARPathName => (Parent as IReferrable)?.AUTOSARPathName + "/" + ShortName;

        IAttributeAccessor<IAdminData> IReferrable.AdminData => adminData;
    }

    public partial class EcucTextualParamValue : IEcucParameterValue
    {
        IEntityReference<IEcucParameterDef> IEcucParameterValue.DefinitionRef => new DefinitionReferenceOf<IEcucParameterDef>(this);
    }

    public partial class EcucNumericalParamValue : IEcucParameterValue
    {
        IEntityReference<IEcucParameterDef> IEcucParameterValue.DefinitionRef => new DefinitionReferenceOf<IEcucParameterDef>(this);
    }

    public partial class EcucReferenceValue : AUTOSAR.ECUCDescriptionTemplate.IEcucReferenceValue
    {
        IEntityReference<IEcucAbstractReferenceDef> IEcucAbstractReferenceValue.DefinitionRef => new DefinitionReferenceOf<IEcucAbstractReferenceDef>(this);

        /// <summary>The referenced value as the domain holds it: the target set on the value.</summary>
        IEntityReference<IValueRef> AUTOSAR.ECUCDescriptionTemplate.IEcucReferenceValue.ValueRef =>
            new DelegateAttribute<IValueRef>(() => ValueRef as IValueRef, value => ValueRef = value as Components.AutomationFacade.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable).AsReference();
    }

    public partial class EcucInstanceReferenceValue : IEcucAbstractReferenceValue
    {
        IEntityReference<IEcucAbstractReferenceDef> IEcucAbstractReferenceValue.DefinitionRef => new DefinitionReferenceOf<IEcucAbstractReferenceDef>(this);
    }

    public partial class EcucModuleConfigurationValues : IValueRef
    {
        private readonly EntityAttribute<IAdminData> adminData = new EntityAttribute<IAdminData>();
    }

    /// <summary>An attribute as a reference that names its target by the target's path.</summary>
    internal static class ReferenceOfAttribute
    {
        public static IEntityReference<T> AsReference<T>(this DelegateAttribute<T> attribute) where T : class => new Reference<T>(attribute);

        private sealed class Reference<T> : IEntityReference<T>, IAutosarReference where T : class
        {
            private readonly DelegateAttribute<T> attribute;

            public Reference(DelegateAttribute<T> attribute)
            {
                this.attribute = attribute;
            }

            public event PropertyChangedEventHandler PropertyChanged
            {
                add => attribute.PropertyChanged += value;
                remove => attribute.PropertyChanged -= value;
            }

            public T Value => attribute.Value;

            public IAutosarReference AUTOSARReference => this;

            public string Path => (Value as IReferrable)?.AUTOSARPathName;

            public string OriginalAUTOSARPath => Path;

            public object Target => Value;

            public bool Set(T value) => attribute.Set(value);

            public bool TrySet(T value) => Set(value);

            public bool Set(string path, string dest) => throw new NotSupportedException("The stand-in resolves no paths: set the target.");

            public void Clear() => attribute.Clear();

            public bool ForceResolve() => Value != null;
        }
    }

    /// <summary>An AUTOSAR package: its sub-packages and elements.</summary>
    public class ArPackage : ReferrableObject, IARPackage
    {
        public ArPackage(string shortName, object owner) : base(shortName, owner)
        {
            ArPackages = new EntityList<IARPackage>(() => new ArPackage(null, this) { OwnerList = ArPackages });
            Elements = new PackageElements(this);
        }

        public IEntityList<IARPackage> ArPackages { get; }

        public IPackageElements Elements { get; }
    }

    /// <summary>The elements of a package; the stand-in makes module configurations in it.</summary>
    public class PackageElements : System.Collections.ObjectModel.Collection<IBaseElement>, IPackageElements
    {
        private readonly ArPackage package;

        public PackageElements(ArPackage package)
        {
            this.package = package;
        }

        public IEcucModuleConfigurationValues AddNewEcucModuleConfigurationValues(bool setDefaultName = false)
        {
            var name = setDefaultName ? ElementNameHelper.CreateNewDefaultName(package, "EcucModuleConfigurationValues", "EcucModuleConfigurationValues") : null;
            var module = new EcucModuleConfigurationValues(name, null) { Parent = package, OwnerList = this };
            Add(module);
            return module;
        }

        public AUTOSAR.BswModuleTemplate.BswImplementation.IBswImplementation AddNewBswImplementation(bool setDefaultName = false) => throw new NotSupportedException();

        public ElementCheckResult CheckAddNewBswImplementation() => new ElementCheckResult(false, "The stand-in's packages hold no BSW implementations.");

        public AUTOSAR.SWComponentTemplate.SwcImplementation.ISwcImplementation AddNewSwcImplementation(bool setDefaultName = false) => throw new NotSupportedException();

        public ElementCheckResult CheckAddNewSwcImplementation() => new ElementCheckResult(false, "The stand-in's packages hold no SWC implementations.");

        public AUTOSAR.BswModuleTemplate.BswOverview.IBswModuleDescription AddNewBswModuleDescription(bool setDefaultName = false) => throw new NotSupportedException();

        public ElementCheckResult CheckAddNewBswModuleDescription() => new ElementCheckResult(false, "The stand-in's packages hold no BSW module descriptions.");

        public AUTOSAR.SystemTemplate.ISystem AddNewSystem(bool setDefaultName = false)
        {
            var system = new SystemElement(null, package);
            Add(system);
            return system;
        }
    }

    /// <summary>The ECUC value collection of an ECU configuration: references to its active module configurations.</summary>
    public class EcucValueCollection : ReferrableObject, IEcucValueCollection
    {
        public EcucValueCollection(string shortName, ArPackage owningPackage) : base(shortName, owningPackage)
        {
            EcucValues = new EntityList<IEcucModuleConfigurationValuesRefConditional>(() => new ModuleConfigurationRef(this) { OwnerList = EcucValues });
        }

        public IARPackage OwningPackage => Owner as IARPackage;

        public IEntityList<IEcucModuleConfigurationValuesRefConditional> EcucValues { get; }

        public IEnumerable<IEcucModuleConfigurationValues> GetModulesByDefinitionRef(string definitionRef) =>
            EcucValues.Select(v => v.EcucModuleConfigurationValuesRef.Value).Where(m => m != null && m.DefinitionReference() == definitionRef);

        private sealed class ModuleConfigurationRef : EcucObject, IEcucModuleConfigurationValuesRefConditional
        {
            public ModuleConfigurationRef(EcucValueCollection owner)
            {
                Parent = owner;
            }

            public IEntityReference<IEcucModuleConfigurationValues> EcucModuleConfigurationValuesRef { get; } = new EntityAttribute<IEcucModuleConfigurationValues>();
        }
    }

    public partial class EcuConfiguration : IAutosar
    {
        private IEntityList<IARPackage> packages;

        /// <summary>The packages of the ECU configuration's own AUTOSAR root.</summary>
        IEntityList<IARPackage> IAutosar.ArPackages => packages ?? (packages = new EntityList<IARPackage>(() => new ArPackage(null, this) { OwnerList = packages }));

        public IEnumerable<IARPackage> ArPackages => ((IAutosar)this).ArPackages;

        public bool IsAUTOSAR => false;
    }
}
