using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    // The status variables of connections.
    public static partial class RteVariableServer
    {
        private static readonly Dictionary<string, BooleanVariable> signalStatus = new Dictionary<string, BooleanVariable>();

        /// <summary>
        /// The status variable of a connection for a status flag (acknowledge, timeout...),
        /// named after the connector or the status symbol name it is given
        /// (Rte_Status_&lt;connector&gt;_&lt;flag&gt;), made once, starting with no flag set.
        /// </summary>
        internal static BooleanVariable DemandSignalStatus(DSDataDictionary dataDictionary, Connector connector, RTE_STATUS_FLAGS flag)
        {
            string name = !string.IsNullOrEmpty(connector.FeedbackStatusSymbolName) && flag != RTE_STATUS_FLAGS.RTE_FLAG_OK
                ? connector.FeedbackStatusSymbolName + "_" + flag
                : "Rte_Status_" + connector.Id + "_" + flag;
            BooleanVariable status;
            if (!signalStatus.TryGetValue(name, out status))
            {
                DDVariableID variable = DDVariableServer.DemandScalar(dataDictionary, new DDPathName("RTE/STATUS/" + name),
                    RteVariableClassServer.DemandMMVar(dataDictionary, MemoryMapSizePostfixes._UNSPECIFIED), DDTypedefServer.DemandUInt8(dataDictionary),
                    DDScaleServer.CreateVoidScaling(dataDictionary), name, 0, 0, 255);
                CreateInstance(variable);
                status = new BooleanVariable(variable);
                signalStatus.Add(name, status);
            }
            return status;
        }
    }
}
