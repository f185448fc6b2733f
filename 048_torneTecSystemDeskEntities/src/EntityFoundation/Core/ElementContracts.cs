using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>State of the link between a value element and its library element.</summary>
    public enum LibraryLinkStatusEnum
    {
        None,
        Enabled,
        Disabled,
        NonLibraryEntity,
        Instantiateable,
        Detached,
        Synchronized,
    }

    /// <summary>A point of a diagram as it is stored: X and Y.</summary>
    [Serializable]
    internal struct ORPointF
    {
        public ORPointF(float x, float y)
            : this()
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }

    /// <summary>An element under version control.</summary>
    public interface IVCElement
    {
    }

    /// <summary>An element stored in the project database on its own.</summary>
    public interface IPersistentEntity
    {
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    /// <summary>A value element: an element made from a type of the library (ValueElement).</summary>
    public interface IValueElement
    {
    }

    /// <summary>A value element that can be synchronized with its library element (SynchronizableValueElement).</summary>
    public interface ISynchronizableValueElement : IValueElement
    {
    }

    /// <summary>An element of the library that value elements are synchronized from (LibraryElement, PartElement).</summary>
    public interface ISynchronizationElement
    {
    }

    /// <summary>A system value (SystemValue), the root of a system's value elements.</summary>
    public interface ISystemValue : IValueElement
    {
    }
}
