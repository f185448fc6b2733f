using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    // Variables of the API functions: application errors, statuses of implicit reads and of
    // stub APIs.
    public static partial class RteVariableServer
    {
        /// <summary>
        /// The define of an application error of an operation (RTE_E_&lt;interface&gt;_&lt;error&gt;),
        /// valued by its error code, in the application errors of the server's component.
        /// </summary>
        public static DDVariableID DemandApplicationError(DSDataDictionary dataDictionary, RteRunnable server, RteApplicationError error, string interfaceName)
        {
            string name = "RTE_E_" + interfaceName + "_" + error.Name;
            double value = error.ErrorCode;
            return DDVariableServer.DemandScalar(dataDictionary, new DDPathName("AUTOSAR/RTE_APPLICATION_ERRORS/" + server.Swc.SwcTypeName + "/" + name),
                RteVariableClassServer.DemandOperationApplicationError(dataDictionary, server.Swc.SwcTypeName), RteDataTypeServer.DemandStdReturnType(),
                DDScaleServer.CreateVoidScaling(dataDictionary), name, value, value, value);
        }

        /// <summary>The status of an implicit read (Rte_IStatus_&lt;port&gt;), starting at 0.</summary>
        internal static DDVariableID DemandImplicitSignalStatusVariable(RteRequireSenderReceiverPort port)
        {
            string name = "Rte_IStatus_" + TransformerUtilities.GetQualifiedPortName(port);
            return DDVariableServer.DemandScalar(dd, new DDPathName("RTE/STATUS/" + name),
                RteVariableClassServer.DemandMMVar(dd, MemoryMapSizePostfixes._UNSPECIFIED), RteDataTypeServer.DemandStdReturnType(),
                DDScaleServer.CreateVoidScaling(dd), name, 0, 0, 255);
        }

        /// <summary>The status variable a stub API returns, named by its status symbol, defined in the code.</summary>
        internal static DDVariableID DemandTlStubApiStatus(string statusSymbol)
        {
            DDVariableID variable = DDVariableServer.DemandScalar(dd, new DDPathName("RTE/STUB_STATUS/" + statusSymbol),
                RteVariableClassServer.DemandMMVar(dd, MemoryMapSizePostfixes._UNSPECIFIED), RteDataTypeServer.DemandStdReturnType(),
                DDScaleServer.CreateVoidScaling(dd), statusSymbol, 0, 0, 255);
            CreateInstance(variable);
            return variable;
        }

        /// <summary>
        /// The variables of a data element in the AUTOSAR data handle layout: the element's
        /// variables, and the status beside them (&lt;path&gt;_Status) when the access needs one.
        /// </summary>
        public static System.Collections.Generic.List<DDVariableID> GenerateVariablesByRteTypeUsingArType(IRteVariableBuilderInterface builder,
            DSDataDictionary dataDictionary, DDPathName path, RteDataElementBase element, RteDataElementBase rootElement, bool needsStatus,
            out DDVariableID statusVariable)
        {
            System.Collections.Generic.List<DDVariableID> variables = GenerateVariablesByRteType(builder, dataDictionary, path, element);
            statusVariable = null;
            if (needsStatus)
            {
                string name = variables[0].Root.SymbolName + "_Status";
                statusVariable = DDVariableServer.DemandScalar(dataDictionary, new DDPathName(path + "_Status"),
                    RteVariableClassServer.DemandMMVar(dataDictionary, MemoryMapSizePostfixes._UNSPECIFIED), RteDataTypeServer.DemandStdReturnType(),
                    DDScaleServer.CreateVoidScaling(dataDictionary), name, 0, 0, 255);
            }
            return variables;
        }
    }
}
