// Stand-in for the modelling tool's domain model: the property and list descriptors of entity kinds, which tell
// when the property or list changes on any entity of the kind (the model raises them; views listen).
using System.Collections.Specialized;
using System.ComponentModel;

namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>A property of an entity kind; raises PropertyChanged (sender: the entity) when it changes on any entity.</summary>
    public sealed class PropertyDescriptor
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

    /// <summary>The descriptors of BswImplementation.</summary>
    public static class BswImplementationStatic
    {
        public static PropertyDescriptor BehaviorRef { get; } = new PropertyDescriptor(nameof(BehaviorRef));
    }

    /// <summary>The descriptors of SwcBswMapping.</summary>
    public static class SwcBswMappingStatic
    {
        public static PropertyDescriptor BswBehaviorRef { get; } = new PropertyDescriptor(nameof(BswBehaviorRef));

        public static PropertyDescriptor SwcBehaviorRef { get; } = new PropertyDescriptor(nameof(SwcBehaviorRef));
    }

    /// <summary>The descriptors of EcucModuleConfigurationValuesRefConditional.</summary>
    public static class EcucModuleConfigurationValuesRefConditionalStatic
    {
        public static PropertyDescriptor EcucModuleConfigurationValuesRef { get; } = new PropertyDescriptor(nameof(EcucModuleConfigurationValuesRef));
    }

    /// <summary>The descriptors of EcucModuleConfigurationValues.</summary>
    public static class EcucModuleConfigurationValuesStatic
    {
        public static PropertyDescriptor ModuleDescriptionRef { get; } = new PropertyDescriptor(nameof(ModuleDescriptionRef));
    }

    /// <summary>The descriptors of FibexElementRefConditional.</summary>
    public static class FibexElementRefConditionalStatic
    {
        public static PropertyDescriptor FibexElementRef { get; } = new PropertyDescriptor(nameof(FibexElementRef));
    }

    /// <summary>The descriptors of Implementation.</summary>
    public static class ImplementationStatic
    {
        public static PropertyDescriptor SwcBswMappingRef { get; } = new PropertyDescriptor(nameof(SwcBswMappingRef));
    }

    /// <summary>The descriptors of RootSwCompositionPrototype.</summary>
    public static class RootSwCompositionPrototypeStatic
    {
        public static PropertyDescriptor SoftwareCompositionTref { get; } = new PropertyDescriptor(nameof(SoftwareCompositionTref));
    }

    /// <summary>The descriptors of SwComponentPrototype.</summary>
    public static class SwComponentPrototypeStatic
    {
        public static PropertyDescriptor TypeTref { get; } = new PropertyDescriptor(nameof(TypeTref));
    }

    /// <summary>The descriptors of BswModuleDescription.</summary>
    public static class BswModuleDescriptionStatic
    {
        public static CollectionDescriptor InternalBehaviors { get; } = new CollectionDescriptor(nameof(InternalBehaviors));
    }

    /// <summary>The descriptors of EcucValueCollection.</summary>
    public static class EcucValueCollectionStatic
    {
        public static CollectionDescriptor EcucValues { get; } = new CollectionDescriptor(nameof(EcucValues));
    }
}
