using System;

namespace torneTec.SetupGen.Helpers.Arp
{
    /// <summary>
    /// The form of product and instance GUIDs used as ARP registry key names: braced, upper case.
    /// </summary>
    public static class GuidExt
    {
        public static string FormatGuid(this Guid guid)
        {
            return guid.ToString("B").ToUpper();
        }
    }
}
