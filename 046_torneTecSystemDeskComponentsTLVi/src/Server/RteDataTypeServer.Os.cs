using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    // The types the RTE takes from the OS and the schedule manager.
    public static partial class RteDataTypeServer
    {
        /// <summary>The OS's event mask type (EventMaskType), declared by the OS header.</summary>
        public static DDTypedefID DemandOsEventMaskType(DSDataDictionary dataDictionary)
        {
            return DDTypedefServer.DemandType(dataDictionary, "OS/EventMaskType", "The OS event mask type", CgOptions.OSHeaderFileName,
                                              DDTypedefServer.DemandUInt32(dataDictionary));
        }

        /// <summary>The return type of the schedule manager's functions (SchM_ReturnType).</summary>
        public static DDTypedefID DemandSchMReturnType()
        {
            return DDTypedefServer.DemandType(dd, "AUTOSAR/SchM/SchM_ReturnType", "The return type of the schedule manager's functions", "SchM",
                                              DDTypedefServer.DemandUInt8(dd));
        }
    }
}
