// Stand-in for the modelling tool's domain model: the property and list descriptors of entity kinds, which tell
// when the property or list changes on any entity of the kind (the model raises them; views listen).
using System.Collections.Specialized;
using System.ComponentModel;

namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>A property of an entity kind; raises PropertyChanged (sender: the entity) when it changes on any entity.</summary>
    public sealed class PropertyDescriptor : INotifyPropertyChanged
    {
        public PropertyDescriptor(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Tells the listeners that the property changed on the entity.</summary>
        public void Raise(object entity)
        {
            PropertyChanged?.Invoke(entity, new PropertyChangedEventArgs(Name));
        }
    }

    /// <summary>A list of an entity kind; raises CollectionChanged (sender: the entity) when it changes on any entity.</summary>
    public sealed class CollectionDescriptor
    {
        public CollectionDescriptor(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>Tells the listeners that the list of the entity changed.</summary>
        public void Raise(object entity, NotifyCollectionChangedEventArgs change)
        {
            CollectionChanged?.Invoke(entity, change);
        }
    }

}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation
{
    /// <summary>The descriptors of BswImplementation.</summary>
    public static class BswImplementationStatic
    {
        public static EntityFoundation.EntityDescriptors.PropertyDescriptor BehaviorRef { get; } = new EntityFoundation.EntityDescriptors.PropertyDescriptor(nameof(BehaviorRef));
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
    /// <summary>The descriptors of SwcBswMapping.</summary>
    public static class SwcBswMappingStatic
    {
        public static EntityFoundation.EntityDescriptors.PropertyDescriptor BswBehaviorRef { get; } = new EntityFoundation.EntityDescriptors.PropertyDescriptor(nameof(BswBehaviorRef));

        public static EntityFoundation.EntityDescriptors.PropertyDescriptor SwcBehaviorRef { get; } = new EntityFoundation.EntityDescriptors.PropertyDescriptor(nameof(SwcBehaviorRef));
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    /// <summary>The descriptors of EcucModuleConfigurationValuesRefConditional.</summary>
    public static class EcucModuleConfigurationValuesRefConditionalStatic
    {
        public static EntityFoundation.EntityDescriptors.PropertyDescriptor EcucModuleConfigurationValuesRef { get; } = new EntityFoundation.EntityDescriptors.PropertyDescriptor(nameof(EcucModuleConfigurationValuesRef));
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    /// <summary>The descriptors of EcucModuleConfigurationValues.</summary>
    public static class EcucModuleConfigurationValuesStatic
    {
        public static EntityFoundation.EntityDescriptors.PropertyDescriptor ModuleDescriptionRef { get; } = new EntityFoundation.EntityDescriptors.PropertyDescriptor(nameof(ModuleDescriptionRef));
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    /// <summary>The descriptors of EcucValueCollection.</summary>
    public static class EcucValueCollectionStatic
    {
        public static EntityFoundation.EntityDescriptors.CollectionDescriptor EcucValues { get; } = new EntityFoundation.EntityDescriptors.CollectionDescriptor(nameof(EcucValues));
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore
{
    /// <summary>The descriptors of FibexElementRefConditional.</summary>
    public static class FibexElementRefConditionalStatic
    {
        public static EntityFoundation.EntityDescriptors.PropertyDescriptor FibexElementRef { get; } = new EntityFoundation.EntityDescriptors.PropertyDescriptor(nameof(FibexElementRef));
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>The descriptors of Implementation.</summary>
    public static class ImplementationStatic
    {
        public static EntityFoundation.EntityDescriptors.PropertyDescriptor SwcBswMappingRef { get; } = new EntityFoundation.EntityDescriptors.PropertyDescriptor(nameof(SwcBswMappingRef));
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate
{
    /// <summary>The descriptors of RootSwCompositionPrototype.</summary>
    public static class RootSwCompositionPrototypeStatic
    {
        public static EntityFoundation.EntityDescriptors.PropertyDescriptor SoftwareCompositionTref { get; } = new EntityFoundation.EntityDescriptors.PropertyDescriptor(nameof(SoftwareCompositionTref));
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>The descriptors of SwComponentPrototype.</summary>
    public static class SwComponentPrototypeStatic
    {
        public static EntityFoundation.EntityDescriptors.PropertyDescriptor TypeTref { get; } = new EntityFoundation.EntityDescriptors.PropertyDescriptor(nameof(TypeTref));
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    /// <summary>The descriptors of BswModuleDescription.</summary>
    public static class BswModuleDescriptionStatic
    {
        public static EntityFoundation.EntityDescriptors.CollectionDescriptor InternalBehaviors { get; } = new EntityFoundation.EntityDescriptors.CollectionDescriptor(nameof(InternalBehaviors));
    }
}
