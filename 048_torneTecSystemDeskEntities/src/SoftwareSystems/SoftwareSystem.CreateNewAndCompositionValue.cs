using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
    public partial class SoftwareSystem
    {
        /// <summary>
        /// Creates a software system owned by <paramref name="owner"/> under its default name, with the given
        /// composition as its top-level component; the caller names it once it is placed.
        /// </summary>
        public static SoftwareSystem CreateNew(Namespace owner, CompositionType composition)
        {
            return new SoftwareSystem(DefaultName(owner), owner, composition);
        }

        /// <summary>
        /// The newer value code takes a system's software architecture as the composition value at its top.
        /// </summary>
        public static implicit operator CompositionValue(SoftwareSystem system)
        {
            CompositionValue value = null;
            if (system != null)
            {
                system.TryGetTopLevelCompositionValue(out value);
            }
            return value;
        }
    }
}
