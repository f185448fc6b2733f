/*
 * Makes named protection mechanism objects in the data dictionary pool and hands back an ID for
 * each. Every public method calls demand with a fixed name and kind, except the resource variant,
 * which passes on the caller's name, description and resource. demand returns the cached ID when
 * the pool already holds the name and its handle is in the static cache; otherwise it writes the
 * object's properties and caches a new ID by handle. The cache lasts for the whole process and is
 * shared by every data dictionary passed in.
 */
using System.Collections.Generic;
using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// Makes the protection mechanisms of the data dictionary pool, kept below
    /// /Pool/ProtectionMechanisms: one per kind (no protection, interrupts disabled or
    /// suspended, scheduler locked, user defined) and one per locked resource.
    /// </summary>
    public static class DDProtectionMechanismServer
    {
        private const string Area = "ProtectionMechanisms";

        /// <summary>
        /// IDs by pool object handle; filled only by demand and never cleared.
        /// </summary>
        private static readonly Dictionary<uint, DDProtectionMechanismID> mechanisms = new Dictionary<uint, DDProtectionMechanismID>();

        /// <summary>The default protection: interrupts of the OS suspended.</summary>
        public static DDProtectionMechanismID DemandDefaultProtectionMechanism(DSDataDictionary dd)
        {
            return DemandSuspendOsInterruptsProtectionMechanism(dd);
        }

        public static DDProtectionMechanismID DemandNoneProtectionMechanism(DSDataDictionary dd)
        {
            return demand("NoProtection", "", ProtectionMechanismKindEnum.kindNone, null);
        }

        public static DDProtectionMechanismID DemandDisableAllInterruptsProtectionMechanism(DSDataDictionary dd)
        {
            return demand("DisableAllInterrupts", "", ProtectionMechanismKindEnum.kindAllIrqs, null);
        }

        public static DDProtectionMechanismID DemandSuspendAllInterruptsProtectionMechanism(DSDataDictionary dd)
        {
            // Uses the same kind as DisableAllInterrupts but a different name, so the two are
            // separate pool objects with separate IDs.
            return demand("SuspendAllInterrupts", "", ProtectionMechanismKindEnum.kindAllIrqs, null);
        }

        public static DDProtectionMechanismID DemandSuspendOsInterruptsProtectionMechanism(DSDataDictionary dd)
        {
            return demand("SuspendOSInterrupts", "", ProtectionMechanismKindEnum.kindOsIrqs, null);
        }

        public static DDProtectionMechanismID DemandSchedulerLockProtectionMechanism(DSDataDictionary dd)
        {
            return demand("SchedulerLock", "", ProtectionMechanismKindEnum.kindScheduler, null);
        }

        /// <summary>Protection by user code (custom functions called around the section).</summary>
        public static DDProtectionMechanismID demandUserDefinedProtectionMechanism(DSDataDictionary dd)
        {
            return demand("UserDefined", "", ProtectionMechanismKindEnum.kindDirectFunction, null);
        }

        /// <summary>Protection by getting and releasing an OS resource.</summary>
        public static DDProtectionMechanismID demandResourceLockedProtectionMechanism(DSDataDictionary dd, string name, string description, DDResourceID resource)
        {
            return demand(name, description, ProtectionMechanismKindEnum.kindResource, resource);
        }

        private static DDProtectionMechanismID demand(string name, string description, ProtectionMechanismKindEnum kind, DDResourceID resource)
        {
            DSCDDObject mechanism = DDPool.Find<DSCDDObject>(Area, name);
            DDProtectionMechanismID id;
            // A later call with a known name returns the first ID and ignores its description,
            // kind and resource.
            if (mechanism != null && mechanisms.TryGetValue(mechanism.Handle, out id))
            {
                return id;
            }
            mechanism = DDPool.Demand<DSCDDObject>(Area, name);
            // Kind is written as the enum member's name, and ResourceRef is written only when a
            // resource is given.
            mechanism.WriteString2DDK("Description", description, 0);
            mechanism.WriteString2DDK("Kind", kind.ToString(), 0);
            if (resource != null)
            {
                mechanism.WriteString2DDK("ResourceRef", resource.Name, 0);
            }
            id = new DDProtectionMechanismID(mechanism.Handle, kind, resource == null ? null : resource.Name);
            mechanisms.Add(mechanism.Handle, id);
            return id;
        }
    }
}
