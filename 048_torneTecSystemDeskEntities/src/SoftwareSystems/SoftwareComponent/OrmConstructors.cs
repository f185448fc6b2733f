using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

// The newer model's classes give the ORM a parameterless constructor; the older ones they derive
// from give it the ORInitialize one. These join the two: the parameterless form is the older ORM
// constructor. The two-argument copy constructors are the deep copy.
namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial class CompositionValue
    {
        [Obsolete("Only ORM purposes")]
        protected CompositionValue() : this((ORInitialize)null)
        {
        }

        /// <summary>Deep copy through the copy protocol.</summary>
        protected CompositionValue(CompositionValue source, ICopyProtocol copyProtocol)
            : this(source, CopyKind.DeepCopy, copyProtocol)
        {
        }
    }

    public partial class SoftwareComponentValue
    {
        [Obsolete("Only ORM purposes")]
        protected SoftwareComponentValue() : this((ORInitialize)null)
        {
        }

        /// <summary>Deep copy through the copy protocol.</summary>
        protected SoftwareComponentValue(SoftwareComponentValue source, ICopyProtocol copyProtocol)
            : this(source, CopyKind.DeepCopy, copyProtocol)
        {
        }
    }

    public partial class SoftwareComponentPart
    {
        [Obsolete("Only ORM purposes")]
        protected SoftwareComponentPart() : this((ORInitialize)null)
        {
        }

        /// <summary>Deep copy through the copy protocol.</summary>
        protected SoftwareComponentPart(SoftwareComponentPart source, ICopyProtocol copyProtocol)
            : this(source, CopyKind.DeepCopy, copyProtocol)
        {
        }
    }

    public abstract partial class SoftwareComponentType
    {
        [Obsolete("Only ORM purposes")]
        protected SoftwareComponentType() : this((ORInitialize)null)
        {
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public partial class InterfacePart
    {
        [Obsolete("Only ORM purposes")]
        protected InterfacePart() : this((ORInitialize)null)
        {
        }
    }

    public abstract partial class InterfaceType
    {
        [Obsolete("Only ORM purposes")]
        protected InterfaceType() : this((ORInitialize)null)
        {
        }

        /// <summary>Deep copy through the copy protocol.</summary>
        protected InterfaceType(InterfaceType source, ICopyProtocol copyProtocol)
            : this(source, CopyKind.DeepCopy, copyProtocol)
        {
        }
    }

    public abstract partial class InterfaceValue
    {
        [Obsolete("Only ORM purposes")]
        protected InterfaceValue() : this((ORInitialize)null)
        {
        }

        /// <summary>Deep copy through the copy protocol.</summary>
        protected InterfaceValue(InterfaceValue source, ICopyProtocol copyProtocol)
            : this(source, CopyKind.DeepCopy, copyProtocol)
        {
        }
    }
}
