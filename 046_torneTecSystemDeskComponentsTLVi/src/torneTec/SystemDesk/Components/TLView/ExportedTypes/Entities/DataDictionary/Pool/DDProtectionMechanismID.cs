using System.Collections.Generic;
using dsdddotnetapi;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// A protection mechanism of the data dictionary pool: how a critical section is protected,
    /// and the OS resource it locks where it locks one.
    /// </summary>
    public class DDProtectionMechanismID : DDObjectID
    {
        public DDProtectionMechanismID(uint ddHandle, ProtectionMechanismKindEnum? protectionMechanismKind, string resourceName)
            : base(ddHandle)
        {
            ProtectionMechanismKind = protectionMechanismKind;
            ResourceName = resourceName;
        }

        public ProtectionMechanismKindEnum? ProtectionMechanismKind { get; private set; }

        /// <summary>The locked resource; null for a mechanism that locks none.</summary>
        public string ResourceName { get; private set; }
    }
}
