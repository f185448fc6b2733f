/*
 * Holds the names of the C symbols used to build the RTE intervention services: the prefixed
 * names, types, tables, callback and argument names. The derived names are joined once, when the
 * type is initialised, so "RTE_IP_" + "READ" gives "RTE_IP_READ". The fields are static but not
 * readonly, so a later change to TpPrefix does not update names already built from it. All names
 * used here start with "Rte_" or "RTE_IP_".
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.TestServices
{
    internal class TestServiceNames
    {
        internal static string InterventionServiceNamePrefix = "Rte_Ivs";
        internal static string TpPrefix = "RTE_IP_";

        internal static string ReadTpName = TpPrefix + "READ";
        internal static string WriteTpName = TpPrefix + "WRITE";
        internal static string StatusTpName = TpPrefix + "STATUS";
        internal static string HelperTpKindName = TpPrefix + "KIND";
        internal static string HelperTpServiceIndexName = TpPrefix + "SERVICE_INDEX";
        internal static string HelperTpElementIndexName = TpPrefix + "ELEMENT_INDEX";
        internal static string HelperTpServiceAvailableName = TpPrefix + "SERVICE_AVAILABLE";
        internal static string HelperTpCallbackRegistered = TpPrefix + "CALLBACK_REGISTERED";

        internal static string TypeServiceFcnName = "Rte_IvServiceType";
        /// <summary>
        /// Ends in an underscore, so a service-specific suffix is expected to be appended to it.
        /// </summary>
        internal static string FcnServiceName = "Rte_IvService_";
        internal static string TypeCallbackName = "Rte_IvCallbackType";

        internal static string VarServiceTableName = "Rte_IvServices";
        internal static string VarCallbackName = "Rte_IvCallback";
        internal static string VarTlStubStatusVarTable = "Rte_IvStatusTable";

        /// <summary>
        /// These are the parameter names used for the service arguments. ArrSignalCounter below
        /// shares the value of ArgTpIndexName.
        /// </summary>
        internal static string ArgTpIdName = "id";
        internal static string ArgTpIndexName = "index";
        internal static string ArgTpArraySizeName = "size";
        internal static string ArgTpValueName = "value";
        /// <summary>The index a signal array is written at: the service's index argument.</summary>
        internal static string ArrSignalCounter = ArgTpIndexName;
    }
}
