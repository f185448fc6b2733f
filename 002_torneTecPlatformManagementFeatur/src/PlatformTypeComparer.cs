using System.Collections.Generic;
using torneTec.PlatformManagement.Automation;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Compares two platform types and returns their order for sorting.
    /// </summary>
    public sealed class PlatformTypeComparer : Comparer<PlatformType>
    {
        /// <summary>
        /// Orders ptUnknown first, then other types by name, then ptTornetecGeneric, and
        /// ptDorvoDortotyping2_0 last.
        /// </summary>
        public override int Compare(PlatformType x, PlatformType y)
        {
            if (x == y)
            {
                return 0;
            }

            if (x == PlatformType.ptUnknown)
            {
                return -1;
            }

            if (y == PlatformType.ptUnknown)
            {
                return 1;
            }

            if (x == PlatformType.ptDorvoDortotyping2_0)
            {
                return 1;
            }

            if (y == PlatformType.ptDorvoDortotyping2_0)
            {
                return -1;
            }

            if (x == PlatformType.ptTornetecGeneric)
            {
                return 1;
            }

            if (y == PlatformType.ptTornetecGeneric)
            {
                return -1;
            }
            
            // The remaining types are ordered by their enum names, not by their numeric values.
            return x.ToString().CompareTo(y.ToString());
        }
    }
}
