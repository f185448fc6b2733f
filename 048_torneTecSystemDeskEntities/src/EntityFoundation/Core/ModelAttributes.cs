using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>Marks an element description of the model's interface definitions.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class ElementInfoAttribute : Attribute
    {
    }

    /// <summary>Marks an interface definition whose base is generated (with a base interface if set).</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class GenerateBaseAttribute : Attribute
    {
        public bool GenerateBaseInterface { get; set; }
    }

    /// <summary>Describes a value of the model's interface definitions.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class ValueAttribute : Attribute
    {
        public bool IsOptional { get; set; }

        public bool GenerateBase { get; set; }

        public string InitialValue { get; set; }

        public bool IsRuntimeModifying { get; set; }
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core.EnumDescriptions
{
    /// <summary>Category of a description text.</summary>
    public enum DescriptionCategory
    {
        Enum,
    }

    /// <summary>Images an enum member can show.</summary>
    public enum Image
    {
        Blank,
    }

    /// <summary>The description text (by id and category) of an enum member.</summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class DescriptionAttribute : Attribute
    {
        public int DescriptionId { get; set; }

        public DescriptionCategory DescriptionCategory { get; set; }
    }

    /// <summary>The image of an enum member.</summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class ImageIndexAttribute : Attribute
    {
        public ImageIndexAttribute(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>How the copy method of a class comes about.</summary>
    public enum CloneMethodKind
    {
        DoesNotHaveToBeImplementedExplicitly,
        DeepCopy,
    }

    /// <summary>Marks how a class (or a member) is copied.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class CloneMethodAttribute : Attribute
    {
        public CloneMethodAttribute(CloneMethodKind kind)
        {
            Kind = kind;
        }

        public CloneMethodKind Kind { get; private set; }
    }

    /// <summary>The summary text of a class.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class SummaryAttribute : Attribute
    {
        public SummaryAttribute(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }

    /// <summary>Marks a method whose changes are recorded for undo.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class UndoableAttribute : Attribute
    {
    }

    /// <summary>Marks a method that changes dependent elements.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class DependentAttribute : Attribute
    {
    }

    /// <summary>State a field change puts the element in.</summary>
    public enum DomainState
    {
        Dirty,
    }

    /// <summary>Marks a field whose change puts the element in the given state.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class DomainStateAttribute : Attribute
    {
        public DomainStateAttribute(DomainState state)
        {
            State = state;
        }

        public DomainState State { get; private set; }
    }

    /// <summary>Marks a class managed by the entity foundation.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ManagedClassAttribute : Attribute
    {
    }

    /// <summary>The entity-foundation type of a class: the class and its base class.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class EntityFoundationTypeAttribute : Attribute
    {
        public EntityFoundationTypeAttribute(Type type, Type baseType, Type ownerType, Type partType, Type valueType, int order)
        {
            Type = type;
            BaseType = baseType;
        }

        public Type Type { get; private set; }

        public Type BaseType { get; private set; }
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>Describes an aggregated element of the model's interface definitions.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class ElementAggregationAttribute : Attribute
    {
        public bool GenerateBase { get; set; }

        public string TypePattern { get; set; }

        public string MinOccurrence { get; set; }

        public bool IsOptional { get; set; }
    }

    /// <summary>The kinds of element an interface definition applies to.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class InterfaceApplicabilityAttribute : Attribute
    {
        public bool SwComponent { get; set; }
        public bool SwCalibrationComponent { get; set; }
        public bool SwComplexDeviceDriverComponent { get; set; }
        public bool Interface { get; set; }
        public bool DataType { get; set; }
        public bool NvBlockComponent { get; set; }
        public bool RSInterface { get; set; }
        public bool SensorActuatorSwComponent { get; set; }
        public bool ServiceComponent { get; set; }
        public bool ECUAbstractionComponent { get; set; }
    }

    /// <summary>Category of an element of the model's interface definitions.</summary>
    public enum ElementCategory
    {
        OTHER,
    }

    /// <summary>The category of an element of the model's interface definitions.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class ElementCategoryAttribute : Attribute
    {
        public ElementCategoryAttribute(ElementCategory category)
        {
            Category = category;
        }

        public ElementCategory Category { get; private set; }
    }

    /// <summary>Marks an interface for which wrappers are generated.</summary>
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
    public sealed class GenerateInterfaceWrappersAttribute : Attribute
    {
    }

    /// <summary>Names of the property grid categories.</summary>
    public static class CategoryEnum
    {
        public const string Debug = "Debug";
        public const string Content = "Content";
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation
{
    /// <summary>Documents how a property's check is made.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class PropertyCheckDocAttribute : Attribute
    {
        public PropertyCheckDocAttribute(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>Names a built-in field the copy method takes over.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class CloneBuiltinFieldAttribute : Attribute
    {
        public CloneBuiltinFieldAttribute(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; private set; }
    }
}

namespace torneTec.SystemDesk.Entities.Communication
{
    /// <summary>Main module numbers of the context ids (communication classes use 101).</summary>
    internal static class eAdditionalInfoTextVersions
    {
        public const int IDS_Communication = 101;
    }
}
