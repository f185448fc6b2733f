/*
 * Collects, per software component instance, builders for port data structures and port handle
 * arrays from RTE API accesses, and later generates code from them. Boot must run first, because
 * both registration methods index the three static dictionaries it creates; Shutdown drops them
 * again. During registration, the second underscore-separated part of the API name gives the API
 * kind, and the port direction adds "_R" or "_P". The key "<instance>_<interface><code>" groups
 * every port of one interface and direction into one map of port builders and one handle array
 * builder. GenerateCode then handles one instance per component type: it validates that ports
 * sharing a structure name are equal, generates those structures, and then generates the handle
 * arrays and their port, NPorts and Ports builders.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using RteViewApi = torneTec.SystemDesk.Components.RteView;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{

    /// <summary>
    /// Holds only static state, so all registrations between Boot and Shutdown share one set of
    /// builders across every component instance.
    /// </summary>
    public class IndirectPortApiServer
    {

        /// <summary>
        /// Central Collection of generated data structures and handles
        /// </summary>
        private static Dictionary<RteViewApi.RteViewEntities.RteSwc, Dictionary<string, Dictionary<string,RtePortDataStructureBuilder>>> pdsBuilderDict;
        
        /// <summary>
        /// Running index given to each newly created handle array builder, shared by all component
        /// instances. With the post-increment the first builder gets 0. Only Shutdown sets it back
        /// to zero; Boot leaves it unchanged.
        /// </summary>
        private static int handleArrayCount = 0;

        /// <summary>
        /// Component instance, then a key built the same way as the structure name, then the one
        /// handle array builder for that interface and direction.
        /// </summary>
        private static Dictionary<RteViewApi.RteViewEntities.RteSwc, Dictionary<string, RtePortHandleArrayBuilder>> portHandleBuilderDictionary;
        /// <summary>
        /// Per component instance, the "&lt;interface&gt;_&lt;port&gt;&lt;code&gt;" strings already
        /// seen; each string is added at most once.
        /// </summary>
        private static Dictionary<RteViewApi.RteViewEntities.RteSwc, List<string>> portBuilderSignatureList; 


        /// <summary>
        /// Replaces all three dictionaries with empty ones, so any earlier registrations are
        /// discarded. It always returns true.
        /// </summary>
        public static bool Boot()
        {
            bool status = true;

            pdsBuilderDict = new Dictionary<RteViewApi.RteViewEntities.RteSwc, Dictionary<string,Dictionary<string,RtePortDataStructureBuilder>>>();
            portBuilderSignatureList = new Dictionary<RteViewApi.RteViewEntities.RteSwc, List<string>>();
            portHandleBuilderDictionary = new Dictionary<RteViewApi.RteViewEntities.RteSwc, Dictionary<string,RtePortHandleArrayBuilder>>();            

            return status;
        }


        /// <summary>
        /// After this the dictionaries are null. GenerateCode checks for that and skips its work,
        /// but the registration methods index the dictionaries directly and need Boot to run again
        /// first. It always returns true.
        /// </summary>
        public static bool Shutdown()
        {
            bool status = true;
            pdsBuilderDict = null;
            portBuilderSignatureList = null;
            portHandleBuilderDictionary = null;
            handleArrayCount = 0;

            return status;
        }

        /// <summary>
        /// Splits on '_' and takes index 1, so "Rte_IRead_Port_Event" yields "IRead". A name with
        /// no underscore has no index 1 and throws.
        /// </summary>
        public static string GetApiFcnType(IRteILApiFunctionBuilder functionBuilder)
        {
            string fullName = functionBuilder.GetApiName(); //Function returns RTE API name e.g. Rte_IRead_<port name>_<Event name>
            string shortName = fullName.Split('_')[1]; //get only IRead Part

            return shortName;
        }

        /// <summary>
        /// Registers one API access for a port without checking the API kind or the port's indirect
        /// flag. It returns false after submitting a message when the port or its element is
        /// missing. Otherwise it creates or reuses the port's data structure builder, adds a
        /// function entry to it, and wires that entry into the handle array builder of the
        /// interface.
        /// </summary>
        public static bool AddPortDataStuctureFunction(RteViewApi.RteViewEntities.RteSwc swc, RteViewApi.RteViewEntities.RtePort currentPort,
                                                       IRteILApiFunctionBuilder functionBuilder, RteILFunctionDef ccFcnDef)
        {
            bool status = true;

            // Per-instance maps are created lazily the first time an instance is seen.
            if (!pdsBuilderDict.ContainsKey(swc)) pdsBuilderDict.Add(swc, new Dictionary<string, Dictionary<string, RtePortDataStructureBuilder>>());
            if (!portHandleBuilderDictionary.ContainsKey(swc)) portHandleBuilderDictionary.Add(swc, new Dictionary<string, RtePortHandleArrayBuilder>());

            string currentPortName = "";
            string currentInterfaceName = "";
            string currentElementName = "";

            if (currentPort != null) //needed to check for nullptr of types
            {
                currentPortName = currentPort.Name;

            }
            else
            {
                //Unexpected internal error
                MessageService.Submit(new InternalErrorErrMessage());
                // The port is needed for every key built below, so the method stops here instead
                // of continuing with empty names.
                status = MessageService.SuccessFalse;
                return status;
            }
            if (currentPort.Element != null) //needed to check for nullptr of types
            {
                currentElementName = currentPort.Element.Name;
                currentInterfaceName = currentPort.Element.InterfaceName;

            }
            else
            {
                // The element supplies both the element name and the interface name. Without it,
                // the error message points at the SystemDesk entity of the port.
                string line = MessageService.EncodeParameterLinkInfo(currentPort.SystemDeskEntity);
                MessageService.Submit(new TlViewInvalidRteViewObjectErrMessage(currentPort.Name, line));
                status = MessageService.SuccessFalse;
                return status;
            }
            string portNameCode;
            // Only Input gives "_R"; any other direction gives "_P".
            if (currentPort.Direction == RteViewApi.RteViewEntities.RtePortDirection.Input) portNameCode = "_R";
            else portNameCode = "_P";

            string fcnType = GetApiFcnType(functionBuilder);

            string swcName = swc.SwcInstanceName;

            // For example, instance "Ctrl", interface "SpeedIf" and an input port give
            // "Ctrl_SpeedIf_R". All ports of that interface on that side share this structure
            // name.
            string portDataStructureName = swcName + "_" + currentInterfaceName + portNameCode;

            //Get according port data structure to add the new function ots or create new one
            Dictionary<string, RtePortDataStructureBuilder> portDataStructureList = null;
            if (!pdsBuilderDict[swc].ContainsKey(portDataStructureName))
            {
                pdsBuilderDict[swc].Add(portDataStructureName, new Dictionary<string, RtePortDataStructureBuilder>());                
            }
            portDataStructureList = pdsBuilderDict[swc][portDataStructureName];

            RtePortDataStructureBuilder portDataStructureBuilder = null;  

            // There is one builder per port name inside a structure, so a second access on the
            // same port reuses the builder and only adds another function entry.
            if (!portDataStructureList.ContainsKey(currentPort.Name))
            {
                portDataStructureList.Add(currentPort.Name, new RtePortDataStructureBuilder(swc, currentPort, currentInterfaceName, portNameCode));
            }
            portDataStructureBuilder = portDataStructureList[currentPort.Name];

            RteApiFcn newFcnEntry = null;
            // newFcnEntry stays null only if no builder was found; that null is still passed on to
            // AddPortFunction below.
            if (portDataStructureBuilder != null)
            {
                newFcnEntry = portDataStructureBuilder.AddApiFcnEntry(currentElementName, fcnType, functionBuilder.GetReturnType(), functionBuilder.GetFunctionArguments());
            }
            
            RtePortHandleArrayBuilder portHandleBuilder = null;
            // This key has the same form as the structure name, so each structure gets exactly one
            // handle builder. That builder is created with the data structure builder of whichever
            // port reached the key first, and with that port's function type.
            string portHandleBuilderKey = swcName + "_" + currentInterfaceName + portNameCode;
            if (!portHandleBuilderDictionary[swc].ContainsKey(portHandleBuilderKey))
            {
                int portHandleIndex = handleArrayCount++;
                portHandleBuilder =
                    new RtePortHandleArrayBuilder(swc, currentInterfaceName, portNameCode, fcnType, portDataStructureBuilder, portHandleIndex);

                portHandleBuilderDictionary[swc].Add(portHandleBuilderKey, portHandleBuilder);

                // Here every new handle builder is registered with InstanceServer, whereas
                // RegisterApiFunction does this only for components requiring the fully operating
                // mode.
                InstanceServer.RegisterPDSBuilder(portHandleBuilder, portDataStructureBuilder);
            }
            portHandleBuilder = portHandleBuilderDictionary[swc][portHandleBuilderKey];
            portHandleBuilder.AddPortFunction(newFcnEntry, currentPortName, ccFcnDef.FunctionSymbol.Name);

            //Configure Port Builder
            RtePortBuilder currentPortBuilder = null;
            // The key is "<interface>_<port><code>", for example "SpeedIf_Speed_R", and is
            // recorded once per instance.
            string currentPortBuilderKeySignal = currentInterfaceName + "_" + currentPortName + portNameCode;
            if (!portBuilderSignatureList.ContainsKey(swc)) portBuilderSignatureList.Add(swc, new List<string>());
            if (!portBuilderSignatureList[swc].Contains(currentPortBuilderKeySignal))
            {
                portBuilderSignatureList[swc].Add(currentPortBuilderKeySignal);
            }

            // A port builder is requested for each access, and it takes the port's indirect API
            // flag as its setting.
            currentPortBuilder = portHandleBuilder.GetNewPortBuilder(currentPortName);
            currentPortBuilder.SetIndirectPortAPI(currentPort.IndirectApi);
            portHandleBuilder.AddPortFunction(newFcnEntry, currentPortName, ccFcnDef.FunctionSymbol.Name);
            
            return status;
        }

        /// <summary>Determine whether a CurrentContext function exists that must be rerouted to Buffers, Port Access or Port Inits</summary>
        /// <param name="functionBuilder">Treansagtion object containing RTE API access and its arguments.</param>
        /// <param name="ccFcnDef">The function definition of the CurrentContext function with the found RTE API access.</param>
        /// <param name="functionRegistered">Makes the method return that a function was rearanged for the tool chain.</param>
        /// <param name="needsPortDataStructureItem">Input of previous calls to tell there must be new data to consider.</param>
        /// <returns>Returns false if the port or its element could not be evaluated, otherwise true.</returns>
        internal static bool RegisterApiFunction(IRteILApiFunctionBuilder functionBuilder, RteILFunctionDef ccFcnDef, 
                                                        ref bool functionRegistered, bool needsPortDataStructureItem)
        {            
            bool status = true;
            RteViewApi.RteViewEntities.RteSwc currentSwc = functionBuilder.GetSwcComponent();
            RteViewApi.RteViewEntities.RtePort[] currentPorts = functionBuilder.GetPorts();            

            // The method acts only when ports exist, no earlier call has set functionRegistered,
            // and the first port has IndirectApi. Otherwise it returns true and leaves
            // functionRegistered unchanged.
            if (currentPorts != null && !functionRegistered && currentPorts[0].IndirectApi)
            {
                // Unlike AddPortDataStuctureFunction, all three per-instance maps are prepared up
                // front, so later steps can index them without checks.
                if (!pdsBuilderDict.ContainsKey(currentSwc)) pdsBuilderDict.Add(currentSwc, new Dictionary<string, Dictionary<string, RtePortDataStructureBuilder>>());
                if (!portHandleBuilderDictionary.ContainsKey(currentSwc)) portHandleBuilderDictionary.Add(currentSwc, new Dictionary<string, RtePortHandleArrayBuilder>());
                if (!portBuilderSignatureList.ContainsKey(currentSwc)) portBuilderSignatureList.Add(currentSwc, new List<string>());

                string currentPortName = string.Empty;
                string currentElementName = string.Empty;
                string currentInterfaceName = string.Empty;
                
                //Evaluate relevant properties and values of the SystemDesk entity objects
                string fullName = functionBuilder.GetApiName(); //Function returns RTE API name e.g. Rte_IRead_<port name>_<Event name>
                // This is the same split as GetApiFcnType: the text between the first and second
                // underscore.
                string shortName = fullName.Split('_')[1]; //get only IRead Part  

                #region CHECK_FOR_API_TYPE          
           
                //Prepare the name for the PDS data structures
                switch (shortName)
                {
                    case "IRead":
                    case "IWrite":
                    case "IWriteRef":
                    case "IInvalidate":
                    case "IStatus":
                    case "IrvIRead":
                    case "IrvIWrite":
                    case "IrvRead":
                    case "IrvWrite":
                    case "Enter":
                    case "Exit":
                    case "Pim":
                    case "CData":
                    case "Port":
                    case "NPort":                    
                    case "NPorts":
                        functionRegistered = false;
                        break;

                    case "Write":
                    case "Send":                    
                    case "Invalidate":                    
                    case "Feedback":
                    case "Read":
                    case "Receive":
                    case "Call":         
                    case "Switch":             
                    case "CalPrm":
                    case "Prm":
                    case "Mode":                    
                    case "Result":
                        #region EVALUATE_PORTS                        
                        
                        //This is the first entry only use the port once!
                        RteViewApi.RteViewEntities.RtePort currentPort = null;
                        // The outer condition already guarantees currentPorts is not null, so
                        // currentPort is null only when the first array element itself is null.
                        if (currentPorts != null)
                        {
                            currentPort = currentPorts[0];
                            
                        }                        
                                                
                        if (currentPort != null) //needed to check for nullptr of types
                        {
                            currentPortName = currentPort.Name;
                            
                        }
                        else
                        {
                            //Unexpected error condition
                            MessageService.Submit(new InternalErrorErrMessage());
                            // Returning false tells the caller that the port could not be
                            // evaluated, and the ref flag stays false so later handlers may still
                            // try this access.
                            functionRegistered = false;
                            return false;                            
                        }                        
                        if (currentPort.Element != null) //needed to check for nullptr of types
                        {
                            currentElementName = currentPort.Element.Name;
                            currentInterfaceName = currentPort.Element.InterfaceName;

                        }
                        else
                        {
                            string line = MessageService.EncodeParameterLinkInfo(currentPort.SystemDeskEntity);
                            MessageService.Submit(new TlViewInvalidRteViewObjectErrMessage(currentPort.Name, line));
                            functionRegistered = false;
                            return false; 
                        }
                        #endregion
                        
                        string portNameCode;
                        // Only Input gives "_R"; every other direction gives "_P", matching
                        // AddPortDataStuctureFunction so both paths share keys.
                        if (currentPort.Direction == RteViewApi.RteViewEntities.RtePortDirection.Input) portNameCode = "_R";
                        else portNameCode = "_P";

                        #region SETUP_PORT_DATA_STRUCTURE                                                                        
                        RtePortDataStructureBuilder currentBuilder = null;
                        RtePortHandleArrayBuilder portHandleBuilder = null;
                        RtePortBuilder currentPortBuilder = null;

                        string swcName = currentSwc.SwcInstanceName;
                        string portDataStructureName = swcName + "_" + currentInterfaceName + portNameCode;

                        #region GET_PORT_DATA_STRUCTURE                        
                        Dictionary<string, RtePortDataStructureBuilder> portDataStructureList = null;
                        // The structure list is either fetched or created and stored, so later
                        // accesses from other ports of the same interface land in the same list.
                        if (pdsBuilderDict[currentSwc].ContainsKey(portDataStructureName))
                        {
                            pdsBuilderDict[currentSwc].TryGetValue(portDataStructureName, out portDataStructureList);
                        }
                        else
                        {
                            portDataStructureList = new Dictionary<string, RtePortDataStructureBuilder>();
                            pdsBuilderDict[currentSwc].Add(portDataStructureName, portDataStructureList);//create PDS for port if not exists
                        }

                        if (portDataStructureList.ContainsKey(currentPort.Name))
                        {
                             portDataStructureList.TryGetValue(currentPort.Name, out currentBuilder);                            
                        }
                        else
                        {
                            // The first access on a port creates its builder and fixes the port it
                            // stores; ValidatePdsBuilders later compares builders and uses that
                            // stored port for error locations.
                            currentBuilder = new RtePortDataStructureBuilder(currentSwc, currentPort, currentInterfaceName, portNameCode);
                            portDataStructureList.Add(currentPort.Name, currentBuilder);
                        }

                        
                        RteApiFcn newFcnEntry = null;
                        
                        if (currentBuilder != null)
                        {
                            // The API kind, for example "Read", is stored as the function type of
                            // the entry, together with the return type and arguments from the
                            // transaction object.
                            newFcnEntry = currentBuilder.AddApiFcnEntry(currentElementName, shortName, 
                                                            functionBuilder.GetReturnType(), functionBuilder.GetFunctionArguments());
                        }
                        #endregion                       

                        #region BUILD_PORT_FUNCTION_ARRAY_HANDLE_SIGNAL_BASED
                        string portHandleBuilderName = swcName + "_" + currentInterfaceName + portNameCode;
                        if (portHandleBuilderDictionary[currentSwc].ContainsKey(portHandleBuilderName))
                        {
                             portHandleBuilderDictionary[currentSwc].TryGetValue(portHandleBuilderName, out portHandleBuilder);                            
                        }
                        else
                        {
                            // Post-increment, so the first handle builder created since Shutdown
                            // gets index 0, the next 1, and so on across all instances.
                            int portHandleIndex = handleArrayCount++;
                            portHandleBuilder =
                                new RtePortHandleArrayBuilder(currentSwc, currentInterfaceName, portNameCode, shortName, currentBuilder, portHandleIndex);

                            portHandleBuilderDictionary[currentSwc].Add(portHandleBuilderName, portHandleBuilder);

                            // The handle builder is stored in every case, but it is registered
                            // with InstanceServer only for components requiring the fully
                            // operating mode.
                            if (currentSwc.RequiredRteOperatingMode == RteViewApi.RteViewEntities.RteOperatingMode.fully)
                            {
                                InstanceServer.RegisterPDSBuilder(portHandleBuilder, currentBuilder);
                            }
                        }

                        //Configure Port Builder
                        
                        string currentPortBuilderKeySignal = currentInterfaceName + "_" + currentPortName + portNameCode;
                        // Adding an already listed key is skipped, so the list has no duplicates
                        // per instance.
                        if (!portBuilderSignatureList[currentSwc].Contains(currentPortBuilderKeySignal))
                        {
                            portBuilderSignatureList[currentSwc].Add(currentPortBuilderKeySignal);                            
                        }

                        currentPortBuilder = portHandleBuilder.GetNewPortBuilder(currentPortName);
                        // currentPorts[0] is the same port as currentPort, so this copies that
                        // port's indirect flag, which the outer condition found true.
                        currentPortBuilder.SetIndirectPortAPI(currentPorts[0].IndirectApi); 
                        portHandleBuilder.AddPortFunction(newFcnEntry, currentPortName, ccFcnDef.FunctionSymbol.Name);                       

                       
                        #endregion

                        // Through the ref parameter this tells later registration steps that this
                        // access has been handled; a later call with the flag set does nothing.
                        functionRegistered = true;    

                        #endregion        
                        break;                   
                }
                #endregion
            }

            return status;
        }

        //Global code generation method
        public static bool GenerateCode()
        {
            bool status = true;
            bool generatePortsStatus = true;

            #region GENERATE_CODE_PORT_DATA_STRUCTURES

            // The dictionary is null before Boot or after Shutdown, in which case no data
            // structures are generated.
            if (pdsBuilderDict != null) //nothing to process
            {
                // Only the first enumerated instance of each component type generates code; the
                // builders of further instances of the same type are skipped.
                List<string> handledSwcTypeList = new List<string>(); //use these checks to prevent code generation if one class has more than one swc instance
                foreach (RteViewApi.RteViewEntities.RteSwc swc in pdsBuilderDict.Keys) //Get all used swc entitites which need EventToTask PDs
                {
                    if (!handledSwcTypeList.Contains(swc.SwcTypeName))
                    {
                        handledSwcTypeList.Add(swc.SwcTypeName);
                        List<RtePortDataStructureBuilder> portDataStructureBuilterList = new List<RtePortDataStructureBuilder>();
                        // On failed validation a message is submitted and status becomes false,
                        // but the loop continues with the remaining component types.
                        generatePortsStatus = ValidatePdsBuilders(pdsBuilderDict[swc], out portDataStructureBuilterList);

                        if (generatePortsStatus == false)
                        {
                            string line = MessageService.EncodeParameterLinkInfo(swc.SystemDeskEntity);
                            MessageService.Submit(new TlViewInvalidPortDataStructuresErrMessage(swc.SwcTypeName, line));
                            status = false;
                        }
                        else
                        {
                            generatePortsStatus = true;
                            // Each builder runs even after an earlier one fails; &= keeps a single
                            // false in the result.
                            foreach (RtePortDataStructureBuilder portStruct in portDataStructureBuilterList) //handle each port - port can have many interfaces
                            {
                                generatePortsStatus &= portStruct.GenerateCode();
                            }
                            status &= generatePortsStatus;
                        }
                    }
                }
            }            
            
            #endregion

            #region GENERATE_CODE_HANDLE_ARRAY_STRUCTURES

            List<RtePortBuilder> allPortBuilders = new List<RtePortBuilder>();
            // The same per-type filter is used here, with its own list, so a type skipped above is
            // skipped here too.
            if (portHandleBuilderDictionary != null) //nothing to process
            {
                List<string> handledSwcTypeList = new List<string>(); //use these checks to prevent code generation if one class has more than one swc instance
                foreach (RteViewApi.RteViewEntities.RteSwc swc in portHandleBuilderDictionary.Keys)
                {
                    if (!handledSwcTypeList.Contains(swc.SwcTypeName))
                    {
                        handledSwcTypeList.Add(swc.SwcTypeName);
                        foreach (RtePortHandleArrayBuilder portHandleBuilder in portHandleBuilderDictionary[swc].Values)
                        {
                            // The handle array itself is generated before the port builders it
                            // sorts and owns.
                            generatePortsStatus &= portHandleBuilder.GenerateCode();

                            // Makes sure the NPorts and Ports builders are created once per handle
                            // builder, triggered by the first port builder with the indirect API
                            // enabled. When no port has it enabled, neither is generated.
                            bool generateNPorts = false;                            

                            foreach (RtePortBuilder portBuilder in portHandleBuilder.SortedPortBuilders)
                            {
                                generatePortsStatus = true;
                                if (portBuilder.IsIndirectPortAPIEnabled())
                                {
                                    generatePortsStatus &= portBuilder.GenerateCode();

                                    if (generateNPorts == false)
                                    {
                                        generateNPorts = true;
                                        RteNPortsBuilder nportsBuilder = portHandleBuilder.GetNewNPortsBuilder();
                                        generatePortsStatus &= nportsBuilder.GenerateCode();

                                        RtePortsBuilder portsBuilder = portHandleBuilder.GetNewPortsBuilder();
                                        // Ports uses Create rather than GenerateCode; per the
                                        // inline note it only builds the structure name.
                                        generatePortsStatus &= portsBuilder.Create(); //build code with name for structure -nothing else                                 
                                    }
                                }
                            }
                            status &= generatePortsStatus;
                        }
                    }
                }
                
                // One internal error message is submitted when the flag is false after all handle
                // builders were processed.
                if(generatePortsStatus == false) MessageService.Submit(new InternalErrorErrMessage());
            }
            #endregion
            return status;
        }

        /// <summary>
        /// Checks, for each structure name, that all port builders in it are equal to the first
        /// one, and keeps just that one for generation. For example, equal builders A, B and C
        /// shrink to [A] and A is added. If B differs from A, a message names both, B stays, the
        /// count remains 2 and the result is false, but the other names are still checked. An empty
        /// inner map sets false and stops the loop at once.
        /// </summary>
        private static bool ValidatePdsBuilders (Dictionary<string, Dictionary<string,RtePortDataStructureBuilder>> createdPdsDict,
                                                                out List<RtePortDataStructureBuilder> listOfPdsToGenerate )
        {
            bool status = true;
            listOfPdsToGenerate = new List<RtePortDataStructureBuilder>();

            foreach (string currentBuilderKey in createdPdsDict.Keys)
            {
                Dictionary<string, RtePortDataStructureBuilder> currentPdsDict = createdPdsDict[currentBuilderKey];
                
                // The values are copied into a new list so that removing entries below does not
                // change the stored dictionary.
                RtePortDataStructureBuilder[] pdsBuilders = new RtePortDataStructureBuilder[currentPdsDict.Values.Count];
                currentPdsDict.Values.CopyTo(pdsBuilders, 0);

                List<RtePortDataStructureBuilder> pdsBuilderList = new List<RtePortDataStructureBuilder>(pdsBuilders);


                if (pdsBuilderList==null || pdsBuilderList.Count==0)
                {
                    status = false;                    
                    break;
                }
                else if (pdsBuilderList.Count==1)
                {
                    listOfPdsToGenerate.Add(pdsBuilderList[0]);
                }
                else
                {
                    RtePortDataStructureBuilder originalInterface = pdsBuilderList[0];

                    // This "for" loop with closed interval is abused to avoid an "if" condition
                    //  in each iteration to check for the first interface to be compared which is pdsBuilders[0].
                    for (int i = pdsBuilderList.Count -1; i>0; i--)
                    {
                        // Going from the end toward index 1 keeps the indices not yet visited
                        // stable when RemoveRange drops an element.
                        if (pdsBuilderList[i].Equals(originalInterface))
                        {
                            pdsBuilderList.RemoveRange(i, 1);
                        }
                        else
                        {
                            string line1 = MessageService.EncodeParameterLinkInfo(originalInterface.Port.SystemDeskEntity);
                            string line2 = MessageService.EncodeParameterLinkInfo(pdsBuilderList[i].Port.SystemDeskEntity);

                            MessageService.Submit(new IncompatibleInterfaceWithEqualNamesErrMessage(originalInterface.InterfaceName,
                                                                                                    originalInterface.Port.Name,
                                                                                                    line1,
                                                                                                    pdsBuilderList[i].InterfaceName,
                                                                                                    pdsBuilderList[i].Port.Name,
                                                                                                    line2));
                        }
                    }
                    // More than one builder left means at least one mismatch was reported, so
                    // nothing is added for this structure name.
                    if (pdsBuilderList.Count > 1 || pdsBuilderList.Count==0)
                    {
                        status = false;                        
                    }
                    else listOfPdsToGenerate.Add(pdsBuilderList[0]);
                }
            }

            return status;
        }
    }
}
