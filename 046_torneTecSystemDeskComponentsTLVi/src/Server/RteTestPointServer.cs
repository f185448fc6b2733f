/*
 * Collects test point requests while RTE access code is transformed, then emits the C support code
 * for them: numeric id defines, helper and mapping macros, read/write and status wrapper
 * functions, a service table, a callback pointer and an XML description. Boot fills the
 * configuration maps from the RTE test configuration. RegisterPort records status symbol names per
 * port. The DemandTestPoint family wraps access expressions, while DemandTestPointId creates or
 * reuses one TestPointID per port, kind, operation and argument. GenerateTestPoints then walks the
 * collected identifiers in a fixed order, so every demand has to happen before it. Shutdown drops
 * the state, and because the class state lives in static fields, one Boot/Shutdown cycle serves
 * one generation run.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.SystemDesk.Components.TLView;
using torneTec.SystemDesk.Components.TLView.Internal;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.TestServices;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    /// <summary>
    /// Calss to generate the test point service and test point identifier.
    /// </summary>
    internal class RteTestPointServer : TestServiceNames
    {
        #region constant
        // prefix declarations
        private const UInt32 TP_ID_READ_FLAG = 1 << 30;
        /// <summary>
        /// Test point ids can carry their kind in the top two bits: bit 30 marks READ and bit 31
        /// marks WRITE. The 1u literal keeps the shift by 31 unsigned, so the constant fits a
        /// UInt32.
        /// </summary>
        private const UInt32 TP_ID_WRITE_FLAG = 1u << 31;
        /// <summary>
        /// STATUS and FEEDBACK_STATUS ids set both bits (0xC0000000), so a status id cannot be
        /// mistaken for a pure READ or WRITE id.
        /// </summary>
        private const UInt32 TP_ID_STATUS_FLAG = TP_ID_READ_FLAG | TP_ID_WRITE_FLAG;
        #endregion constant


        /// <summary>
        /// Global dictionary for the RTE port and all test points assigned to the port with STATUS signal kind.
        /// </summary>
        static Dictionary<String, List<RtePort>> dicTpStatusSymbolPort;
        /// <summary>
        /// Global dictionary for the test point symbol name for the status signal with the available RTE port.
        /// </summary>
        static Dictionary<RtePort, List<String>> dicPortTpStatusSymbol;

        /// <summary>
        /// Global dictionary for the RTE port and all test points assigned to the port with FEEDBACK_STATUS signal kind.
        /// </summary>
        static Dictionary<String, List<RtePort>> dicTpFeedBackStatusSymbolPort;
        /// <summary>
        /// Global dictionary for the test point symbol name for the feedback status signal with the available RTE port.
        /// </summary>
        static Dictionary<RtePort, List<String>> dicPortTpFeedbackStatusSymbol;

        /// <summary>
        /// Container for generated test point identifiers.
        /// </summary>
        static Dictionary<String, TestPointID> testPointIds;

        /// <summary>
        /// Container for generated test point services.
        /// </summary>
        static List<TestService> testServices;

        /// <summary>
        /// Mapping RteDataElement -> (TestId1, TestId2, TestId3 ...). From this map you get all relevant test point services for a specific data element 
        /// </summary>
        static Dictionary<String, List<TestService>> testPointServiceMapping;

        /// <summary>
        /// Mapping which groups all configured test point by the rte port symbol name of the access functions.
        /// </summary>
        static Dictionary<String, List<IRteTestPoint>> rteConfigTestPoints;

        /// <summary>
        /// Generate next unique id
        /// </summary>
        static UInt64 numberOfTestPoints;


        /// <summary>
        /// Prepare the static fields for the future SWCs
        /// </summary>
        /// <param name="rteConfiguration"></param>
        /// <returns></returns>
        public static bool Boot(IRteTlViewConfig rteConfiguration)
        {
            // Boot resets every static container and the symbol counter before it reads the
            // configuration, so calling Boot again starts a fresh run with symbols counted from
            // zero. It always returns true.
            bool success = true;

            numberOfTestPoints = 0;
            testPointIds = new Dictionary<string, TestPointID>();
            dicTpStatusSymbolPort = new Dictionary<string, List<RtePort>>();
            dicPortTpStatusSymbol = new Dictionary<RtePort, List<string>>();
            dicTpFeedBackStatusSymbolPort = new Dictionary<string, List<RtePort>>();
            dicPortTpFeedbackStatusSymbol = new Dictionary<RtePort, List<string>>();
            testPointServiceMapping = new Dictionary<string, List<TestService>>();
            rteConfigTestPoints = new Dictionary<string, List<IRteTestPoint>>();
            testServices = new List<TestService>();

            // With a null configuration the containers stay empty. IsTestPointGenerationEnabled
            // then returns true only in SIMULATION_AND_STIMULATION mode, and no test point can
            // bind to a service.
            if (rteConfiguration != null)
            {
                // Configured test points are grouped by ElementRef. IsTestPointGenerationEnabled
                // looks up the same key, built from the port plus "_" and the argument name for
                // client-server ports. Several test points may share one key, and all of them are
                // kept in configuration order.
                foreach (IRteTestPoint tp in rteConfiguration.RteTest.RteTestPoints)
                {

                    if (!rteConfigTestPoints.ContainsKey(tp.ElementRef))
                    {
                        rteConfigTestPoints.Add(tp.ElementRef, new List<IRteTestPoint>());
                    }

                    rteConfigTestPoints[tp.ElementRef].Add(tp);
                }




                // Services are numbered 1, 2, 3 in configuration order and stored in testServices
                // in that order. The generated service index macro subtracts 1 from the number
                // carried in an id, which picks the matching slot of the table that
                // GenerateTestPointServiceTable builds from this list.
                foreach (IRteTestService ts in rteConfiguration.RteTest.RteTestServices)
                {
                    TestService service = new TestService((int)(testServices.Count + 1), ts);
                    testServices.Add(service);

                    // testPointServiceMapping lists each service that references an ElementRef
                    // once, even if that service names the element several times.
                    // DemandTestPointId later takes the first suitable entry, so configuration
                    // order decides which service wins when several match.
                    foreach (IRteTestPoint tp in ts.TestPoints)
                    {
                        if (!testPointServiceMapping.ContainsKey(tp.ElementRef))
                        {
                            testPointServiceMapping.Add(tp.ElementRef, new List<TestService>());
                        }

                        if (!testPointServiceMapping[tp.ElementRef].Contains(service))
                        {
                            testPointServiceMapping[tp.ElementRef].Add(service);
                        }
                    }

                }
            }

            return success;

        }


        /// <summary>
        /// Free the allocated RTE ressources.
        /// </summary>
        /// <returns></returns>
        public static bool Shutdown()
        {
            // Shutdown clears the listed containers and sets them to null. After that,
            // RegisterPort, DemandTestPointId and the generation methods dereference null fields
            // and throw NullReferenceException until Boot runs again. Calling Shutdown before any
            // Boot throws for the same reason.
            bool success = true;

            testPointIds.Clear();
            testPointIds = null;

            dicTpStatusSymbolPort.Clear();
            dicTpStatusSymbolPort = null;

            dicPortTpStatusSymbol.Clear();
            dicPortTpStatusSymbol = null;

            dicPortTpFeedbackStatusSymbol.Clear();
            dicPortTpFeedbackStatusSymbol = null;

            dicTpFeedBackStatusSymbolPort.Clear();
            dicTpFeedBackStatusSymbolPort = null;

            testServices.Clear();
            testServices = null;

            rteConfigTestPoints.Clear();
            rteConfigTestPoints = null;

            return success;
        }


        /// <summary>
        /// Store the current port instance in static member containings for later TestPointService generation.
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        internal static bool RegisterPort(Connector connector, RtePort port)
        {
            // RegisterPort fills two mirrored maps for each non-empty symbol kind: port to symbol
            // names, and symbol name to ports. The Contains checks make a repeated registration of
            // the same connector and port a no-op. A port can still collect several distinct
            // symbols when different connectors name different ones.
            bool success = true;

            // A null or empty status name skips both status maps. Such a port then has no status
            // symbols for DemandTestPointId and fails the stub-mode check in
            // DemandStatusTestPoint.
            if (!String.IsNullOrEmpty(connector.SignalStatusSymbolName))
            {
                if (!dicPortTpStatusSymbol.ContainsKey(port))
                {
                    dicPortTpStatusSymbol.Add(port, new List<string>());
                }

                if (!dicPortTpStatusSymbol[port].Contains(connector.SignalStatusSymbolName))
                {
                    dicPortTpStatusSymbol[port].Add(connector.SignalStatusSymbolName);
                }

                if (!dicTpStatusSymbolPort.ContainsKey(connector.SignalStatusSymbolName))
                {
                    dicTpStatusSymbolPort.Add(connector.SignalStatusSymbolName, new List<RtePort>());
                }

                if (!dicTpStatusSymbolPort[connector.SignalStatusSymbolName].Contains(port))
                {
                    dicTpStatusSymbolPort[connector.SignalStatusSymbolName].Add(port);
                }
            }

            // Feedback names feed a separate pair of maps. DemandTestPointId reads the feedback
            // map for every kind other than STATUS, and DemandFeedbackStatusTestPoint checks it in
            // stub mode.
            if (!String.IsNullOrEmpty(connector.FeedbackStatusSymbolName))
            {
                if (!dicPortTpFeedbackStatusSymbol.ContainsKey(port))
                {
                    dicPortTpFeedbackStatusSymbol.Add(port, new List<string>());
                }

                if (!dicPortTpFeedbackStatusSymbol[port].Contains(connector.FeedbackStatusSymbolName))
                {
                    dicPortTpFeedbackStatusSymbol[port].Add(connector.FeedbackStatusSymbolName);
                }

                if (!dicTpFeedBackStatusSymbolPort.ContainsKey(connector.FeedbackStatusSymbolName))
                {
                    dicTpFeedBackStatusSymbolPort.Add(connector.FeedbackStatusSymbolName, new List<RtePort>());
                }

                if (!dicTpFeedBackStatusSymbolPort[connector.FeedbackStatusSymbolName].Contains(port))
                {
                    dicTpFeedBackStatusSymbolPort[connector.FeedbackStatusSymbolName].Add(port);
                }
            }

            return success;

        }


        /// <summary>
        /// Generate all necessary test point tables and functions.
        /// </summary>
        /// <returns></returns>
        public static bool GenerateTestPoints()
        {
            // There are two paths. In stub generation mode only the status macros are emitted,
            // covering every collected test point. Otherwise nothing is generated unless at least
            // one test point id was demanded. Each step runs even after an earlier one returned
            // false, because bool &= evaluates its right side every time.
            bool success = true;

            if (CgOptions.RteTlStubGenerationMode)
            {
                RteModule rteTpModule = RteModuleServer.DemandRteTpModule();
                // generate new API for the TL_RTEMODULE module
                success &= RteTestPointServer.GenerateTlStubTestPointServices(rteTpModule);
            }
            else
            {
                // code generation for test points only makes sense if present
                if (testPointIds.Count > 0)
                {

                    // The count stays 0 when test point generation is off. The generated
                    // read/write functions then leave out the service-table branch and call only
                    // the callback.
                    UInt32 numberOfTestPointServices = 0;

                    RteModule rteTpModule = RteModuleServer.DemandRteTpModule();

                    // prepare the code generation for testpoints
                    success &= RteTestPointServer.GenerateTestPointTypes(rteTpModule);


                    // Services are generated before the functions because
                    // GenerateTestPointFunctions takes their count, and
                    // GenerateTestPointServiceTable runs inside this step.
                    if (CgOptions.RteTestPointGenerationEnabled)
                    {
                        success &= RteTestPointServer.GenerateTestPointServices(rteTpModule, out numberOfTestPointServices);
                    }
                    success &= RteTestPointServer.GenerateCallbackPointer();

                    success &= RteTestPointServer.GenerateHelperMacros(rteTpModule);
                    success &= RteTestPointServer.GenerateTpToTfMappings(rteTpModule);
                    // Ids are assigned after the services exist, so the service numbers can be
                    // merged into them. This happens before GenerateTpXml, which writes
                    // testPoint.Id into the description. Moving the XML step earlier would write
                    // ids that have not been assigned yet.
                    success &= RteTestPointServer.GenerateTestPointIDs(rteTpModule);

                    success &= RteTestPointServer.GenerateTpXml();
                    success &= RteTestPointServer.GenerateTestPointFunctions(rteTpModule, numberOfTestPointServices);

                }

            }

            return success;

        }


        /// <summary>
        /// This function is here for granual control of test point generation for specific RTE ports.
        /// </summary>
        /// <param name="dataAccess"></param>
        /// <returns></returns>
        public static bool IsTestPointGenerationEnabled(RtePort dataAccess, TestPointServiceKind testPointKind, RteDataElementBase arg = null, string apiName = null)
        {
            // The decision is made per port, kind and optional API name.
            // SIMULATION_AND_STIMULATION enables everything regardless of the configuration.
            // Otherwise the option must be on and a configured test point of the requested kind
            // must exist under the port's key; a missing key returns false.
            bool generate = false;

            if (CgOptions.SimulationLoggingMode == SimulationLogging.SIMULATION_AND_STIMULATION)
            {
                generate = true;
            }
            else
            {

                if (CgOptions.RteTestPointGenerationEnabled)
                {

                    // For a client-server port with an argument the key becomes "<port
                    // key>_<argument name>". This matches the service key built in
                    // DemandTestPointId, so each operation argument is configured separately.
                    string dicPortTpName = TransformerUtilities.GetDicKeyPortIdName(dataAccess);

                    if (dataAccess is RteClientServerPort && arg != null)
                    {
                        dicPortTpName = dicPortTpName + "_" + arg.Name;
                    }

                    if (rteConfigTestPoints.ContainsKey(dicPortTpName))
                    {
                        foreach (IRteTestPoint tp in rteConfigTestPoints[dicPortTpName])
                        {
                            // Only test points of the requested kind count. When both the name
                            // derived from apiName and the configured name are non-empty, the
                            // configured name must start with the derived one. A mismatch leaves
                            // generate false, and the loop tries the next test point. Without a
                            // derived or configured name, the first test point of the kind enables
                            // generation. Example: derived "Rte_Write_InstB_Port_Elem" accepts the
                            // configured "Rte_Write_InstB_Port_Elem_X" but not
                            // "Rte_Write_InstC_Port_Elem".
                            if (tp.Kind == testPointKind)
                            {
                                string name = GetTestPointNameByApiName(dataAccess, apiName);
                                if (!String.IsNullOrEmpty(name) && !String.IsNullOrEmpty(tp.Name))
                                {
                                    if (tp.Name.StartsWith(name))
                                    {
                                        generate = true;
                                        break;
                                    }
                                    else
                                    {
                                        generate = false;
                                    }



                                }
                                else
                                {
                                    generate = true;
                                    break;
                                }
                            }
                        }
                    }

                }
            }

            return generate;
        }


        /// <summary>
        /// Returns the name of a test point for a given API name.
        /// (RteWrite_ReceiverAoutOnly_DataElementReceiverAoutOnly ==> RteWrite_wc_inp_ReceiverAoutOnly_DataElementReceiverAoutOnly)
        /// </summary>
        /// <param name="dataAccess"></param>
        /// <param name="apiName"></param>
        /// <returns></returns>
        public static string GetTestPointNameByApiName(RtePort dataAccess, string apiName)
        {
            // Replaces the component type name inside an API name with the component instance
            // name. Example: for "Rte_Write_TypeA_Port_Elem", the first underscore at index 5 or
            // later is at index 9, so before is "Rte_Write_". The five characters of SwcTypeName
            // "TypeA" are skipped, and with SwcInstanceName "InstB" the result is
            // "Rte_Write_InstB_Port_Elem".
            string name = String.Empty;
            // An empty string comes back in these cases: a null API name, port or component, a
            // name not starting with "Rte", an empty type name, or no underscore from index 5 on.
            // IsTestPointGenerationEnabled treats that result as no name filter.
            if (apiName != null && dataAccess != null && dataAccess.Swc != null)
            {
                string commonApiName = apiName;
                if (apiName.StartsWith("Rte"))
                {
                    int pos = apiName.IndexOf("_", 5);

                    if (!String.IsNullOrEmpty(dataAccess.Swc.SwcTypeName) && pos > 0)
                    {
                        String before = commonApiName.Substring(0, pos + 1);
                        // The type name is expected directly after the underscore. Only its length
                        // is used, so the characters are not compared. A remainder shorter than
                        // the type name makes Substring throw ArgumentOutOfRangeException.
                        String after = commonApiName.Substring(pos + 1 + dataAccess.Swc.SwcTypeName.Length);
                        name = before + dataAccess.Swc.SwcInstanceName + after;
                    }

                }


            }

            return name;
        }





        #region rde access - demand test point


        /// <summary>
        /// Returns a RTE test point call for a given RTE access
        /// </summary>
        /// <param name="dataAccess">RTE port access</param>
        /// <param name="rteVariable">to be instrumented</param>
        /// <param name="testPointVar">signal value (bValue, bValue[5], bValue.a)</param>
        /// <param name="index">RTE IO array accesses signal variable directly whenever an index is addressed by the simulink model.</param>
        /// <returns></returns>
        public static RteILExpression DemandTestPoint(RtePort dataAccess, DDVariableID rteVariable, RteILExpression testPointVar, RteILExpression index = null)
        {
            // The data element is taken from the port. A port whose Element is not an
            // RteDataElementBase passes null on. The DDVariableID is stored only if this call
            // creates the TestPointID; a cached one keeps its earlier variable.
            RteDataElementBase dataElement = dataAccess.Element as RteDataElementBase;

            return demandTestPoint(dataAccess, testPointVar, index, null, dataElement, rteVariable);

        }


        /// <summary>
        /// Returns a RTE test point call for a given RTE port access.
        /// </summary>
        /// <param name="dataAccess">RTE port access</param>
        /// <param name="testPointVar">signal value (bValue, bValue[5], bValue.a)</param>
        /// <param name="index">RTE IO array accesses signal variable directly whenever an index is addressed by the simulink model.</param>
        /// <returns></returns>
        public static RteILExpression DemandTestPoint(RtePort dataAccess, RteILExpression testPointVar, RteILExpression index = null)
        {
            // No argument is passed, so this overload fits sender-receiver and inter-runnable
            // ports. Client-server ports need the element overload with an RteArgument, because
            // demandTestPoint reads argument.Direction for them.
            RteArgument argument = null;
            RteDataElementBase dataElement = dataAccess.Element as RteDataElementBase;

            return demandTestPoint(dataAccess, testPointVar, index, argument, dataElement);

        }


        /// <summary>
        /// Returns a RTE test point call for a given RTE access
        /// </summary>
        /// <param name="dataAccess">RTE port access</param>
        /// <param name="element">data element or operation argument</param>
        /// <param name="testPointVar">signal value (bValue, bValue[5], bValue.a)</param>
        /// <param name="index">RTE IO array accesses signal variable directly whenever an index is addressed by the simulink model.</param>
        /// <param name="kind">direction of an INOUT argument</param>
        /// <returns></returns>
        public static RteILExpression DemandTestPoint(RtePort dataAccess, RteDataElementBase element, RteILExpression testPointVar, RteILExpression index = null, TestPointKind? kind = null)
        {
            // The element is split by its runtime type: an RteArgument becomes the operation
            // argument and leaves the data element null, and anything else becomes the data
            // element. kind only matters for INOUT arguments, where READ selects the read test
            // point.
            RteArgument argument = null;
            RteDataElementBase dataElement = null;

            if (element is RteArgument)
            {
                argument = element as RteArgument;
            }
            else
            {
                dataElement = element;
            }

            return demandTestPoint(dataAccess, testPointVar, index, argument, dataElement, null, kind);

        }



        private static RteILExpression demandTestPoint(RtePort dataAccess, RteILExpression testPointVar, RteILExpression index = null, RteArgument argument = null, RteDataElementBase dataElement = null, DDVariableID rteVariable = null, TestPointKind? inOutArgDirection = null)
        {
            // Returns testPointVar unchanged in three cases: the port is null, generation is
            // disabled for it, or the port is none of the handled types. Otherwise it returns the
            // call expression of the matching TestPointID around the value. The kind follows the
            // data flow seen from the component: inter-runnable inports and require ports read,
            // outports and provide ports write.
            RteILExpression returnExpression = testPointVar;

            if (dataAccess != null)
            {
                // Only RTE_TESTPOINTS configuration counts here, and no API name is given. Any
                // configured test point of that kind under the port key therefore enables
                // instrumentation.
                bool testPointGenerationEnabled = RteTestPointServer.IsTestPointGenerationEnabled(dataAccess, TestPointServiceKind.RTE_TESTPOINTS, argument, null);

                if (testPointGenerationEnabled)
                {
                    if (dataAccess is RteIrvInport)
                    {

                        TestPointID testPointID = RteTestPointServer.DemandTestPointId(dataAccess, TestPointKind.READ, argument, dataElement, rteVariable);
                        returnExpression = testPointID.TestPointCallExpression(testPointVar);

                    }
                    else if (dataAccess is RteIrvOutport)
                    {

                        TestPointID testPointID = RteTestPointServer.DemandTestPointId(dataAccess, TestPointKind.WRITE, argument, dataElement, rteVariable);
                        returnExpression = testPointID.TestPointCallExpression(testPointVar);

                    }
                    else if (dataAccess is RteProvideSenderReceiverPort)
                    {

                        TestPointID testPointID = RteTestPointServer.DemandTestPointId(dataAccess, TestPointKind.WRITE, argument, dataElement, rteVariable);
                        // Sender-receiver calls also pass the data element and the index, so the
                        // call expression can address a single array element when the model
                        // indexes the signal.
                        returnExpression = testPointID.TestPointCallExpression(testPointVar, dataElement, index);

                    }
                    else if (dataAccess is RteRequireSenderReceiverPort)
                    {

                        TestPointID testPointID = RteTestPointServer.DemandTestPointId(dataAccess, TestPointKind.READ, argument, dataElement, rteVariable);
                        returnExpression = testPointID.TestPointCallExpression(testPointVar, dataElement, index);
                    }
                    else if (dataAccess is RteClientServerPort)
                    {
                        TestPointID testPointID = null;

                        // INPUT arguments, and INOUT arguments requested with kind READ, become
                        // READ test points; every other case becomes WRITE. Because the kind is
                        // part of the unique name, an INOUT argument demanded once per direction
                        // gets two separate ids. These calls pass neither data element nor
                        // variable.
                        if (argument.Direction == RteArgumentDirection.INPUT || (argument.Direction == RteArgumentDirection.INOUT && inOutArgDirection.HasValue && inOutArgDirection.HasValue && inOutArgDirection == TestPointKind.READ))
                        {
                            testPointID = RteTestPointServer.DemandTestPointId(dataAccess, TestPointKind.READ, argument);
                        }
                        else
                        {
                            testPointID = RteTestPointServer.DemandTestPointId(dataAccess, TestPointKind.WRITE, argument);
                        }

                        returnExpression = testPointID.TestPointCallExpression(testPointVar, argument, index);


                    }

                }
            }

            return returnExpression;
        }




        /// <summary>
        /// Prepares the test point identifier provided by the interface.
        /// </summary>
        /// <param name="dataAccess"></param>
        /// <param name="kind">Test point may have TestPointKind WRITE, READ or STATUS.</param>
        /// <returns></returns>
        public static TestPointID DemandTestPointId(RtePort dataAccess, TestPointKind kind, RteArgument opArgument = null, RteDataElementBase dataElement = null, DDVariableID rteVariable = null)
        {
            // Creates at most one TestPointID per unique name and returns the cached one
            // afterwards, so the first caller's data element, argument and variable are kept.
            // Example: port key "P" with READ on operation "Op" and argument "a" gives
            // "P:READ:Op:a", and a sender-receiver WRITE gives "P:WRITE".
            TestPointID testPoint = null;

            string portKeyName = TransformerUtilities.GetDicKeyPortIdName(dataAccess);
            string uniqueName = portKeyName + ":" + kind.ToString();

            if (dataAccess is RteClientServerPort)
            {
                RteClientServerPort cs = dataAccess as RteClientServerPort;
                // Client-server names always carry the operation name, also for the status kinds
                // that are demanded without an argument.
                uniqueName = uniqueName + ":" + cs.Operation.Name;
                if (opArgument != null)
                {
                    uniqueName = uniqueName + ":" + opArgument.Name;
                }
            }


            if (!testPointIds.ContainsKey(uniqueName))
            {
                testPoint = new TestPointID();
                // Symbols are TpPrefix followed by a counter that starts at 0 after Boot and only
                // grows, so symbols stay distinct within one run. The numeric id is assigned later
                // in GenerateTestPointIDs and is independent of this counter.
                testPoint.TestPointSymbol = new RteILSymbolExpression(TestServiceNames.TpPrefix + numberOfTestPoints++);
                testPoint.TestPointKind = kind;
                testPoint.DataElement = dataElement;
                testPoint.OpArgument = opArgument;
                testPoint.Port = dataAccess;
                testPoint.OpArgument = opArgument;
                testPoint.RteVariable = rteVariable;

                // The service key uses the ElementRef format from Boot, with "_" and the argument
                // name for client-server arguments. It differs from the colon-separated cache key
                // above.
                string serviceKeyName = portKeyName;
                if (dataAccess is RteClientServerPort && opArgument != null)
                {
                    serviceKeyName = portKeyName + "_" + opArgument.Name;
                }

                if (testPointServiceMapping.ContainsKey(serviceKeyName))
                {
                    // Binds the test point to the first service whose first configured test point
                    // has the fitting kind: RTE_TESTPOINTS for READ and WRITE,
                    // RTE_RTEVAR_SIMULATIONLOG for STATUS. FEEDBACK_STATUS matches neither branch
                    // and stays without a service. A bound service also receives the id through
                    // AddTestPointID.
                    foreach (TestService testService in testPointServiceMapping[serviceKeyName])
                    {
                        if (testService.TestPoints != null && testService.TestPoints.Count > 0)
                        {
                            if (testService.TestPoints[0].Kind == TestPointServiceKind.RTE_TESTPOINTS)
                            {
                                if (kind == TestPointKind.READ || kind == TestPointKind.WRITE)
                                {
                                    testPoint.TestPointService = testService;
                                    testService.AddTestPointID(testPoint);
                                    break;
                                }
                            }
                            else if (testService.TestPoints[0].Kind == TestPointServiceKind.RTE_RTEVAR_SIMULATIONLOG)
                            {

                                if (kind == TestPointKind.STATUS)
                                {
                                    testPoint.TestPointService = testService;
                                    testService.AddTestPointID(testPoint);
                                    break;
                                }
                            }
                        }
                    }
                }

                List<String> tpStatusSymbol = null;


                // STATUS ids take the port's status symbols, and every other kind takes its
                // feedback symbols. The list object is shared with the map, so symbols registered
                // later for the same port still show up. A port registered only after this call
                // keeps StatusSymbolNames null.
                if (kind == TestPointKind.STATUS)
                {
                    dicPortTpStatusSymbol.TryGetValue(dataAccess, out tpStatusSymbol);
                }
                else
                {
                    dicPortTpFeedbackStatusSymbol.TryGetValue(dataAccess, out tpStatusSymbol);
                }

                testPoint.StatusSymbolNames = tpStatusSymbol;

                testPointIds.Add(uniqueName, testPoint);
            }
            else
            {
                // Repeated demands return the cached object without rebinding a service or
                // refreshing the status symbols.
                testPoint = testPointIds[uniqueName];
            }


            return testPoint;
        }

        #endregion rde access - demand test point


        #region status rde access - demand test point


        /// <summary>
        /// Returns a RTE status test point call for a given RTE access
        /// </summary>
        /// <param name="dataAccess">RTE port access</param>
        /// <param name="status">return value of the rte call expression.</param>
        /// <param name="apiName">name of the RTE API</param>
        /// <returns></returns>
        public static RteILExpression DemandStatusTestPoint(RtePort dataAccess, RteILExpression status, string apiName)
        {
            // Wraps the status value returned by an RTE call in a STATUS test point call, or
            // returns it unchanged. In stub mode a registered status symbol for the port is
            // enough. Otherwise the component must not be a native application, and an
            // RTE_RTEVAR_SIMULATIONLOG test point must be configured, with apiName used as a name
            // prefix filter.
            RteILExpression returnExpression = status;

            bool isSwcTypeNativeApplication = false;

            // dataAccess.Swc is read without a check, so the port must belong to a component.
            if (dataAccess.Swc.SwcType == RteSwcType.Nativeapplication)
            {
                isSwcTypeNativeApplication = true;
            }

            //StatusDescriptor: hide RTE status in case of native non-AE SWC / native AE RTE or non-WC tests
            if ((CgOptions.RteTlStubGenerationMode && dicPortTpStatusSymbol.ContainsKey(dataAccess)) //TEST PANEL, DECISION MADE IN AN CALLING METHOD
                ||
                (!isSwcTypeNativeApplication && RteTestPointServer.IsTestPointGenerationEnabled(dataAccess, TestPointServiceKind.RTE_RTEVAR_SIMULATIONLOG, null, apiName)))

            {
                TestPointID statusTestPoint = RteTestPointServer.DemandTestPointId(dataAccess, TestPointKind.STATUS);
                returnExpression = statusTestPoint.TestPointCallExpression(status);

            }

            return returnExpression;
        }



        /// <summary>
        /// Returns a RTE feedback status test point call for a given RTE access
        /// </summary>
        /// <param name="dataAccess">RTE port access</param>
        /// <param name="status">return value of the rte call expression.</param>
        /// <param name="apiName">name of the RTE API</param>
        public static RteILExpression DemandFeedbackStatusTestPoint(RtePort dataAccess, RteILExpression status, string apiName = null)
        {
            // Makes the same decision as DemandStatusTestPoint, but against the feedback symbol
            // map and with a FEEDBACK_STATUS id, which DemandTestPointId never binds to a service.
            // The configuration check still asks for RTE_RTEVAR_SIMULATIONLOG test points. apiName
            // defaults to null, which turns off the name prefix filter.
            RteILExpression returnExpression = status;

            bool isSwcTypeNativeApplication = false;

            if (dataAccess.Swc.SwcType == RteSwcType.Nativeapplication)
            {
                isSwcTypeNativeApplication = true;
            }

            //StatusDescriptor: hide RTE status in case of native non-AE SWC / native AE RTE or non-WC tests
            if ((CgOptions.RteTlStubGenerationMode && dicPortTpFeedbackStatusSymbol.ContainsKey(dataAccess)) //TEST PANEL, DECISION MADE IN AN CALLING METHOD
                ||
                (!isSwcTypeNativeApplication && RteTestPointServer.IsTestPointGenerationEnabled(dataAccess, TestPointServiceKind.RTE_RTEVAR_SIMULATIONLOG, null, apiName)))

            {
                TestPointID statusTestPoint = RteTestPointServer.DemandTestPointId(dataAccess, TestPointKind.FEEDBACK_STATUS);
                returnExpression = statusTestPoint.TestPointCallExpression(status);

            }

            return returnExpression;
        }

        #endregion status rde access - demand test point


        #region generate test point id's

        /// <summary>
        /// Assigns numeric ids in the enumeration order of testPointIds and emits one define per
        /// symbol. Ids start at 1, and each test point reserves one id per element: with n elements
        /// it uses id to id+n-1, and the next test point starts at id+n or later.
        /// </summary>
        public static bool GenerateTestPointIDs(RteModule rteTpModule)
        {
            bool success = true;


            UInt32 currentId = 1;
            foreach (TestPointID testPoint in testPointIds.Values)
            {

                Boolean arrayType = false;
                Boolean structType = false;
                // Status test points skip the type query, so they are never treated as arrays and
                // get no alignment.
                if (testPoint.TestPointKind != TestPointKind.STATUS && testPoint.TestPointKind != TestPointKind.FEEDBACK_STATUS)
                {
                    testPoint.HasComplexOrArryType(ref structType, ref arrayType);
                }

                if (arrayType == true)
                {
                    // Array test points start at a multiple of their element count. The element
                    // index macro reduces the low 16 bits modulo an array size, so the first
                    // element then yields 0. Example: counter 7 and 4 elements give offset 3, the
                    // id moves to 8, the elements use 8 to 11, and the next test point starts at
                    // 12.
                    UInt32 numberOfElements = testPoint.GetNumberOfTestPointElements(null);
                    UInt32 offset = currentId % numberOfElements;
                    if (offset != 0)
                    {
                        currentId += (numberOfElements - offset);
                    }

                }


                UInt32 validId = currentId;




                // The service number is merged in only when test point generation is enabled.
                // Without it the id is just the counter, and the service-available macro evaluates
                // false for it. Example: counter 5 with service 2 gives 5 | (2 << 16) = 0x20005.
                if (CgOptions.RteTestPointGenerationEnabled)
                {
                    addTestPointServiceId(ref validId, testPoint);
                }

                testPoint.Id = validId;

                RteILMacroDef macroDef = new RteILMacroDef(testPoint.TestPointSymbol);
                macroDef.Expression = new RteILLiteralNumber(testPoint.Id, true, false);
                // The define carries the full id including the service bits. currentId advances
                // from the plain counter, so service bits never leak into the next id.
                rteTpModule.AddDefineHeader(macroDef);

                currentId += testPoint.GetNumberOfTestPointElements(null);

            }

            return success;

        }


        #endregion generate test point id's


        #region generate test point functions


        public static bool GenerateTestPointFunctions(RteModule rteTpModule, UInt32 testPointServices)
        {
            bool success = true;

            // One dictionary is shared across all test points, so each per-type read/write
            // function and the single status function are emitted once.
            Dictionary<string, object> generatedTPFunctions = new Dictionary<string, object>();

            foreach (TestPointID testPoint in testPointIds.Values)
            {
                success &= RteTestPointServer.GeneratetTestPointFunction(rteTpModule, testPoint, ref generatedTPFunctions, testPointServices);
            }

            return success;

        }


        /// <summary>
        /// Dispatches on the kind. Both status kinds share Rte_IpStatus, and READ and WRITE share
        /// Rte_IpReadWrite_&lt;return type name&gt;, so read and write test points of one type use
        /// the same function. The first test point of a type decides between the struct and scalar
        /// layout. Other kinds add nothing.
        /// </summary>
        public static bool GeneratetTestPointFunction(RteModule rteTpModule, TestPointID testPoint, ref Dictionary<String, Object> generatedTestPointFunctions, UInt32 testPointServices)
        {
            bool success = true;

            switch (testPoint.TestPointKind)
            {
                case TestPointKind.STATUS:
                case TestPointKind.FEEDBACK_STATUS:
                    {
                        // Passes this test point's service, but GenerateStatusTestPointFunction
                        // also scans every status test point. The service branch therefore does
                        // not depend on which status test point comes first.
                        success &= RteTestPointServer.GenerateStatusTestPointFunction(rteTpModule, testPoint.TestPointService, ref generatedTestPointFunctions);
                        break;
                    }
                case TestPointKind.READ:
                case TestPointKind.WRITE:
                    {
                        Boolean hasComplexType = false;
                        Boolean hasStructType = false;
                        // Only the struct flag selects the generator. Non-struct types, arrays
                        // included, get the scalar function, which reports the value once under
                        // the id it receives.
                        testPoint.HasComplexOrArryType(ref hasStructType, ref hasComplexType);
                        String returnTypeName = String.Empty;
                        returnTypeName = testPoint.ReturnTypeName;

                        String tpFunctionName = "Rte_IpReadWrite_" + returnTypeName;

                        if (!generatedTestPointFunctions.ContainsKey(tpFunctionName))
                        {
                            if (hasStructType == true)
                            {
                                success &= RteTestPointServer.GenerateStructTestPointFunction(rteTpModule, testPoint, testPointServices);
                            }
                            else
                            {
                                success &= RteTestPointServer.GenerateScalarTestPointFunction(rteTpModule, testPoint, testPointServices);
                            }
                            generatedTestPointFunctions.Add(tpFunctionName, null);
                        }

                        break;
                    }
                default: break;
            }


            return success;

        }



        /// <summary>
        /// Emits T Rte_IpReadWrite_T(uint32 id, T value), which hands the value to a service or to
        /// the callback and then returns it. With services, the body checks the service-available
        /// helper and calls the table entry chosen by the service index helper with id and
        /// (void*)&amp;value. Otherwise, if a callback is registered, it reports each struct
        /// component under its own id. The return statement follows both branches.
        /// </summary>
        public static bool GenerateStructTestPointFunction(RteModule rteTpModule, TestPointID testPoint, UInt32 testPointServices)
        {
            bool success = true;

            RteILSimpleTypeIdent returnType = new RteILSimpleTypeIdent(false, testPoint.ReturnTypeName, String.Empty);
            RteILSymbolExpression functionSymbol = new RteILSymbolExpression("Rte_IpReadWrite_" + returnType.Name);
            RteILFormalArgument[] functionArgs = new RteILFormalArgument[2];

            DDTypedefID uint32 = RteDataTypeServer.CreateBaseType(RteBaseTypeEnum.UInt32);
            RteILSimpleTypeIdent tpType1 = new RteILSimpleTypeIdent(uint32);
            functionArgs[0] = new RteILFormalArgument(tpType1, new RteILSymbolExpression(ArgTpIdName));
            functionArgs[1] = new RteILFormalArgument(returnType, new RteILSymbolExpression(TestServiceNames.ArgTpValueName));



            DDFunctionClassID functionClass = RteFunctionClassServer.DemandMMRteDefaultCode();
            RteILFunctionDef function = new RteILFunctionDef(returnType, functionSymbol, functionArgs, functionClass);



            RteILSymbolExpression trueSymbol = new RteILSymbolExpression("TRUE");

            RteILSymbolExpression helperServiceAvaialable = new RteILSymbolExpression(HelperTpServiceAvailableName);
            RteILFcnCallExpr helperServiceAvaialableExpr = new RteILFcnCallExpr(helperServiceAvaialable, new RteILExpression[] { new RteILSymbolExpression(ArgTpIdName) });

            RteILExpression[] functionParams = null;
            RteILOpUnaryExpr address_of = null;

            RteILPointerTypeIdent ptrType2 = new RteILPointerTypeIdent(false, RteDataTypeServer.DemandCCPlatformTypeVoid());



            RteILCodeBlock codeBlock = function.CodeBlock;




            // Without generated services the service branch is left out, and the callback check
            // sits directly in the function body.
            if (testPointServices > 0)
            {

                RteILOpBinaryExpr testPointLookup = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, trueSymbol, helperServiceAvaialableExpr);
                RteILIfStatement testPointIf = new RteILIfStatement(testPointLookup);
                function.CodeBlock.AddStatement(testPointIf);

                functionParams = new RteILExpression[] { new RteILSymbolExpression(ArgTpIdName) };
                RteILFcnCallExpr helperServiceIndexExpr = new RteILFcnCallExpr(new RteILSymbolExpression(HelperTpServiceIndexName), functionParams);

                RteILOpIndexExpr varServiceTable = new RteILOpIndexExpr(new RteILSymbolExpression(VarServiceTableName), helperServiceIndexExpr);
                address_of = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, functionArgs[1].ArgSymbol);
                RteILCastExpression tpServiceCast = new RteILCastExpression(ptrType2, address_of);
                // The service call is assembled as text in the form
                // table[index(id)](id,(void*)&value) from the table access and the cast.
                String expression = varServiceTable.ToCode() + "(" + ArgTpIdName + "," + tpServiceCast.ToCode() + ")";
                RteILStringExpr varServiceCall = new RteILStringExpr(expression);
                testPointIf.IfCodeBlock.AddAsCmdLineExpStatement(varServiceCall);

                // The callback part goes into the else block, so a test point served by a service
                // never reaches the callback in the same call.
                codeBlock = testPointIf.ElseCodeBlock;
            }


            RteILOpBinaryExpr registerCheck = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, trueSymbol, new RteILSymbolExpression(HelperTpCallbackRegistered));

            RteILIfStatement registerIf = new RteILIfStatement(registerCheck);
            codeBlock.AddStatement(registerIf);

            RteILFcnCallExpr callBackCallExpr = null;

            // GetComponents yields the component access expressions of the value, and pos counts
            // the ids used so far. Example: components a, b[3] and c give callbacks at id, at
            // id+1+i for i from 0 to 2 inside a loop, and at id+4.
            List<RteILExpression> components = testPoint.GetComponents(functionArgs[1].ArgSymbol);

            UInt32 pos = 0;
            foreach (RteILExpression component in components)
            {
                functionParams = new RteILExpression[2];

                DDTypedefID typedefId = component.TranslationInfo as DDTypedefID;
                // An array component gets a for loop over its length. The loop variable type is
                // the unsigned type that GetCCUIntTypeByRange chooses for that length; its out
                // value replaces the initial UInt8.
                if (DDTypedefServer.IsArrayType(typedefId))
                {
                    UInt32 length = DDTypedefServer.GetArrayWidth(typedefId);

                    RteBaseTypeEnum arrayBaseType = RteBaseTypeEnum.UInt8;
                    RteDataTypeServer.GetCCUIntTypeByRange(length, out arrayBaseType);

                    DDTypedefID elementType = RteDataTypeServer.CreateBaseType(arrayBaseType);
                    RteILScalarVarDefStatement loopVar = registerIf.IfCodeBlock.DemandLocalScalarAuxVar(elementType, new RteILSimpleTypeIdent(elementType));


                    RteILOpBinaryExpr initLoopVar = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, loopVar.Symbol, new RteILLiteralNumber(arrayBaseType, null, 0));
                    RteILOpBinaryExpr conditionLoopVar = new RteILOpBinaryExpr(RteILBinaryOpType.LESS_THAN, loopVar.Symbol, new RteILLiteralNumber(arrayBaseType, null, length));
                    RteILOpUnaryExpr incrementLoopVar = new RteILOpUnaryExpr(RteILUnaryOpType.POST_INCREMENT, loopVar.Symbol);

                    RteILForStatement loop = new RteILForStatement(initLoopVar, conditionLoopVar, incrementLoopVar);
                    registerIf.IfCodeBlock.AddStatement(loop);

                    if (pos == 0)
                    {
                        functionParams[0] = new RteILSymbolExpression(ArgTpIdName);
                    }
                    else
                    {
                        functionParams[0] = new RteILOpBinaryExpr(RteILBinaryOpType.PLUS, new RteILSymbolExpression(ArgTpIdName), new RteILLiteralNumber(pos, false, true));
                    }

                    // The element id is id, or id + pos, plus the loop variable. The element
                    // address is cast to void* to fit the callback type.
                    functionParams[0] = new RteILOpBinaryExpr(RteILBinaryOpType.PLUS, functionParams[0], loopVar.Symbol);

                    RteILOpIndexExpr tempConstArg = new RteILOpIndexExpr(component, loopVar.Symbol);
                    address_of = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, tempConstArg);
                    functionParams[1] = new RteILCastExpression(ptrType2, address_of);

                    callBackCallExpr = new RteILFcnCallExpr(new RteILSymbolExpression(VarCallbackName), functionParams);
                    loop.CodeBlock.AddAsCmdLineExpStatement(callBackCallExpr);

                    // An array advances pos by its length, and a scalar component advances it by
                    // one.
                    pos += length;
                }
                else
                {

                    if (pos == 0)
                    {
                        functionParams[0] = new RteILSymbolExpression(ArgTpIdName);
                    }
                    else
                    {
                        functionParams[0] = new RteILOpBinaryExpr(RteILBinaryOpType.PLUS, new RteILSymbolExpression(ArgTpIdName), new RteILLiteralNumber(pos, false, true));

                    }

                    address_of = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, component);
                    functionParams[1] = new RteILCastExpression(ptrType2, address_of);

                    callBackCallExpr = new RteILFcnCallExpr(new RteILSymbolExpression(VarCallbackName), functionParams);
                    registerIf.IfCodeBlock.AddAsCmdLineExpStatement(callBackCallExpr);
                    pos++;


                }
            }

            // The return uses the value argument after a service or callback may have written
            // through its address, so a changed value reaches the caller. The READ mapping macro
            // assigns it back to the signal.
            RteILReturnExpression returnExpr = new RteILReturnExpression(functionArgs[1].ArgSymbol);


            function.CodeBlock.AddAsCmdLineExpStatement(returnExpr);

            DDFunctionClassID functionLocation = RteFunctionClassServer.DemandMMRteDefaultCode();
            // The definition and the header declaration both go to the default code section of the
            // test point module.
            rteTpModule.AddFunctionDefinition(functionLocation, function);

            RteILFunctionDec functionDeclarationHeader = new RteILFunctionDec(function, null, null);
            rteTpModule.AddFunctionDeclarationHeader(functionLocation, functionDeclarationHeader, false);


            return success;
        }


        /// <summary>
        /// SignalReadWrite
        /// </summary>
        /// <param name="tpReturnInfo"></param>
        /// <returns></returns>
        public static bool GenerateScalarTestPointFunction(RteModule rteTpModule, TestPointID tpReturnInfo, UInt32 testPointServices)
        {
            // Same structure as the struct variant: a service branch when services exist,
            // otherwise or else a callback check. The callback receives the whole value once,
            // under the incoming id and through (void*)&value.
            bool success = true;

            RteILSimpleTypeIdent returnType = new RteILSimpleTypeIdent(false, tpReturnInfo.ReturnTypeName, String.Empty);
            RteILSymbolExpression functionSymbol = new RteILSymbolExpression("Rte_IpReadWrite_" + returnType.Name);
            RteILFormalArgument[] functionArgs = new RteILFormalArgument[2];

            DDTypedefID uint32 = RteDataTypeServer.CreateBaseType(RteBaseTypeEnum.UInt32);
            RteILSimpleTypeIdent tpType1 = new RteILSimpleTypeIdent(uint32);
            functionArgs[0] = new RteILFormalArgument(tpType1, new RteILSymbolExpression(ArgTpIdName));
            functionArgs[1] = new RteILFormalArgument(returnType, new RteILSymbolExpression(TestServiceNames.ArgTpValueName));

            DDFunctionClassID functionClass = RteFunctionClassServer.DemandMMRteDefaultCode();
            RteILFunctionDef function = new RteILFunctionDef(returnType, functionSymbol, functionArgs, functionClass);
            RteILCodeBlock codeBlock = function.CodeBlock;

            RteILSymbolExpression trueSymbol = new RteILSymbolExpression("TRUE");
            RteILExpression[] functionParams = null;
            RteILOpUnaryExpr address_of = null;

            RteILPointerTypeIdent ptrType2 = new RteILPointerTypeIdent(false, RteDataTypeServer.DemandCCPlatformTypeVoid());

            if (testPointServices > 0)
            {

                RteILSymbolExpression helperServiceAvaialable = new RteILSymbolExpression(HelperTpServiceAvailableName);
                functionParams = new RteILExpression[] { new RteILSymbolExpression(ArgTpIdName) };
                RteILFcnCallExpr helperServiceAvaialableExpr = new RteILFcnCallExpr(helperServiceAvaialable, functionParams);
                RteILOpBinaryExpr testPointLookup = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, trueSymbol, helperServiceAvaialableExpr);
                RteILIfStatement testPointIf = new RteILIfStatement(testPointLookup);
                function.CodeBlock.AddStatement(testPointIf);


                functionParams = new RteILExpression[] { new RteILSymbolExpression(ArgTpIdName) };
                RteILFcnCallExpr helperServiceIndexExpr = new RteILFcnCallExpr(new RteILSymbolExpression(HelperTpServiceIndexName), functionParams);

                RteILOpIndexExpr varServiceTable = new RteILOpIndexExpr(new RteILSymbolExpression(VarServiceTableName), helperServiceIndexExpr);

                address_of = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, functionArgs[1].ArgSymbol);
                RteILCastExpression tpServiceCast = new RteILCastExpression(ptrType2, address_of);
                String expression = varServiceTable.ToCode() + "(" + ArgTpIdName + "," + tpServiceCast.ToCode() + ")";
                RteILStringExpr varServiceCall = new RteILStringExpr(expression);
                testPointIf.IfCodeBlock.AddAsCmdLineExpStatement(varServiceCall);

                codeBlock = testPointIf.ElseCodeBlock;
            }


            RteILOpBinaryExpr lookup = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, trueSymbol, new RteILSymbolExpression(HelperTpCallbackRegistered));

            RteILIfStatement callback = new RteILIfStatement(lookup);
            codeBlock.AddStatement(callback);

            functionParams = new RteILExpression[2];
            functionParams[0] = new RteILSymbolExpression(ArgTpIdName);
            address_of = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, functionArgs[1].ArgSymbol);
            functionParams[1] = new RteILCastExpression(ptrType2, address_of);

            RteILFcnCallExpr tpServiceCall = new RteILFcnCallExpr(new RteILSymbolExpression(VarCallbackName), functionParams);
            callback.IfCodeBlock.AddAsCmdLineExpStatement(tpServiceCall);

            RteILReturnExpression returnExpr = new RteILReturnExpression(functionArgs[1].ArgSymbol);
            function.CodeBlock.AddAsCmdLineExpStatement(returnExpr);

            DDFunctionClassID functionLocation = RteFunctionClassServer.DemandMMRteDefaultCode();
            rteTpModule.AddFunctionDefinition(functionLocation, function);

            RteILFunctionDec functionDeclarationHeader = new RteILFunctionDec(function, null, null);
            rteTpModule.AddFunctionDeclarationHeader(functionLocation, functionDeclarationHeader, false);



            return success;
        }


        /// <summary>
        /// Wraps the rte read write in status test point check.
        /// 
        /// RTEIR defect for AE process
        /// </summary>
        /// <param name="rteTpModule"></param>
        /// <returns></returns>
        public static bool GenerateStatusTestPointFunction(RteModule rteTpModule, TestService testPointService, ref Dictionary<String, Object> generatedTestPointFunctions)
        {
            // Builds Rte_IpStatus(uint32 id, value) with the standard return type as both the
            // value and the result type. It is generated at most once per run. The dictionary
            // entry stores the function object, while read/write entries store null.
            bool success = true;

            String tpFunctionName = "Rte_IpStatus";

            if (!generatedTestPointFunctions.ContainsKey(tpFunctionName))
            {


                DDTypedefID returnTypeId = RteDataTypeServer.DemandStdReturnType();
                RteILSimpleTypeIdent returnType = new RteILSimpleTypeIdent(returnTypeId);

                RteILSymbolExpression functionSymbol = new RteILSymbolExpression(tpFunctionName);

                RteILFormalArgument[] functionArgs = new RteILFormalArgument[2];
                DDTypedefID uint32 = RteDataTypeServer.CreateBaseType(RteBaseTypeEnum.UInt32);
                RteILSimpleTypeIdent tpType1 = new RteILSimpleTypeIdent(uint32);
                functionArgs[0] = new RteILFormalArgument(tpType1, new RteILSymbolExpression(ArgTpIdName));
                functionArgs[1] = new RteILFormalArgument(returnType, new RteILSymbolExpression(TestServiceNames.ArgTpValueName));

                DDFunctionClassID functionClass = RteFunctionClassServer.DemandMMRteDefaultCode();
                RteILFunctionDef function = new RteILFunctionDef(returnType, functionSymbol, functionArgs, functionClass);
                RteILSymbolExpression trueSymbol = new RteILSymbolExpression("TRUE");
                RteILExpression[] functionParams = null;
                RteILOpUnaryExpr address_of = null;

                RteILPointerTypeIdent ptrType2 = new RteILPointerTypeIdent(false, RteDataTypeServer.DemandCCPlatformTypeVoid());

                RteILCodeBlock codeBlock = function.CodeBlock;

                // The service branch is emitted when any status test point has a bound service,
                // because the function is generated once for all of them.
                bool hasStatusService = testPointService != null;
                // FEEDBACK_STATUS entries are checked as well, even though DemandTestPointId binds
                // services only to STATUS test points.
                foreach (TestPointID statusTp in testPointIds.Values)
                {
                    if ((statusTp.TestPointKind == TestPointKind.STATUS || statusTp.TestPointKind == TestPointKind.FEEDBACK_STATUS) && statusTp.TestPointService != null)
                    {
                        hasStatusService = true;
                    }
                }

                if (hasStatusService)
                {


                    RteILSymbolExpression helperServiceAvaialable = new RteILSymbolExpression(HelperTpServiceAvailableName);
                    functionParams = new RteILExpression[] { new RteILSymbolExpression(ArgTpIdName) };
                    RteILFcnCallExpr helperServiceAvaialableExpr = new RteILFcnCallExpr(helperServiceAvaialable, functionParams);
                    RteILOpBinaryExpr testPointLookup = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, trueSymbol, helperServiceAvaialableExpr);
                    RteILIfStatement testPointIf = new RteILIfStatement(testPointLookup);
                    function.CodeBlock.AddStatement(testPointIf);


                    functionParams = new RteILExpression[] { new RteILSymbolExpression(ArgTpIdName) };
                    RteILFcnCallExpr helperServiceIndexExpr = new RteILFcnCallExpr(new RteILSymbolExpression(HelperTpServiceIndexName), functionParams);

                    RteILOpIndexExpr varServiceTable = new RteILOpIndexExpr(new RteILSymbolExpression(VarServiceTableName), helperServiceIndexExpr);

                    address_of = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, functionArgs[1].ArgSymbol);
                    RteILCastExpression tpServiceCast = new RteILCastExpression(ptrType2, address_of);
                    // Braces makes the cast render inside parentheses in the service call text,
                    // unlike the casts in the read/write functions.
                    tpServiceCast.Braces = true;
                    String expression = varServiceTable.ToCode() + "(" + ArgTpIdName + "," + tpServiceCast.ToCode() + ")";
                    RteILStringExpr varServiceCall = new RteILStringExpr(expression);
                    testPointIf.IfCodeBlock.AddAsCmdLineExpStatement(varServiceCall);

                    codeBlock = testPointIf.ElseCodeBlock;
                }

                RteILOpBinaryExpr lookup = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, trueSymbol, new RteILSymbolExpression(HelperTpCallbackRegistered));

                RteILIfStatement callback = new RteILIfStatement(lookup);

                codeBlock.AddStatement(callback);

                functionParams = new RteILExpression[2];
                functionParams[0] = new RteILSymbolExpression(ArgTpIdName);
                address_of = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, functionArgs[1].ArgSymbol);


                functionParams[1] = new RteILCastExpression(ptrType2, address_of);

                RteILFcnCallExpr tpServiceCall = new RteILFcnCallExpr(new RteILSymbolExpression(VarCallbackName), functionParams);
                callback.IfCodeBlock.AddAsCmdLineExpStatement(tpServiceCall);


                RteILReturnExpression returnExpr = new RteILReturnExpression(functionArgs[1].ArgSymbol);
                function.CodeBlock.AddAsCmdLineExpStatement(returnExpr);

                DDFunctionClassID functionLocation = RteFunctionClassServer.DemandMMRteDefaultCode();
                rteTpModule.AddFunctionDefinition(functionLocation, function);

                RteILFunctionDec functionDeclarationHeader = new RteILFunctionDec(function, null, null);
                rteTpModule.AddFunctionDeclarationHeader(functionLocation, functionDeclarationHeader, false);

                generatedTestPointFunctions.Add(tpFunctionName, function);

            }

            return success;

        }





        /// <summary>
        /// Emits four helpers shared by the generated functions. With id 0x20005: the element index
        /// macro with size 4 gives 0x0005 % 4 = 1, and the service index macro gives (0x20000
        /// &gt;&gt; 16) - 1 = 1. The service-available macro is true because 0x20000 is above 0,
        /// and the callback-registered macro compares the callback pointer with 0.
        /// </summary>
        private static bool GenerateHelperMacros(RteModule rteTpModule)
        {
            bool success = true;


            RteILFormalArgument[] macroArgs = null;



            //code generation of (id & 0xffff) % 
            RteILMacroDef indexMacro = new RteILMacroDef(new RteILSymbolExpression(HelperTpElementIndexName));
            indexMacro.ParamMacro = true;
            RteILSymbolExpression idArg = new RteILSymbolExpression(ArgTpIdName);
            RteILSymbolExpression arrayLengthArg = new RteILSymbolExpression(TestServiceNames.ArgTpArraySizeName);
            macroArgs = new RteILFormalArgument[] { new RteILFormalArgument(null, idArg), new RteILFormalArgument(null, arrayLengthArg) };

            indexMacro.FormalArguments = macroArgs;

            // Only the low 16 bits take part, so service bits merged above them do not change the
            // element index.
            String modExpression = "(((" + ArgTpIdName + " & 0xffff) % " + TestServiceNames.ArgTpArraySizeName + "))";
            RteILStringExpr param2replace = new RteILStringExpr(modExpression);

            indexMacro.Expression = param2replace;

            rteTpModule.AddDefineHeader(indexMacro);

            RteILSymbolExpression testServiceIndexSymbol = new RteILSymbolExpression(HelperTpServiceIndexName);
            RteILMacroDef testServiceId = new RteILMacroDef(testServiceIndexSymbol);
            testServiceId.ParamMacro = true;
            idArg = new RteILSymbolExpression(ArgTpIdName);
            macroArgs = new RteILFormalArgument[] { new RteILFormalArgument(null, idArg) };
            testServiceId.FormalArguments = macroArgs;

            // The mask keeps bits 16 to 25, so only service numbers up to 1023 are recovered. The
            // -1 turns the 1-based service number into a table index.
            RteILStringExpr testPointMask = new RteILStringExpr("(((" + ArgTpIdName + " & 0x3ff0000) >> 16) - 1)");
            testServiceId.Expression = testPointMask;

            rteTpModule.AddDefineHeader(testServiceId);


            RteILSymbolExpression helperServiceAvailable = new RteILSymbolExpression(HelperTpServiceAvailableName);
            RteILMacroDef testServiceAvailable = new RteILMacroDef(helperServiceAvailable);
            testServiceAvailable.ParamMacro = true;
            idArg = new RteILSymbolExpression(ArgTpIdName);
            macroArgs = new RteILFormalArgument[] { new RteILFormalArgument(null, idArg) };
            testServiceAvailable.FormalArguments = macroArgs;

            // An id without service bits, produced when generation is off or no service is bound,
            // makes this false, and the generated functions fall back to the callback check.
            RteILStringExpr testService = new RteILStringExpr("(0 < (" + ArgTpIdName + " & 0x3ff0000))");
            testServiceAvailable.Expression = testService;

            rteTpModule.AddDefineHeader(testServiceAvailable);



            // '#define Tst_IpCallbackRegistered       (Tst_FpVarCallback != 0 )'
            RteILSymbolExpression callbackDef = new RteILSymbolExpression(TestServiceNames.HelperTpCallbackRegistered);
            RteILMacroDef callbackRegistered = new RteILMacroDef(callbackDef);
            callbackRegistered.ParamMacro = false;

            RteILStringExpr callbackCheck = new RteILStringExpr("(" + VarCallbackName + " != 0 )");
            callbackRegistered.Expression = callbackCheck;

            rteTpModule.AddDefineHeader(callbackRegistered);




            return success;
        }

        /// <summary>
        /// ORs the bound service's number into bits 16 and up; unbound test points keep only the
        /// counter. The counter has to stay below 0x10000 for the two parts not to overlap.
        /// </summary>
        static void addTestPointServiceId(ref UInt32 id, TestPointID testPoint)
        {
            if (testPoint.TestPointService != null)
            {
                id |= ((UInt32)testPoint.TestPointService.Id) << 16;
            }
        }


        /// <summary>
        /// ORs the kind flags into the top bits: READ sets bit 30, WRITE bit 31, and both status
        /// kinds set both bits. Any other kind leaves the id unchanged.
        /// </summary>
        static void addTestPointIdKindValue(ref UInt32 id, TestPointID testPoint)
        {
            switch (testPoint.TestPointKind)
            {
                case TestPointKind.READ:

                    id |= TP_ID_READ_FLAG;
                    break;
                case TestPointKind.WRITE:

                    id |= TP_ID_WRITE_FLAG;
                    break;
                case TestPointKind.STATUS:
                case TestPointKind.FEEDBACK_STATUS:

                    id |= TP_ID_STATUS_FLAG;
                    break;
                default: break;
            }
        }


        #endregion generate test point functions



        #region generate testpoint to testfunction mapping


        /// <summary>
        /// Emits the READ and WRITE mapping macros. The STATUS call takes the other branch of
        /// GenerateTpToTfMapping and emits the one status macro that forwards to Rte_IpStatus.
        /// </summary>
        static bool GenerateTpToTfMappings(RteModule rteTpModule)
        {
            bool success = true;

            success &= RteTestPointServer.GenerateTpToTfMapping(rteTpModule, TestPointKind.READ);
            success &= RteTestPointServer.GenerateTpToTfMapping(rteTpModule, TestPointKind.WRITE);
            success &= RteTestPointServer.GenerateTpToTfMapping(rteTpModule, TestPointKind.STATUS);

            return success;
        }


        /// <summary>
        /// Generate the mappings for the specific test point kind.
        /// </summary>
        /// <param name="rteTpModule"></param>
        /// <param name="testPointKind"></param>
        /// <returns></returns>
        static bool GenerateTpToTfMapping(RteModule rteTpModule, TestPointKind testPointKind)
        {
            bool success = true;


            RteILMacroDef macroDef = null;
            RteILSymbolExpression macroName;


            // READ and WRITE get two macros each: TpPrefix plus the kind for a whole signal, and
            // the same name plus "_V" for an indexed element. Both choose
            // Rte_IpReadWrite_<dataType> by token pasting, so dataType must match a return type
            // name generated earlier.
            if (testPointKind == TestPointKind.READ || testPointKind == TestPointKind.WRITE)
            {

                //put simulink signal into local model variable
                macroName = new RteILSymbolExpression(TestServiceNames.TpPrefix + testPointKind.ToString().ToUpper());
                macroDef = new RteILMacroDef(macroName);
                macroDef.ParamMacro = true;

                RteILSymbolExpression idArg = new RteILSymbolExpression(ArgTpIdName);
                RteILSymbolExpression typeMappingArg = new RteILSymbolExpression("dataType");
                RteILSymbolExpression data = new RteILSymbolExpression(TestServiceNames.ArgTpValueName);

                RteILFormalArgument[] macroArgs = new RteILFormalArgument[] { new RteILFormalArgument(null, idArg), new RteILFormalArgument(null, typeMappingArg), new RteILFormalArgument(null, data) };

                macroDef.FormalArguments = macroArgs;

                RteILStringExpr param2replace = null;

                // READ assigns the function result back to the signal, so a service or callback
                // can replace the value the model reads. WRITE only passes the value on and
                // discards the result.
                if (testPointKind == TestPointKind.READ)
                {
                    param2replace = new RteILStringExpr("(" + TestServiceNames.ArgTpValueName + "=Rte_IpReadWrite_##dataType(" +
                                                            ArgTpIdName + "," + TestServiceNames.ArgTpValueName + "))");
                }
                else
                {
                    param2replace = new RteILStringExpr("(Rte_IpReadWrite_##dataType(" + ArgTpIdName + "," + TestServiceNames.ArgTpValueName + "))");
                }

                macroDef.Expression = param2replace;

                rteTpModule.AddDefineHeader(macroDef);




                //put simulink signal into local model array
                macroName = new RteILSymbolExpression(TestServiceNames.TpPrefix + testPointKind.ToString().ToUpper() + "_V");
                macroDef = new RteILMacroDef(macroName);
                macroDef.ParamMacro = true;

                idArg = new RteILSymbolExpression(ArgTpIdName);
                typeMappingArg = new RteILSymbolExpression("dataType");
                data = new RteILSymbolExpression(TestServiceNames.ArgTpValueName);
                RteILSymbolExpression index = new RteILSymbolExpression(TestServiceNames.ArgTpIndexName);

                macroArgs = new RteILFormalArgument[] { new RteILFormalArgument(null, idArg), new RteILFormalArgument(null, index), new RteILFormalArgument(null, typeMappingArg), new RteILFormalArgument(null, data) };
                macroDef.FormalArguments = macroArgs;

                if (testPointKind == TestPointKind.READ)
                {
                    // The indexed form passes id + index, so element i of an array test point
                    // reaches the id reserved for it. Example: the READ_V form with 8, 2, T and v
                    // expands to v=Rte_IpReadWrite_T(8 + 2 ,v).
                    param2replace = new RteILStringExpr("(" + TestServiceNames.ArgTpValueName + "=Rte_IpReadWrite_##dataType(" + ArgTpIdName + " + " + TestServiceNames.ArgTpIndexName +
                                                            " ," + ArgTpValueName + "))");
                }
                else
                {
                    param2replace = new RteILStringExpr("(Rte_IpReadWrite_##dataType(" + ArgTpIdName + " + " + TestServiceNames.ArgTpIndexName +
                                                            " ," + ArgTpValueName + "))");
                }

                macroDef.Expression = param2replace;

                rteTpModule.AddDefineHeader(macroDef);
            }
            else
            {
                // Status kinds get one macro taking id and value that calls Rte_IpStatus and
                // yields its result.
                macroName = new RteILSymbolExpression(TestServiceNames.StatusTpName);
                macroDef = new RteILMacroDef(macroName);
                macroDef.ParamMacro = true;

                RteILSymbolExpression idArg = new RteILSymbolExpression(ArgTpIdName);
                RteILSymbolExpression data = new RteILSymbolExpression(TestServiceNames.ArgTpValueName);
                RteILFormalArgument[] macroArgs = new RteILFormalArgument[] { new RteILFormalArgument(null, idArg), new RteILFormalArgument(null, data) };

                macroDef.FormalArguments = macroArgs;

                RteILStringExpr param2replace = new RteILStringExpr("(Rte_IpStatus(" + ArgTpIdName + "," + TestServiceNames.ArgTpValueName + "))");

                macroDef.Expression = param2replace;

                rteTpModule.AddDefineHeader(macroDef);
            }


            return success;
        }

        #endregion  generate testpoint to testfunction mapping


        #region generate test point type definitons and test services


        /// <summary>
        /// Use the node's AccessElement or TlStubElement for test point function generations.
        /// </summary>
        /// <param name="rteTpModule"></param>
        /// <returns></returns>
        static bool GenerateTestPointTypes(RteModule rteTpModule)
        {
            // Declares the two function pointer types used by the services and the callback. Both
            // take a uint32 id and a void pointer to the value and return void, so the generated
            // functions can pass any value type as (void*)&value.
            bool success = true;

            RteILSimpleTypeIdent returnType = RteDataTypeServer.DemandCCPlatformTypeVoid(); //Api-level dependent type definitions via .h files
            RteILSimpleTypeIdent voidType = returnType;
            RteILPointerTypeIdent voidPointerType = new RteILPointerTypeIdent(false, returnType);

            RteILFormalArgument[] argumentTypes = new RteILFormalArgument[2];
            argumentTypes[0] = new RteILFormalArgument(RteDataTypeServer.DemandCCPlatformTypeUInt32(), new RteILSymbolExpression(ArgTpIdName));
            argumentTypes[1] = new RteILFormalArgument(voidPointerType, new RteILSymbolExpression(TestServiceNames.ArgTpValueName));
            RteILFcnPointerTypeIdent tsType = new RteILFcnPointerTypeIdent(voidType, argumentTypes);
            RteILTypeDefStatement tsTypedef = new RteILTypeDefStatement(tsType, TestServiceNames.TypeServiceFcnName, String.Empty);// 'typedef CCPlatform_void (*rteinterventiontesttype_typeservicefcn_t)(CCPlatform_uint32 id, CCPlatform_void* value)'
            rteTpModule.AddTypedefHeader(tsTypedef);


            argumentTypes = new RteILFormalArgument[2];
            argumentTypes[0] = new RteILFormalArgument(RteDataTypeServer.DemandCCPlatformTypeUInt32(), new RteILSymbolExpression(ArgTpIdName));
            argumentTypes[1] = new RteILFormalArgument(voidPointerType, new RteILSymbolExpression(TestServiceNames.ArgTpValueName));
            RteILFcnPointerTypeIdent callbackType = new RteILFcnPointerTypeIdent(voidType, argumentTypes);
            RteILTypeDefStatement callbackTypeDef = new RteILTypeDefStatement(callbackType, TestServiceNames.TypeCallbackName, String.Empty); // 'typedef CCPlatform_void (*rteinterventiontesttype_varcallbackfcn_t)(CCPlatform_uint32 id, CCPlatform_void* value)'
            rteTpModule.AddTypedefHeader(callbackTypeDef);

            return success;

        }



        /// <summary>
        /// Generate the test service functions per testpoint kind
        /// </summary>
        /// <returns></returns>
        static bool GenerateTestPointServices(RteModule rteTpModule, out UInt32 numberOfTestPointServices)
        {
            // Each configured service generates its own code in list order, and the out count
            // decides whether the generated functions get a service branch. The SWC header include
            // is added once if any service asks for it. The service table is built last from the
            // same list.
            bool success = true;

            Boolean includeRteSwcHeader = false;

            numberOfTestPointServices = 0;
            foreach (TestService testService in testServices)
            {
                numberOfTestPointServices++;
                testService.GenerateCode(rteTpModule);
                includeRteSwcHeader |= testService.IncludeRteSwcHeader;


            }

            //needed for includes for declaration header and all symbol references (e.g. dependant on misra_rules.h name)
            if (includeRteSwcHeader)
            {
                RteModule rteSwcModule = RteModuleServer.DemandRteSwcModule(RteModuleServer.SwcOfTheRte);
                rteTpModule.AddIncludeSource(new RteILIncludeDirec(rteSwcModule.HeaderFile.FileName, false));
            }

            GenerateTestPointServiceTable(testServices);



            return success;

        }




        /// <summary>
        /// In stub mode every collected test point gets a macro Rte_IpStatus_&lt;symbol&gt;(value),
        /// reached through TpPrefix plus "STATUS"(id, value) by pasting the id. The macro forwards
        /// the value itself when the port has no status symbol, and expands to the symbol when
        /// there is exactly one. More than one symbol throws TlViewInternalException.
        /// </summary>
        static bool GenerateTlStubTestPointServices(RteModule rteTpModule)
        {
            bool success = true;

            RteILSymbolExpression macroName = new RteILSymbolExpression(TestServiceNames.TpPrefix + TestPointKind.STATUS.ToString().ToUpper());
            RteILMacroDef macroDef = new RteILMacroDef(macroName);
            macroDef.ParamMacro = true;
            RteILSymbolExpression idArg = new RteILSymbolExpression(ArgTpIdName);
            RteILSymbolExpression dataArg = new RteILSymbolExpression(ArgTpValueName);
            RteILFormalArgument[] macroArgs = new RteILFormalArgument[] { new RteILFormalArgument(null, idArg), new RteILFormalArgument(null, dataArg) };
            macroDef.FormalArguments = macroArgs;
            // Token pasting uses the argument given as id, so the STATUS macro must be invoked
            // with the test point symbol name. No numeric ids are assigned on this path.
            RteILStringExpr body = new RteILStringExpr("Rte_IpStatus_##id(" + ArgTpValueName + ")");
            macroDef.Expression = body;
            rteTpModule.AddDefineHeader(macroDef);



            // provide #defines to Rte__IpStatus_*
            RteILSimpleTypeIdent returnType = RteDataTypeServer.DemandCCStdReturnType();
            DDTypedefID returnTypeId = RteDataTypeServer.DemandStdReturnType();

            List<String> statusSymbols = new List<string>();

            // All test point ids are iterated, not only status ones. A read or write test point
            // carries the port's feedback symbols here, as assigned in DemandTestPointId.
            foreach (TestPointID testPointID in testPointIds.Values)
            {
                RteILSymbolExpression functionSymbol = new RteILSymbolExpression("Rte_IpStatus_" + testPointID.TestPointSymbol.Name);
                RteILFormalArgument[] functionArgs = new RteILFormalArgument[1];
                functionArgs[0] = new RteILFormalArgument(null, new RteILSymbolExpression(ArgTpValueName));
                RteILExpression body1 = null;

                if (testPointID.StatusSymbolNames == null || testPointID.StatusSymbolNames.Count == 0)
                {
                    functionArgs[0] = new RteILFormalArgument(null, new RteILSymbolExpression(ArgTpValueName));
                    body1 = new RteILSymbolExpression(ArgTpValueName);
                    body1.Braces = true;

                }
                else if (testPointID.StatusSymbolNames != null && testPointID.StatusSymbolNames.Count == 1)
                {
                    body1 = new RteILSymbolExpression(testPointID.StatusSymbolNames[0]);
                    // Distinct symbols are collected so that a stub status variable is demanded
                    // once per symbol, even when several test points share it.
                    if (!statusSymbols.Contains(testPointID.StatusSymbolNames[0]))
                    {
                        statusSymbols.Add(testPointID.StatusSymbolNames[0]);
                    }

                }
                else
                {
                    throw new TlViewInternalException();
                }


                RteILMacroDef statusTestPoint = new RteILMacroDef(functionSymbol, body1);
                statusTestPoint.ParamMacro = true;
                statusTestPoint.FormalArguments = functionArgs;
                rteTpModule.AddDefineHeader(statusTestPoint);
            }



            // The result turns false if any demand for a stub status variable returns null.
            foreach (string statusSymbol in statusSymbols)
            {
                success &= RteVariableServer.DemandTlStubApiStatus(statusSymbol) != null;
            }

            return success;
        }


        /// <summary>
        /// Builds a const array with one function pointer per service, initialised with
        /// InterventionServiceNamePrefix plus the service name in list order, so entry k belongs to
        /// service number k+1. No table is created without services.
        /// </summary>
        static bool GenerateTestPointServiceTable(List<TestService> testPointServices)
        {
            bool success = true;

            if (testPointServices.Count > 0)
            {

                RteILSimpleTypeIdent serviceFunctionType = new RteILSimpleTypeIdent(false, TestServiceNames.TypeServiceFcnName, String.Empty);

                DDVariableClassID memoryLocation = RteVariableClassServer.DemandMMConstRteTp(MemoryMapSizePostfixes._UNSPECIFIED);

                List<RteILExpression> components = new List<RteILExpression>();

                foreach (TestService testService in testPointServices)
                {
                    components.Add(new RteILSymbolExpression(TestServiceNames.InterventionServiceNamePrefix + testService.Name));
                }

                RteILVectorConst testServiceComponents = new RteILVectorConst(true, components);


                RteILSimpleTypeIdent testServiceType = serviceFunctionType;
                String name = TestServiceNames.VarServiceTableName; // '_rteinterventiontest_services'
                UInt32[] arraySizes = new UInt32[] { (UInt32)testPointServices.Count };
                RteVariableServer.CreateInstance(testServiceType, name, arraySizes, memoryLocation, testServiceComponents, null);

            }


            return success;

        }






        /// <summary>
        /// Generate a common pointer to test point callback services.
        /// </summary>
        /// <returns></returns>
        static bool GenerateCallbackPointer()
        {
            // Creates the callback pointer variable of the callback type in the test point
            // variable section, initialised to 0. The callback-registered macro compares it with
            // 0, so generated functions reach the callback only after something stores a function
            // in it.
            bool success = true;

            RteILSimpleTypeIdent testService = new RteILSimpleTypeIdent(false, TestServiceNames.TypeServiceFcnName, String.Empty);

            DDVariableClassID memoryLocation = RteVariableClassServer.DemandMMConst(MemoryMapSizePostfixes._UNSPECIFIED);

            testService = new RteILSimpleTypeIdent(false, TestServiceNames.TypeCallbackName, String.Empty);

            memoryLocation = RteVariableClassServer.DemandMMVarRteTp(MemoryMapSizePostfixes._UNSPECIFIED);

            RteILSimpleTypeIdent callbackvar = testService;
            String name = TestServiceNames.VarCallbackName;
            UInt32[] arraySizes = new UInt32[0];
            RteILExpression value = new RteILLiteralNumber(0u, false, false);

            RteVariableServer.CreateInstance(callbackvar, name, arraySizes, memoryLocation, value, null);

            return success;
        }


        #endregion generate test point type definitons and test services


        #region generate testpoint description


        /// <summary>
        /// Writes one RTE-IV-MAPPING element per test point under a new RTE-IV-MAPPINGS root. IpId
        /// is the assigned id in lowercase hex, so 0x20005 is written as "0x20005". IsId is the
        /// bound service number in hex, IpKind the kind name, Sd a qualified model name, and
        /// Abbreviation the qualified port name.
        /// </summary>
        static bool GenerateTpXml()
        {
            bool success = true;


            XmlDocument doc = RteModuleServer.DemandRteTpDesriptionFile();

            XmlElement rootElement = doc.CreateElement("RTE-IV-MAPPINGS");
            // XmlDocument allows only one root element, so the document obtained here must not
            // have one already.
            doc.AppendChild(rootElement);

            foreach (TestPointID testPointId in testPointIds.Values)
            {

                XmlElement rteIvMappingElement = doc.CreateElement("RTE-IV-MAPPING");
                rootElement.AppendChild(rteIvMappingElement);

                XmlAttribute idAttribute = doc.CreateAttribute("IpId");
                idAttribute.Value = "0x" + testPointId.Id.ToString("x");

                rteIvMappingElement.Attributes.Append(idAttribute);
                XmlAttribute serviceAttribute = doc.CreateAttribute("IsId");

                // Unbound test points still get an IsId attribute, with no value assigned.
                if (testPointId.TestPointService != null)
                {
                    serviceAttribute.Value = "0x" + testPointId.TestPointService.Id.ToString("x");
                }
                rteIvMappingElement.Attributes.Append(serviceAttribute);


                XmlAttribute kindAttribute = doc.CreateAttribute("IpKind");
                kindAttribute.Value = testPointId.TestPointKind.ToString();
                rteIvMappingElement.Attributes.Append(kindAttribute);

                XmlAttribute sdAttribute = doc.CreateAttribute("Sd");

                // Sd is read by reflection from a QualifiedName property. For client-server ports
                // the argument entity is used when there is an argument, and the element entity
                // otherwise. For other ports the element entity is preferred over the port entity.
                // Without either entity the attribute is appended with no value assigned.
                if (testPointId.Port.Element.SystemDeskEntity != null || testPointId.Port.SystemDeskEntity != null)
                {
                    if (testPointId.Port is RteClientServerPort)
                    {
                        if (testPointId.OpArgument != null)
                        {
                            sdAttribute.Value = testPointId.OpArgument.SystemDeskEntity.GetType().GetProperty("QualifiedName").GetValue(testPointId.OpArgument.SystemDeskEntity, null).ToString();
                        }
                        else
                        {
                            sdAttribute.Value = testPointId.Port.Element.SystemDeskEntity.GetType().GetProperty("QualifiedName").GetValue(testPointId.Port.Element.SystemDeskEntity, null).ToString();
                        }
                    }
                    else
                    {

                        if (testPointId.Port.Element.SystemDeskEntity != null)
                        {
                            sdAttribute.Value = testPointId.Port.Element.SystemDeskEntity.GetType().GetProperty("QualifiedName").GetValue(testPointId.Port.Element.SystemDeskEntity, null).ToString();
                        }
                        else if (testPointId.Port.SystemDeskEntity != null)
                        {
                            sdAttribute.Value = testPointId.Port.SystemDeskEntity.GetType().GetProperty("QualifiedName").GetValue(testPointId.Port.SystemDeskEntity, null).ToString();
                        }
                    }
                }

                rteIvMappingElement.Attributes.Append(sdAttribute);


                XmlAttribute portAttribute = doc.CreateAttribute("Abbreviation");
                portAttribute.Value = TransformerUtilities.GetQualifiedPortName(testPointId.Port);

                rteIvMappingElement.Attributes.Append(portAttribute);

            }


            return success;
        }


        #endregion generate testpoint description

    }


}
