// Stand-in for the modelling tool's ECU configuration model and the automation facade objects it
// hands out for it: module configurations, containers, parameter and reference values, kept in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.DomainModel.Ecuc
{
    /// <summary>A model entity that is its own facade object.</summary>
    public abstract partial class EcucObject : System.Dynamic.DynamicObject, IBaseElement, IAutomationBaseInternal, IARObject
    {
        public Guid SdId { get; } = Guid.NewGuid();

        public bool IsDeleted { get; private set; }

        public object Entity => this;

        /// <summary>The module configuration or container that holds this value.</summary>
        public object Parent { get; internal set; }

        internal object OwnerList { get; set; }

        public IApplication Root => null;

        public event EventHandler NotifyDeleted;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public IBaseElement Owner => Parent as IBaseElement;

        public AUTOSAR.AutosarTopLevelStructure.IAutosar RootAutosar => BaseElementBehavior.RootAutosarOf(this);

        public string ElementType => GetType().Name;

        /// <summary>The reference values under the same ECU configuration that point at this entity.</summary>
        public IEnumerable<IBaseElement> ReferringEntities =>
            (RootAutosar as EcuConfigurationHelper.IModuleConfigurationCollection)?.GetTypeFromSubtree<EcucContainerValue>()
                .SelectMany(c => c.ReferenceValues.OfType<EcucReferenceValue>()).Where(r => ReferenceEquals(r.ValueRef, this)).Cast<IBaseElement>()
            ?? Enumerable.Empty<IBaseElement>();

        /// <summary>The project among the entity's owners; null when it is in none.</summary>
        public EntityFoundation.IProject GetProject()
        {
            for (IBaseElement owner = Owner; owner != null; owner = owner.Owner)
            {
                if (owner is EntityFoundation.IProject project)
                {
                    return project;
                }
            }
            return null;
        }

        public bool CheckIsAlive() => !IsDeleted;

        public ElementCheckResult CheckDelete() => BaseElementBehavior.CheckDelete(this);

        public ElementCheckResult CheckIsWriteable() => BaseElementBehavior.CheckDelete(this);

        void IBaseElement.Delete() => DeleteFromOwner();

        /// <summary>Takes the entity out of the list that holds it and deletes it.</summary>
        internal void DeleteFromOwner()
        {
            if (OwnerList is IOwnerList ownerList)
            {
                ownerList.Forget(this);
            }
            else
            {
                (OwnerList as IList)?.Remove(this);
            }
            MarkDeleted();
        }

        public void DeleteForComfortableAccess() => DeleteFromOwner();

        public Core.IHelpContext GetHelpContext() => BaseElementBehavior.HelpContext;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        internal virtual void MarkDeleted()
        {
            IsDeleted = true;
            NotifyDeleted?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A value bound to a definition by path.</summary>
    public abstract class EcucDefinedObject : EcucObject
    {
        private ulong index;

        public string DefinitionReference { get; private set; }

        /// <summary>The definition's element kind (DEST), e.g. ECUC-PARAM-CONF-CONTAINER-DEF.</summary>
        public string DefinitionDest { get; private set; }

        public ulong Index
        {
            get => index;
            set { index = value; IsIndexDefined = true; }
        }

        public bool IsIndexDefined { get; private set; }

        public void SetDefinitionRefByPath(string path, string dest, string baseName = "", int index = -1, string blueprintValue = null)
        {
            DefinitionReference = path;
            DefinitionDest = dest;
        }

        public void Delete() => DeleteFromOwner();
    }

    internal interface IOwnerList
    {
        void Forget(object element);
    }

    /// <summary>A list of facade values owned by a parent; elements added are parented to it.</summary>
    public abstract class EcucList<T> : IEnumerable<T>, IOwnerList where T : EcucObject
    {
        protected readonly List<T> items = new List<T>();

        protected EcucList(object owner)
        {
            Owner = owner;
        }

        protected object Owner { get; }

        public int Count => items.Count;

        protected TItem Adopt<TItem>(TItem item) where TItem : T
        {
            item.Parent = Owner;
            item.OwnerList = this;
            items.Add(item);
            return item;
        }

        void IOwnerList.Forget(object element)
        {
            items.Remove((T)element);
        }

        protected void RemoveItems(IEnumerable<T> elements)
        {
            foreach (var element in elements.ToArray())
            {
                items.Remove(element);
                element.MarkDeleted();
            }
        }

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class EcucModuleConfigurationValues : EcucObject, Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues,
        AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues
    {
        private readonly string definitionReference;

        public EcucModuleConfigurationValues(string shortName, string definitionReference)
        {
            ShortName = shortName;
            this.definitionReference = definitionReference;
            Uuid = Guid.NewGuid().ToString();
            Containers = new EcucContainerValues(this);
        }

        public string ShortName { get; set; }

        public string Uuid { get; set; }

        /// <summary>The definition's path as made with, else as the definition reference names it.</summary>
        public string DefinitionReference => definitionReference ?? DefinitionRef.AUTOSARReference.Path;

        public IEcucContainerValues Containers { get; }

        EntityFoundation.IEntityAttribute<string> AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable.ShortName => new EntityFoundation.DelegateAttribute<string>(() => ShortName, value => ShortName = value);

        public EntityFoundation.IEntityReference<AUTOSAR.ECUCParameterDefTemplate.IEcucModuleDef> DefinitionRef { get; } = new EntityFoundation.EntityAttribute<AUTOSAR.ECUCParameterDefTemplate.IEcucModuleDef>();

        public EntityFoundation.IEntityAttribute<string> DefinitionFilename { get; } = new EntityFoundation.EntityAttribute<string>();

        public EntityFoundation.IEntityAttribute<string> EcucDefEdition { get; } = new EntityFoundation.EntityAttribute<string>();

        public EntityFoundation.IEntityReference<AUTOSAR.BswModuleTemplate.BswImplementation.IBswImplementation> ModuleDescriptionRef { get; } = new EntityFoundation.EntityAttribute<AUTOSAR.BswModuleTemplate.BswImplementation.IBswImplementation>();

        public EntityFoundation.IEntityAttribute<string> RefinedModuleDefinition { get; } = new EntityFoundation.EntityAttribute<string>();

        public ISet<AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues> InactiveModuleConfigurations { get; } = new HashSet<AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues>();

        public string AutosarType => "ECUC-MODULE-CONFIGURATION-VALUES";

        public EcuConfigurationHelper.IModuleConfigurationCollection GetModuleConfigurationCollection()
        {
            for (IBaseElement owner = Owner; owner != null; owner = owner.Owner)
            {
                if (owner is EcuConfigurationHelper.IModuleConfigurationCollection collection)
                {
                    return collection;
                }
            }
            return null;
        }

        public EntityFoundation.Core.IEcuConfiguration GetEcuConfiguration() => GetModuleConfigurationCollection() as EntityFoundation.Core.IEcuConfiguration;

        /// <summary>The containers and values under this configuration that are of the type, depth first.</summary>
        public IEnumerable<T> GetTypeFromSubtree<T>() where T : class
        {
            var pending = new Stack<EcucContainerValue>(Containers.OfType<EcucContainerValue>().Reverse());
            while (pending.Count > 0)
            {
                EcucContainerValue container = pending.Pop();
                if (container is T match)
                {
                    yield return match;
                }
                foreach (var sub in container.SubContainers.OfType<EcucContainerValue>().Reverse())
                {
                    pending.Push(sub);
                }
            }
        }

        /// <summary>The AUTOSAR path of the package the configuration is in (/Pkg/Sub); none when unset.</summary>
        public string PackagePath { get; set; }

        string AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable.AUTOSARPathName => ((Owner as AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable)?.AUTOSARPathName ?? PackagePath) + "/" + ShortName;

        EntityFoundation.IAttributeAccessor<AUTOSAR.AsamHdo.AdminData.IAdminData> AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable.AdminData => adminData;
    }

    public partial class EcucContainerValue : EcucDefinedObject, IEcucContainerValue
    {
        public EcucContainerValue(string shortName)
        {
            ShortName = shortName;
            Uuid = Guid.NewGuid().ToString();
            SubContainers = new EcucContainerValues(this);
            ParameterValues = new EcucParameterValues(this);
            ReferenceValues = new EcucAbstractReferenceValues(this);
        }

        public string ShortName { get; set; }

        public string Uuid { get; set; }

        public IEcucContainerValues SubContainers { get; }

        public IEcucParameterValues ParameterValues { get; }

        public IEcucAbstractReferenceValues ReferenceValues { get; }

        internal override void MarkDeleted()
        {
            foreach (var child in SubContainers.Elements.Cast<EcucObject>()
                .Concat(ParameterValues.Elements.Cast<EcucObject>())
                .Concat(ReferenceValues.Elements.Cast<EcucObject>()))
            {
                child.MarkDeleted();
            }
            base.MarkDeleted();
        }
    }

    public class EcucContainerValues : EcucList<EcucContainerValue>, IEcucContainerValues
    {
        public EcucContainerValues(object owner) : base(owner)
        {
        }

        /// <summary>The module configuration or container the list belongs to.</summary>
        public object Parent => Owner;

        public IEcucContainerValue[] Elements => items.Cast<IEcucContainerValue>().ToArray();

        public string[] Names => items.Select(c => c.ShortName).ToArray();

        public IEcucContainerValue Item(string name) => items.FirstOrDefault(c => c.ShortName == name);

        public int IndexOf(IEcucContainerValue element) => items.IndexOf(element as EcucContainerValue);

        public IEcucContainerValue AddNew(string name) => Adopt(new EcucContainerValue(name));

        public IEcucContainerValue[] AddNewRange(string[] names) => names.Select(AddNew).ToArray();

        public void Remove(IEcucContainerValue element) => RemoveItems(new[] { (EcucContainerValue)element });

        public void RemoveAt(int index) => RemoveItems(new[] { items[index] });

        public void RemoveRange(IEcucContainerValue[] elements) => RemoveItems(elements.Cast<EcucContainerValue>());

        IEnumerator<IEcucContainerValue> IEnumerable<IEcucContainerValue>.GetEnumerator() => Elements.AsEnumerable().GetEnumerator();

        public void SortByIntParameter(IEcucContainerValue[] containers, string parameterName, bool requiresIndex)
        {
            var sorted = containers.OrderBy(c => IntValue(c, parameterName)).ToArray();
            var slots = containers.Select(c => items.IndexOf((EcucContainerValue)c)).OrderBy(i => i).ToArray();
            for (int i = 0; i < sorted.Length; i++)
            {
                items[slots[i]] = (EcucContainerValue)sorted[i];
                if (requiresIndex)
                {
                    sorted[i].Index = (ulong)i;
                }
            }
        }

        private static long IntValue(IEcucContainerValue container, string parameterName)
        {
            var parameter = container.ParameterValues.Elements.OfType<IEcucNumericalParamValue>()
                .FirstOrDefault(p => p.DefinitionReference != null && p.DefinitionReference.EndsWith("/" + parameterName));
            var text = parameter?.Value?.MixedContent.ConcateToString();
            return long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : long.MaxValue;
        }
    }

    public partial class EcucTextualParamValue : EcucDefinedObject, IEcucTextualParamValue
    {
        public string Value { get; set; }
    }

    public partial class EcucNumericalParamValue : EcucDefinedObject, IEcucNumericalParamValue
    {
        public INumericalValueVariationPoint Value { get; private set; }

        public INumericalValueVariationPoint SetNewValue()
        {
            Value = new NumericalValue();
            return Value;
        }

        private sealed class NumericalValue : INumericalValueVariationPoint, IMixedContent
        {
            private readonly List<string> parts = new List<string>();

            public IMixedContent MixedContent => this;

            public void AddStringContent(string content) => parts.Add(content);

            public string ConcateToString() => string.Concat(parts);

            public void Clear() => parts.Clear();
        }
    }

    public class EcucParameterValues : EcucList<EcucDefinedObject>, IEcucParameterValues
    {
        public EcucParameterValues(object owner) : base(owner)
        {
        }

        public IEcucParameterValue[] Elements => items.Cast<IEcucParameterValue>().ToArray();

        public IEcucTextualParamValue AddNewEcucTextualParamValue() => Adopt(new EcucTextualParamValue());

        public IEcucNumericalParamValue AddNewEcucNumericalParamValue() => Adopt(new EcucNumericalParamValue());

        public void RemoveRange(IEcucParameterValue[] elements) => RemoveItems(elements.Cast<EcucDefinedObject>());

        IEnumerator<IEcucParameterValue> IEnumerable<IEcucParameterValue>.GetEnumerator() => Elements.AsEnumerable().GetEnumerator();
    }

    public partial class EcucReferenceValue : EcucDefinedObject, IEcucReferenceValue
    {
        private IReferrable valueRef;

        public IReferrable ValueRef
        {
            get => valueRef;
            set { valueRef = value; ValueRefPath = null; ValueRefDest = null; ValueRefBase = null; ValueRefIndex = -1; ValueRefBlueprintValue = null; }
        }

        public string ValueRefPath { get; private set; }

        public string ValueRefDest { get; private set; }

        public string ValueRefBase { get; private set; }

        public int ValueRefIndex { get; private set; } = -1;

        public string ValueRefBlueprintValue { get; private set; }

        public ORTargetAccessErrorKind ValueRefState => valueRef == null && ValueRefPath != null ? ORTargetAccessErrorKind.TargetNotFound : ORTargetAccessErrorKind.NoError;

        public void SetValueRefByPath(string path, string dest, string baseName, int index, string blueprintValue)
        {
            valueRef = null;
            ValueRefPath = path;
            ValueRefDest = dest;
            ValueRefBase = baseName;
            ValueRefIndex = index;
            ValueRefBlueprintValue = blueprintValue;
        }
    }

    public partial class EcucInstanceReferenceValue : EcucDefinedObject, IEcucInstanceReferenceValue
    {
        public IARObject ValueIref { get; private set; }

        public IARObject SetNewValueIref()
        {
            ValueIref = new InstanceRef { Parent = this };
            return ValueIref;
        }

        private sealed class InstanceRef : EcucObject
        {
        }
    }

    public class EcucAbstractReferenceValues : EcucList<EcucDefinedObject>, IEcucAbstractReferenceValues
    {
        public EcucAbstractReferenceValues(object owner) : base(owner)
        {
        }

        public IEcucAbstractReferenceValue[] Elements => items.Cast<IEcucAbstractReferenceValue>().ToArray();

        public IEcucReferenceValue AddNewEcucReferenceValue() => Adopt(new EcucReferenceValue());

        public IEcucInstanceReferenceValue AddNewEcucInstanceReferenceValue() => Adopt(new EcucInstanceReferenceValue());

        public void RemoveRange(IEcucAbstractReferenceValue[] elements) => RemoveItems(elements.Cast<EcucDefinedObject>());

        IEnumerator<IEcucAbstractReferenceValue> IEnumerable<IEcucAbstractReferenceValue>.GetEnumerator() => Elements.AsEnumerable().GetEnumerator();
    }
}
