using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public abstract partial class Conversion
    {
        /// <summary>Deep copy through the copy protocol (the form the symbolic conversions use).</summary>
        protected Conversion(Conversion source, ICopyProtocol copyProtocol)
            : this(source, CopyKind.DeepCopy, copyProtocol)
        {
        }
    }
}
