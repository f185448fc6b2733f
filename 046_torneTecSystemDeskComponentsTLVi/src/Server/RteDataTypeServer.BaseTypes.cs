using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    // The base types of the data dictionary for the RTE's base types, and the types the RTE
    // takes from the OS and the schedule manager.
    public static partial class RteDataTypeServer
    {
        /// <summary>
        /// The data dictionary base type of an RTE base type, whatever spelling the view uses
        /// for it (UInt8, uint8, UINT8, RTE_DT_kind_UINT8, UBYTE...); null for a kind that has
        /// no base type (structures, arrays).
        /// </summary>
        public static DDTypedefID CreateBaseType(RteBaseTypeEnum baseType)
        {
            string kind = baseType.ToString().ToUpperInvariant().Replace("RTE_DT_KIND_", "").Replace("_", "");
            if (kind.StartsWith("EN") || kind.StartsWith("DS"))
            {
                kind = kind.Substring(2);
            }
            switch (kind)
            {
                case "BOOL":
                case "BOOLEAN":
                case "UBOOL":
                case "RTEBOOL":
                    return DDTypedefServer.DemandBool(dd);
                case "UINT8":
                case "UBYTE":
                case "TYPEUINT8":
                case "RTETUCHAR":
                    return DDTypedefServer.DemandUInt8(dd);
                case "UINT16":
                case "UWORD":
                    return DDTypedefServer.DemandUInt16(dd);
                case "UINT32":
                case "UDWORD":
                case "UNSIGNEDLONG":
                    return DDTypedefServer.DemandUInt32(dd);
                case "SINT8":
                case "INT8":
                case "SBYTE":
                    return DDTypedefServer.DemandInt8(dd);
                case "SINT16":
                case "INT16":
                case "SWORD":
                    return DDTypedefServer.DemandInt16(dd);
                case "SINT32":
                case "INT32":
                case "SDWORD":
                    return DDTypedefServer.DemandInt32(dd);
                case "FLOAT":
                case "FLOAT32":
                case "FLOATTYPE":
                    return DDTypedefServer.DemandFloat32(dd);
                case "DOUBLE":
                case "FLOAT64":
                case "DOUBLETYPE":
                    return DDTypedefServer.DemandFloat64(dd);
                case "VOID":
                    return DDTypedefServer.DemandVoid(dd);
                default:
                    return null;
            }
        }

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
