using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>Finds and makes the objects of the data dictionary pool by their paths.</summary>
    internal static class DDPool
    {
        /// <summary>The object of kind T at the path below the pool area; null when there is none.</summary>
        public static T Find<T>(string area, string path) where T : DSCDDObject, new()
        {
            ushort error = 0;
            DSCDDObject root = new DSCDDObject("/", ref error);
            T found = root.GetChildByPath<T>("/Pool/" + area + "/" + path);
            return found.Handle == DdCDDConstants._NOT_A_DDHANDLE ? null : found;
        }

        /// <summary>The object of kind T at the path below the pool area, made when there is none.</summary>
        public static T Demand<T>(string area, string path) where T : DSCDDObject, new()
        {
            ushort error = 0;
            DSCDDObject root = new DSCDDObject("/", ref error);
            return root.DemandChildByPath<T>("/Pool/" + area + "/" + path, ref error);
        }
    }
}
