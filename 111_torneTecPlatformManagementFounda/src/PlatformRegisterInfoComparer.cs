using System;
using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.Foundation
{
    /// <summary>
    /// Two register infos stand for the same registered platform when they have the same platform
    /// type and the same name (names are unique regardless of case).
    /// </summary>
    public sealed class PlatformRegisterInfoComparer : IEqualityComparer<IPlatformRegisterInfo>
    {
        public bool Equals(IPlatformRegisterInfo x, IPlatformRegisterInfo y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            if (x is null || y is null)
            {
                return false;
            }

            return string.Equals(x.PlatformType, y.PlatformType, StringComparison.OrdinalIgnoreCase)
                && string.Equals(x.Name, y.Name, StringComparison.OrdinalIgnoreCase);
        }

        public int GetHashCode(IPlatformRegisterInfo obj)
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(obj.Name ?? string.Empty);
        }
    }
}
