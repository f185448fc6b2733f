using System.Collections.Generic;
using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>Makes the OS resources of the data dictionary pool, kept below /Pool/OS/Resources by name.</summary>
    public static class DDResourceServer
    {
        private static readonly Dictionary<uint, DDResourceID> resources = new Dictionary<uint, DDResourceID>();

        /// <summary>The resource of the name, made when there is none; a linked resource refers to the one it is linked to.</summary>
        public static DDResourceID demandResource(DSDataDictionary dd, string name, string description, ResourceKindEnum kind, DDResourceID linkedResource)
        {
            DSCDDObject resource = DDPool.Find<DSCDDObject>("OS/Resources", name);
            DDResourceID id;
            if (resource != null && resources.TryGetValue(resource.Handle, out id))
            {
                return id;
            }
            resource = DDPool.Demand<DSCDDObject>("OS/Resources", name);
            resource.WriteString2DDK("Description", description, 0);
            resource.WriteString2DDK("Kind", kind.ToString(), 0);
            if (linkedResource != null)
            {
                resource.WriteString2DDK("LinkedResourceRef", linkedResource.Name, 0);
            }
            id = new DDResourceID(resource.Handle);
            resources.Add(resource.Handle, id);
            return id;
        }
    }
}
