/*
 * Holds one protection entry: its type, whether it may be omitted, and a resource given both as an
 * object and as a name.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteProtection
    {
        public bool CanBeOmitted { get; set; }
        public int DdHandle { get; set; }
        public int? ProtectionMechanismKind { get; set; }
        public RteProtectionTypeEnum ProtectionType { get; set; }
        public RteResource Resource { get; set; }
        public string ResourceName { get; set; }

        public RteProtection()
        {
        }

        /// <summary>
        /// Sets only the type and the omission flag; the resource fields stay null.
        /// </summary>
        public RteProtection(RteProtectionTypeEnum protectionType, bool canBeOmitted)
        {
            ProtectionType = protectionType;
            CanBeOmitted = canBeOmitted;
        }
    }
}
