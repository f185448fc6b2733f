using System;
using System.Collections.Generic;
using System.Diagnostics;

using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    /// <summary>
    /// Class that manages all functionalities realted to rte instance management
    /// </summary>
    public class InstanceServer
    {
        #region private memberData
        // per RteSwcObject => RteComponentDataStructure is created
        static Dictionary<RteSwc, RteComponentDataStructure> cdsDictionary;
        // per RteSwcObject => ComponentInstance is created
        static Dictionary<RteSwc, ComponentInstance> instanceDictionary;
        // key: RteSwc type name
        static Dictionary<string, List<RteSwc>> swcDictionary;
        // additional generated macros
        static Dictionary<RteSwc, List<RteILMacroDef>> macroDefinitions;
        static bool assumeMultipleInstances;
        // additional generated normal functions for APIs with a huge number of function parameters
        // cannot be replaced by a macro
        static Dictionary<RteSwc, List<RteILFunctionDef>> fcnDefinitions;
        #endregion

        #region public interface
        /// <summary>
        /// Boots the server.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if the server could be started; otherwise, <c>false</c>.
        /// </returns>
        public static bool Boot()
        {
            bool result = true;
            // All tables are static, so the contents of a previous run are dropped only by calling
            // Boot.
            cdsDictionary = new Dictionary<RteSwc, RteComponentDataStructure>();
            instanceDictionary = new Dictionary<RteSwc, ComponentInstance>();
            swcDictionary = new Dictionary<string, List<RteSwc>>();
            fcnDefinitions = new Dictionary<RteSwc, List<RteILFunctionDef>>();
            macroDefinitions = new Dictionary<RteSwc, List<RteILMacroDef>>();
            assumeMultipleInstances = false;
            return result;
        }
        /// <summary>
        /// Shutdowns the server.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if the server could be shut down; otherwise, <c>false</c>.
        /// </returns>
        public static bool Shutdown()
        {
            bool result = true;
            // macroDefinitions is not cleared here. Boot replaces it with a new dictionary, so
            // Boot must run before the server is used again.
            cdsDictionary.Clear();
            cdsDictionary = null;
            swcDictionary.Clear();
            swcDictionary = null;
            fcnDefinitions.Clear();
            fcnDefinitions = null;
            instanceDictionary.Clear();
            instanceDictionary = null;
            return (result);
        }

        /// <summary>
        /// Add additional macro definition.
        /// </summary>
        /// <param name="swc">The SWC object</param>
        /// <param name="macroDef">The macro definition</param>
        internal static void AddMacroDefinition(RteSwc swc, RteILMacroDef macroDef)
        {
            if (!macroDefinitions.ContainsKey(swc))
            {
                macroDefinitions.Add(swc, new List<RteILMacroDef>());
            }
            if (!macroDefinitions[swc].Contains(macroDef))
            {
                macroDefinitions[swc].Add(macroDef);
            }
        }

        /// <summary>
        /// Registers the SWC description
        /// </summary>
        /// <param name="swc">The SWC description</param>
        /// <returns>
        /// True if successful
        /// </returns>
        internal static bool RegisterSoftwareComponent(RteSwc swc)
        {
            bool result = true;
            string typeName = swc.SwcTypeName;
            // step 1: register RTE object and organize them into a table
            if (!swcDictionary.ContainsKey(typeName))
            {
                swcDictionary.Add(typeName, new List<RteSwc>());
            }
            
            // Registering the same SWC twice keeps a single list entry, so its instance index
            // stays stable.
            if (!swcDictionary[typeName].Contains(swc))
            {
                swcDictionary[typeName].Add(swc);
            }
            
            // step 2: create an instance and a per RteSwc data structure in case of a closed source component
            //         the runtime takes care to create these data structure objects
            if ((CgOptions.GenerationMode == GenerationModes.COMPATIBILITY_MODE && !swc.SwcSourceCodeAvailable) ||
                swc.SupportsMultipleInstantiation)
            {
                // register the RteSwc in dictionary      
                // and create the corresponding RteComponentDataStructure and ComponentInstance 
                if (!cdsDictionary.ContainsKey(swc))
                {
                    cdsDictionary.Add(swc, new RteComponentDataStructure(swc));
                }
                if (!instanceDictionary.ContainsKey(swc))
                {
                    ComponentInstance instance = new ComponentInstance(swc, cdsDictionary[swc]);
                    instanceDictionary.Add(swc, instance);
                    // The link back from the data structure to its instance is needed by the
                    // Register*Handle methods, which reach the instance through the data
                    // structure.
                    cdsDictionary[swc].ComponentInstance = instance;
                }
            }
            return (result);
        }

        /// <summary>
        /// Registers a data handle entry for the given RTE port.
        /// </summary>
        /// <param name="rtePort">The RTE port.</param>
        /// <returns>The Rte data handle entry.</returns>
        internal static RteDataHandleEntry RegisterDataHandle(RteSenderReceiverPort rtePort, DDVariableID initVar)
        {
            RteDataHandleEntry handleEntry = null;
            // Returns null for an SWC without a component data structure. Callers must treat null
            // as meaning "no instance handling".
            if (cdsDictionary.ContainsKey(rtePort.Swc))
            {
                handleEntry = cdsDictionary[rtePort.Swc].RegisterDataHandle(rtePort, initVar);
                cdsDictionary[rtePort.Swc].ComponentInstance.RegisterDataHandle(handleEntry);
            }
            return handleEntry;

        }

        /// <summary>
        /// Registers a data handle entry for the given RTE IRV port.
        /// </summary>
        /// <param name="rtePort">The RTE IRV port.</param>
        /// <returns>The Rte IRV data handle entry.</returns>
        internal static RteIrvHandleEntry RegisterIrvHandle(RteIrvPort rtePort, DDVariableID initVar)
        {
            RteIrvHandleEntry handleEntry = null;
            if (cdsDictionary.ContainsKey(rtePort.Swc))
            {
                handleEntry = cdsDictionary[rtePort.Swc].RegisterImplicitIrvHandle(rtePort, initVar);
                cdsDictionary[rtePort.Swc].ComponentInstance.RegisterIrvHandle(handleEntry);
            }
            return handleEntry;

        }

        /// <summary>
        /// Registers the per instance memory handle.
        /// </summary>
        /// <param name="swc">The RTE SWC.</param>
        /// <param name="pimVar">The per-instance memory variable.</param>
        /// <returns></returns>
        internal static RtePimHandle RegisterPerInstanceMemoryHandle(RteSwc swc, PerInstanceMemVariable pimVar)
        {
            RtePimHandle handleEntry = null;
            if (cdsDictionary.ContainsKey(swc))
            {
                handleEntry = cdsDictionary[swc].RegisterPerInstanceMemoryHandle(swc, pimVar);
                cdsDictionary[swc].ComponentInstance.RegisterPerInstanceMemoryHandle(handleEntry);
                // The handle is stored on the variable as well, so the variable itself can later
                // reach its instance entry.
                pimVar.PimHandleEntry = handleEntry;
            }
            return handleEntry;
        }

        /// <summary>
        /// Register an API for the corresponding RTE SWC.
        /// </summary>
        /// <param name="fcnBuilder">The function builder.</param>
        /// <param name="ccFcnDef">The function to be registered.</param>
        internal static bool RegisterApiFunction(IRteILApiFunctionBuilder fcnBuilder, RteILFunctionDef ccFcnDef, out bool functionRegistered,
                                                 out bool transformedToMacro, out bool needsPortDataStructureItem)
        {
            needsPortDataStructureItem = false;
            bool result = true;

            functionRegistered = false;
            transformedToMacro = false;

            // Instance handling applies only to a closed-source component in compatibility mode,
            // or to a component type with more than one registered SWC. All other APIs leave every
            // out flag false and return true.
            if ((CgOptions.GenerationMode == GenerationModes.COMPATIBILITY_MODE &&
                fcnBuilder.GetSwcComponent() != null && !fcnBuilder.GetSwcComponent().SwcSourceCodeAvailable) ||
                (fcnBuilder.GetSwcComponent() != null && SwcIsMultipleInstantiated(fcnBuilder.GetSwcComponent())))
            {
                RteSwc swc = fcnBuilder.GetSwcComponent();
                string apiName = fcnBuilder.GetApiName();

                string[] nameTokens = apiName.Split(new char[] { '_' });

                // The API name is assumed to hold at least two '_'-separated tokens. The second
                // token selects the API kind, e.g. "Rte_Read_p_d" gives "Read". A name with no
                // underscore throws here.
                string apiFcnType = nameTokens[1];
                string apiFcnEntryHandle = string.Empty;

                // This is null for an SWC that RegisterSoftwareComponent did not give an instance.
                // In that case the following switch registers nothing, and the mapping block below
                // repeats the registration condition before dereferencing it.
                ComponentInstance rInstance = GetComponentInstanceObject(swc);

                switch (rInstance == null ? string.Empty : apiFcnType)
                {
                    case "CData":
                        {
                            // The "as" casts assume every builder whose API kind is "CData" is an
                            // RteCDataBuilder. Any other builder throws here.
                            bool printNotNull = ((fcnBuilder as RteCDataBuilder).ParameterType == CalParameterType.PER_INSTANCE ||
                                (fcnBuilder as RteCDataBuilder).ParameterType == CalParameterType.PER_INSTANCE_NVRAM);

                            if (printNotNull)
                            {
                                if (CgOptions.RteAccessPerInstanceCalPrmsViaInstanceStruct ||
                                    swc.SupportsMultipleInstantiation)
                                {
                                    // write out a calibration access function of those calibrations
                                    // which are registered in rte instance structure
                                    result &= rInstance.ComponentDataStructure.RegisterCDataFunction(fcnBuilder, ccFcnDef.FunctionSymbol, out apiFcnEntryHandle);
                                    functionRegistered = true;
                                }
                            }
                            else
                            {
                                if (CgOptions.RteAccessSharedCalPrmsViaInstanceStruct)
                                {
                                    result &= rInstance.ComponentDataStructure.RegisterCDataFunction(fcnBuilder, ccFcnDef.FunctionSymbol, out apiFcnEntryHandle);
                                    functionRegistered = true;
                                }
                            }
                            break;
                        }
                    case "Enter":
                    case "Exit":
                        {
                            if (CgOptions.RteAccessExclusiveAreasViaInstanceStruct ||
                                swc.SupportsMultipleInstantiation)
                            {
                                // write out a exclusive area access function 
                                result &= rInstance.ComponentDataStructure.RegisterExclusiveAreaFunction(fcnBuilder, ccFcnDef.FunctionSymbol, apiFcnType, out apiFcnEntryHandle);
                                functionRegistered = true;
                            }
                            break;
                        }
                    case "IrvRead":
                        {
                            if (CgOptions.RteAccessExplicitIrvViaInstanceStruct ||
                                swc.SupportsMultipleInstantiation)
                            {
                                // write out an explicit IRV read access function 
                                result &= rInstance.ComponentDataStructure.RegisterExplicitIrvFunction(fcnBuilder, ccFcnDef.FunctionSymbol, false, out apiFcnEntryHandle);
                                functionRegistered = true;
                            }
                            break;
                        }
                    case "IrvWrite":
                        {
                            if (CgOptions.RteAccessExplicitIrvViaInstanceStruct ||
                                swc.SupportsMultipleInstantiation)
                            {
                                // write out an explicit IRV write access function 
                                result &= rInstance.ComponentDataStructure.RegisterExplicitIrvFunction(fcnBuilder, ccFcnDef.FunctionSymbol, true, out apiFcnEntryHandle);
                                functionRegistered = true;
                            }
                            break;
                        }
                    default:
                        break;
                }

                // generate the API mapping
                {
                    RtePort[] rPorts = fcnBuilder.GetPorts();

                    // Unlike the outer test, this repeats the RegisterSoftwareComponent condition.
                    // An SWC that qualified above only because its type has several instances gets
                    // no mapping here unless it supports multiple instantiation.
                    if ((CgOptions.GenerationMode == GenerationModes.COMPATIBILITY_MODE && !swc.SwcSourceCodeAvailable) ||
                         swc.SupportsMultipleInstantiation)
                    {
                        switch (apiFcnType)
                        {
                            case "CData":
                                {
                                    bool printNotNull = ((fcnBuilder as RteCDataBuilder).ParameterType == CalParameterType.PER_INSTANCE ||
                                       (fcnBuilder as RteCDataBuilder).ParameterType == CalParameterType.PER_INSTANCE_NVRAM);
                                    if (printNotNull)
                                    {
                                        if (CgOptions.RteAccessPerInstanceCalPrmsViaInstanceStruct ||
                                            swc.SupportsMultipleInstantiation)
                                        {
                                            // The symbol is renamed before the switching function
                                            // is built. This turns the per-instance symbol name
                                            // into a distinct indexed name, while the switching
                                            // function keeps the plain API name.
                                            addInstanceIndex(ccFcnDef.FunctionSymbol, swc);
                                            fcnBuilder.CreateApiMapping = false;
                                            CreateSwitchingFunction(rInstance.ComponentDataStructure.Name, fcnBuilder, apiFcnEntryHandle);
                                        }
                                    }
                                    else
                                    {
                                        if (CgOptions.RteAccessSharedCalPrmsViaInstanceStruct)
                                        {
                                            addInstanceIndex(ccFcnDef.FunctionSymbol, swc);
                                            fcnBuilder.CreateApiMapping = false;
                                            CreateSwitchingFunction(rInstance.ComponentDataStructure.Name, fcnBuilder, apiFcnEntryHandle);
                                        }
                                    }
                                    break;
                                }
                            case "IrvRead":
                                {
                                    if (CgOptions.RteAccessExplicitIrvViaInstanceStruct ||
                                         swc.SupportsMultipleInstantiation)
                                    {
                                        addInstanceIndex(ccFcnDef.FunctionSymbol, swc);
                                        fcnBuilder.CreateApiMapping = false;
                                        CreateSwitchingFunction(rInstance.ComponentDataStructure.Name, fcnBuilder, apiFcnEntryHandle);
                                    }
                                    break;
                                }
                            case "IrvWrite":
                                {
                                    if (CgOptions.RteAccessExplicitIrvViaInstanceStruct ||
                                         swc.SupportsMultipleInstantiation)
                                    {
                                        addInstanceIndex(ccFcnDef.FunctionSymbol, swc);
                                        fcnBuilder.CreateApiMapping = false;
                                        CreateSwitchingFunction(rInstance.ComponentDataStructure.Name, fcnBuilder, apiFcnEntryHandle);
                                    }
                                    break;
                                }
                            case "Enter":
                            case "Exit":
                                {
                                    if (CgOptions.RteAccessExclusiveAreasViaInstanceStruct ||
                                        swc.SupportsMultipleInstantiation)
                                    {
                                        addInstanceIndex(ccFcnDef.FunctionSymbol, swc);
                                        fcnBuilder.CreateApiMapping = false;
                                        CreateSwitchingFunction(rInstance.ComponentDataStructure.Name, fcnBuilder, apiFcnEntryHandle);
                                    }
                                    break;
                                }
                            case "Write":
                            case "Send":
                            case "Invalidate":
                            case "Feedback":
                            case "Read":
                            case "Receive":
                            case "Call":
                            case "Switch":
                            case "CalPrm":
                            case "Calprm":
                            case "Prm":
                            case "Mode":
                            case "Result":
                                {
                                    // check for rport->indirectApi entry
                                    if (swc.SupportsMultipleInstantiation || rPorts[0].IndirectApi ||
                                        CgOptions.RteAccessPortApiFunctionsViaInstanceStruct)
                                    {
                                        addInstanceIndex(ccFcnDef.FunctionSymbol, swc);
                                        // The indirect switching function does not use
                                        // apiFcnEntryHandle. It calls "<kind>_<element>" through
                                        // the port member of the instance structure.
                                        createSwitchingIndirectFunction(rInstance.ComponentDataStructure.Name, fcnBuilder, rPorts[0], apiFcnType);
                                        IndirectPortApiServer.AddPortDataStuctureFunction(swc, rPorts[0], fcnBuilder, ccFcnDef);
                                        functionRegistered = true;
                                    }
                                    break;
                                }
                            default:
                                break;
                        }
                    }
                }
            }
            return (result);
        }

        /// <summary>
        /// this function generates indirect switching function for ports which are used to read/write per instance memory
        /// </summary>
        /// <param name="cdsName">Name of the cds.</param>
        /// <param name="fcnBuilder">The builder.</param>
        /// <param name="port">The port.</param>
        /// <param name="apiFcnType">Function type name.</param>
        /// <returns></returns>
        private static bool createSwitchingIndirectFunction(string cdsName, IRteILApiFunctionBuilder fcnBuilder, RtePort port, string apiFcnType)
        {
            bool result = true;
            // swc is read from fcnBuilder before the null check below, so a null builder throws
            // instead of returning false.
            RteSwc swc = fcnBuilder.GetSwcComponent();

            if (port == null || port.Element == null ||
                fcnBuilder == null)
            {
                return false;
            }

            string pName = port.Name;
            string dName = port.Element.Name;

            // create switching function entry 
            RteILSymbolExpression fcnName = new RteILSymbolExpression(fcnBuilder.GetApiName());
            fcnName.IsConst = fcnBuilder.IsFunctionSymbolConst();
            RteILTypeIdent returnType = fcnBuilder.GetReturnType();
            RteILFormalArgument[] fcnParameter = null;

            RteILFormalArgument[] fcnArguments = fcnBuilder.GetFunctionArguments();

            RteILSymbolExpression icArgExpr = null;

            // A multiply instantiated component gets an explicit instance-pointer parameter placed
            // first. Otherwise the single instance's global handle name is used and the parameter
            // list is unchanged.
            if (fcnBuilder.GetSwcComponent().SupportsMultipleInstantiation)
            {
                RteILSimpleTypeIdent rCDataStructType = new RteILSimpleTypeIdent(false, cdsName, "");
                RteILPointerTypeIdent ptrRCDataStructType = new RteILPointerTypeIdent(false, rCDataStructType);
                icArgExpr = new RteILSymbolExpression(CgOptions.InstanceParameterName);
                RteILFormalArgument instanceArg = new RteILFormalArgument(ptrRCDataStructType, icArgExpr);
                if (fcnArguments != null)
                {
                    fcnParameter = new RteILFormalArgument[fcnArguments.Length + 1];
                    fcnParameter[0] = instanceArg;
                    // The original arguments are shifted by one so that the instance argument
                    // stays at position 0. GenerateCode checks for it at that position.
                    fcnArguments.CopyTo(fcnParameter, 1);
                }
                else
                {
                    fcnParameter = new RteILFormalArgument[1];
                    fcnParameter[0] = instanceArg;
                }
            }
            else
            {
                fcnParameter = fcnArguments;
                ComponentInstance rInstance = GetComponentInstanceObject(fcnBuilder.GetSwcComponent());
                // When the SWC has no ComponentInstance, rInstance is null and this throws.
                icArgExpr = new RteILSymbolExpression(rInstance.ComponentInstanceHandleName);
            }

            RteILFunctionDef functionDef = new RteILFunctionDef(returnType, fcnName, fcnParameter,
                RteFunctionClassServer.DemandMMRteDefaultCode());
            functionDef.Description = fcnBuilder.GetApiComment();

            RteILSymbolExpression[] argExpressions = null;
            if (fcnArguments != null)
            {
                argExpressions = new RteILSymbolExpression[fcnArguments.Length];
                for (int i = 0; i < fcnArguments.Length; i++)
                {
                    argExpressions[i] = new RteILSymbolExpression(fcnArguments[i].ArgSymbol.Name);
                }
            }

            // For example, apiFcnType "Read" and element "speed" give the call "Read_speed". That
            // call is then reached as instance->port.Read_speed(args).
            RteILSymbolExpression indirectApiFunctionSymbol = new RteILSymbolExpression((string.Format("{0}_{1}", apiFcnType, dName)));
            RteILFcnCallExpr fcnCallReturn = new RteILFcnCallExpr(indirectApiFunctionSymbol, argExpressions);
            RteILComponentAccess memberAccess =
                new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE,
                new RteILSymbolExpression(pName),
                fcnCallReturn);

            RteILComponentAccess returnMemberAccess = null;
            if (fcnBuilder.GetSwcComponent().SupportsMultipleInstantiation)
            {
                returnMemberAccess = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE,
                icArgExpr, memberAccess);
            }
            else
            {
                returnMemberAccess = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE,
                icArgExpr, memberAccess);
            }

            functionDef.CodeBlock.AddAsCmdLineExpStatement(new RteILReturnExpression(returnMemberAccess));

            // convert function to macro if it is possible to avoid the creation of thousands
            // of function definition in the header file
            RteILMacroDef mDef = RteILOptimization.TransformFcnDefToMacro(functionDef);
            if (mDef != null)
            {
                mDef.ShowFunctionHeaderComment = true;
                // The macro is renamed through the SWC module so that its name does not collide
                // within that module.
                mDef.Symbol.Name = ApiMappingServer.GetSwcFreeName(RteModuleServer.DemandRteSwcModule(swc), mDef.Symbol.Name);
                InstanceServer.AddMacroDefinition(swc, mDef);
            }
            else
            {
                // in case of a parameter list with more than xx arguments => 
                // create a real function definition
                // transform the () expression to a pointer call with the instance handle of the first parameter
                if (!fcnDefinitions.ContainsKey(swc))
                {
                    fcnDefinitions.Add(swc, new List<RteILFunctionDef>());
                }
                fcnDefinitions[swc].Add(functionDef);
            }

            // turn off api mapping of that API since its started by the dispatcher fcn
            fcnBuilder.CreateApiMapping = false;

            return (result);

        }

        /// <summary>
        /// Adds the instance index.
        /// 
        /// The corresponding clientId of the APIs are not necessarily unique! 
        /// Therefore two approaches are possible generate switch functions:
        /// 1. generate switching functions which are called by name<i> 
        ///   => uniqueApiNames also in RteAPIs.c and header file!
        /// 2. generate switching function which dispatches to different names<j>
        ///   => "uniqueApiNames" APIs mapping in RteAPI.c     
        /// </summary>
        /// <param name="fcnExpr">The fcn expr.</param>
        /// <param name="swc">The RTE component object.</param>
        static private void addInstanceIndex(RteILSymbolExpression fcnExpr, RteSwc swc)
        {
            string fcnNewName;

            // The index is the position of this SWC in its type-name list, so instances of one
            // type get 0, 1, 2 in registration order. If the type was never registered, the suffix
            // is "-1".
            int index = -1;
            if (swcDictionary.ContainsKey(swc.SwcTypeName))
            {
                // The position depends on the order of RegisterSoftwareComponent calls, so that
                // order fixes which generated name belongs to which instance.
                index = swcDictionary[swc.SwcTypeName].IndexOf(swc);
            }

            string[] nameTokens = fcnExpr.Name.Split(new char[] { '_' });

            // Builds the new name as "<first token>_<second token><index>" and then appends the
            // remaining tokens unchanged. For example, "Rte_IrvRead_run_x" with index 2 becomes
            // "Rte_IrvRead2_run_x". A name without an underscore throws when token 1 is read.
            fcnNewName = nameTokens[0] + "_" + nameTokens[1] + index;
            for (int i = 2; i < nameTokens.Length; i++)
            {
                fcnNewName += "_" + nameTokens[i];
            }

            fcnExpr.Name = fcnNewName;
        }


        /// <summary>
        /// this function generates a switching function 
        /// depending on whether a component supports multiple instantiation
        /// or if an instance management is desired which takes care that the right component
        /// data structure of the state instance is accessed.
        /// 
        /// This function should be updates in the future since one fcn is enough
        /// without different interface regarding the implicit instance.
        /// </summary>
        /// <param name="fcnBuilder">The builder.</param>
        /// <returns></returns>
        internal static bool CreateSwitchingFunction(string cdsName, IRteILApiFunctionBuilder fcnBuilder, string entry)
        {
            RteSwc swc = fcnBuilder.GetSwcComponent();

            RteILSymbolExpression fcnName = new RteILSymbolExpression(fcnBuilder.GetApiName());
            fcnName.IsConst = fcnBuilder.IsFunctionSymbolConst();
            RteILTypeIdent returnType = fcnBuilder.GetReturnType();
            RteILFormalArgument[] fcnParameter = null;

            RteILFormalArgument[] fcnArguments = fcnBuilder.GetFunctionArguments();

            RteILSymbolExpression icArgExpr = null;
            if (fcnBuilder.GetSwcComponent().SupportsMultipleInstantiation)
            {
                RteILSimpleTypeIdent rCDataStructType = new RteILSimpleTypeIdent(false, cdsName, "");
                RteILPointerTypeIdent ptrRCDataStructType = new RteILPointerTypeIdent(false, rCDataStructType);
                icArgExpr = new RteILSymbolExpression(CgOptions.InstanceParameterName);
                RteILFormalArgument instanceArg = new RteILFormalArgument(ptrRCDataStructType, icArgExpr);
                if (fcnArguments != null)
                {
                    fcnParameter = new RteILFormalArgument[fcnArguments.Length + 1];
                    fcnParameter[0] = instanceArg;
                    fcnArguments.CopyTo(fcnParameter, 1);
                }
                else
                {
                    fcnParameter = new RteILFormalArgument[1];
                    fcnParameter[0] = instanceArg;
                }
            }
            else
            {
                fcnParameter = fcnArguments;
                ComponentInstance rInstance = GetComponentInstanceObject(fcnBuilder.GetSwcComponent());
                icArgExpr = new RteILSymbolExpression(rInstance.ComponentInstanceHandleName);
            }

            RteILFunctionDef functionDef = new RteILFunctionDef(returnType, fcnName, fcnParameter,
                RteFunctionClassServer.DemandMMRteDefaultCode());
            functionDef.Description = fcnBuilder.GetApiComment();

            RteILSymbolExpression[] argExpressions = null;
            if (fcnArguments != null)
            {
                argExpressions = new RteILSymbolExpression[fcnArguments.Length];
                for (int i = 0; i < fcnArguments.Length; i++)
                {
                    argExpressions[i] = new RteILSymbolExpression(fcnArguments[i].ArgSymbol.Name);
                }
            }

            RteILSymbolExpression rteApiFunctionSymbol = new RteILSymbolExpression(entry);
            RteILFcnCallExpr fcnCallReturn = new RteILFcnCallExpr(rteApiFunctionSymbol, argExpressions);
            RteILComponentAccess componentAccess;
            if (fcnBuilder.GetSwcComponent().SupportsMultipleInstantiation)
            {
                componentAccess = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE, icArgExpr, fcnCallReturn);
            }
            else
            {
                componentAccess = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE, icArgExpr, fcnCallReturn);
            }

            // Void results are detected by reference identity with the shared void platform type.
            // A distinct void type object would get a "return" statement.
            if (returnType == null || (object)(returnType as RteILSimpleTypeIdent) == (object)RteDataTypeServer.DemandCCPlatformTypeVoid())
            {
                functionDef.CodeBlock.AddAsCmdLineExpStatement(componentAccess);
            }
            else
            {
                functionDef.CodeBlock.AddAsCmdLineExpStatement(new RteILReturnExpression(componentAccess));
            }

            bool functionTransformed = false;
            // convert function to macro if it is possible to avoid the creation of thousands
            // of function definition in the header file
            RteILMacroDef mDef = RteILOptimization.TransformFcnDefToMacro(functionDef);
            if (mDef != null)
            {
                mDef.Symbol.Name = ApiMappingServer.GetSwcFreeName(RteModuleServer.DemandRteSwcModule(swc), mDef.Symbol.Name);
                mDef.ShowFunctionHeaderComment = true;
                InstanceServer.AddMacroDefinition(swc, mDef);
                functionTransformed = true;
            }
            else
            {
                // in case of a parameter list with more than xx arguments => 
                // create a real function definition
                // transform the () expression to a pointer call with the instance handle of the first parameter
                if (!fcnDefinitions.ContainsKey(swc))
                {
                    fcnDefinitions.Add(swc, new List<RteILFunctionDef>());
                }
                fcnDefinitions[swc].Add(functionDef);
            }

            // Returns true only when a macro was produced. A false result still means a function
            // definition was queued, not that something failed.
            return functionTransformed;
        }

        /// <summary>
        /// this function returns the component data structure name
        /// </summary>
        /// <param name="swc">The RTE SWC.</param>
        /// <param name="cdsName">The cds name.</param>
        /// <returns>True if cds exists</returns>
        internal static bool GetComponentDataStructureName(RteSwc swc, out string cdsName)
        {
            bool found = false;
            cdsName = "";
            if (cdsDictionary.ContainsKey(swc))
            {
                found = true;
                cdsName = cdsDictionary[swc].Name;
            }
            return found;
        }

        /// <summary>
        /// returns if SWC is multiple instantiated
        /// </summary>
        /// <param name="keySwc">The key SWC.</param>
        /// <returns></returns>
        internal static bool SwcIsMultipleInstantiated(RteSwc keySwc)
        {
            bool result = false;

            // When this flag is set, every SWC counts as multiply instantiated. Boot always clears
            // it, and no shown code sets it.
            if (assumeMultipleInstances)
            {
                return true;
            }

            if (keySwc != null && swcDictionary != null)
            {
                string typeName = keySwc.SwcTypeName;
                if (swcDictionary.ContainsKey(typeName))
                {
                    // in case of multiple SWCs, this SWC is potentially multiple instantiated
                    if (swcDictionary[typeName].Count > 1)
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the component instance.
        /// </summary>
        /// <param name="swc">
        /// The SWC. 
        /// </param>
        /// <returns>The corresponding ComponentInstance object.
        /// </returns>
        internal static ComponentInstance GetComponentInstanceObject(RteSwc swc)
        {
            if (instanceDictionary.ContainsKey(swc))
            {
                return instanceDictionary[swc];
            }
            return null;
        }

        /// <summary>
        /// Registers the PDS builder.
        /// All PDS can be addressed via PPortRefArray and RPortRefArray data structures.
        /// Each PPortRefArray and RPortRefArray contain handles to port data structures belonging to 
        /// hte corresponding RteSwc.
        /// </summary>
        /// <param name="arrayBuilder">The PPortRefArray or RPortRefArray builder.</param>
        /// <param name="pdsBuilder">The PDS builder.</param>
        /// <returns>True if registration was successful.</returns>
        internal static bool RegisterPDSBuilder(RtePortHandleArrayBuilder arrayBuilder, RtePortDataStructureBuilder pdsBuilder)
        {
            bool result = true;
            RteSwc swc = pdsBuilder.GetSwcComponent();
            ComponentInstance instance = GetComponentInstanceObject(swc);
            if (instance != null)
            {
                result &= instance.ComponentDataStructure.RegisterPortApiHandle
                   (pdsBuilder.GetApiName(), arrayBuilder);
            }
            return result;
        }

        /// <summary>
        /// Generates the code.
        /// </summary>
        /// <returns></returns>
        public static bool GenerateCode()
        {
            bool result = true;

            // checking component validation tables
            result &= ValidateComponentDataStructures();
            if (!result) return result;

            // in case of multiple instantiated components
            // based on the entry information
            // generate Rte_Instance_<name> data structure definitions in Rte_X.h files
            {
                List<string> processedCDSStructs = new List<string>();
                foreach (RteComponentDataStructure cds in cdsDictionary.Values)
                {
                    // One structure type is generated per SWC type name, from the first data
                    // structure found. ValidateComponentDataStructures ensures that the others are
                    // equal to it.
                    if (!processedCDSStructs.Contains(cds.GetSwcComponent().SwcTypeName))
                    {
                        processedCDSStructs.Add(cds.GetSwcComponent().SwcTypeName);
                        cds.GenerateCode();
                    }
                }

                // in case of multiple instances generate in all relevant RteX.h files 
                // an extern symbol definition of the Rte_Instance_<cID_typeName> handle
                foreach (ComponentInstance rInstance in instanceDictionary.Values)
                {
                    rInstance.GenerateCode();
                }

                // generate additional functions which have to be created since
                // the parameter calling list of APIs is too long
                foreach (KeyValuePair<RteSwc, List<RteILFunctionDef>> eFcnElm in fcnDefinitions)
                {
                    foreach (RteILFunctionDef fceFcnDef in eFcnElm.Value)
                    {
                        DDFunctionClassID ddFcnClass = RteFunctionClassServer.DemandMMRteDefaultCode();
                        (RteModuleServer.DemandRteSwcModule(eFcnElm.Key)).AddFunctionDefinition(ddFcnClass, fceFcnDef);
                    }
                }

                // add generated indirect api macro definitions
                List<string> macroNameTable = new List<string>();
                foreach (KeyValuePair<RteSwc, List<RteILMacroDef>> low in macroDefinitions)
                {
                    // Macros are emitted only for the first SWC of each type name. Macros
                    // registered for other SWCs of the same type are skipped, which relies on
                    // every instance yielding the same macro set.
                    if (!macroNameTable.Contains(low.Key.SwcTypeName))
                    {
                        macroNameTable.Add(low.Key.SwcTypeName);
                        foreach (RteILMacroDef mlow in low.Value)
                        {
                            // add "Rte_Instance rInstance" parameter to read/write macros, get/release macro parameter lists dirty-hack                            
                            if (low.Key.SupportsMultipleInstantiation)
                            {
                                // The instance parameter is added only when it is not already
                                // first, so macros that already carry it are not given a second
                                // one.
                                if (mlow.FormalArguments == null ||
                                    mlow.FormalArguments.Length == 0 ||
                                    mlow.FormalArguments[0].ArgSymbol.Name != CgOptions.InstanceParameterName)
                                {
                                    // first wrap now formal argment list into a list object
                                    List<RteILFormalArgument> args = new List<RteILFormalArgument>();
                                    // add intance parameter as first parameter position
                                    args.Add(GetFormalInstArgument(low.Key));
                                    // append other arguments if available
                                    if (mlow.FormalArguments != null)
                                    {
                                        args.AddRange(mlow.FormalArguments);
                                    }
                                    // cast list to array and assign
                                    mlow.FormalArguments = args.ToArray();
                                }
                            }
                            RteModuleServer.DemandRteSwcModule(low.Key).AddParamMacroHeader(mlow);
                        }
                    }
                }
            }

            return (result);
        }

        /// <summary>
        /// a moment to check the consistency of component data structure definitions
        /// </summary>
        /// <returns></returns>
        private static bool ValidateComponentDataStructures()
        {
            bool result = true;

            // compare all component data structures which are created based on the
            // same SWC type-name 
            foreach (KeyValuePair<string, List<RteSwc>> swcDicElm in swcDictionary)
            {
                bool check = true;
                // cds elements
                List<RteComponentDataStructure> cds = new List<RteComponentDataStructure>();
                List<RteSwc> swcTable = swcDicElm.Value;

                // An empty list cannot come from RegisterSoftwareComponent. If one appears anyway,
                // validation stops and reports failure without a message.
                if (swcTable.Count == 0)
                {
                    // no element => must not be
                    result = MessageService.SuccessFalse;
                    break;
                }

                    else if (swcTable.Count == 1)
                    {
                        // only one element
                        continue;
                    }

                        else
                        {
                            foreach (RteSwc rsElm in swcTable)
                            {
                                RteComponentDataStructure itm;
                                // SWCs without a data structure are left out of the comparison, so
                                // only those that have one must match.
                                if (cdsDictionary.TryGetValue(rsElm, out itm))
                                {
                                    cds.Add(itm);
                                }
                            }
                            // seems to be same component type => multiple instantiated components
                            RteComponentDataStructure[] cdsArray = cds.ToArray();
                            // check for equality
                            for (int i = 1; i < cdsArray.Length; i++)
                            {
                                // Each data structure is compared against the first one using
                                // Equals. Any mismatch marks the whole type as inconsistent.
                                check &= cdsArray[0].Equals(cdsArray[i]);
                            }

                            if (!check)
                            {
                                MessageService.Submit
                                     (new TlViewInvalidComponentDataStructuresErrMessage(swcDicElm.Key));
                                result = MessageService.SuccessFalse;
                            }
                        }
            }
            return (result);
        }

        /// <summary>
        /// Generates the per instance RTE handle.
        /// </summary>
        /// <param name="rteSwc">The RTE SWC.</param>
        /// <returns></returns>
        internal static RteILFormalArgument GetFormalInstArgument(RteSwc rteSwc)
        {
            return GetFormalInstArgument(rteSwc, true);
        }

        /// <summary>
        /// Generates the per instance RTE handle. 
        /// </summary>
        /// <param name="rteSwc">The RTE SWC.</param>
        /// <param name="useRteInternalType">if set to <c>true</c> [use RTE internal type].</param>
        /// <returns></returns>
        internal static RteILFormalArgument GetFormalInstArgument(RteSwc rteSwc, bool useRteInternalType)
        {
            RteILFormalArgument formalArgExp = null;
            // Returns null for a component that does not support multiple instantiation. Callers
            // that add the result as an argument must exclude that case.
            if (rteSwc.SupportsMultipleInstantiation)
            {
                if (useRteInternalType)
                {
                    // dereference instance object pointer
                    RteILSymbolExpression handle = new RteILSymbolExpression(CgOptions.InstanceParameterName, RteILVariableScope.GLOBAL);
                    handle.Description = RteCodeComments.CodeCommentInstanceHandle;
                    handle.IsConst = true;
                    ComponentInstance instanceObject = GetComponentInstanceObject(rteSwc);
                    // Throws if the SWC has no ComponentInstance. For this overload,
                    // SupportsMultipleInstantiation is expected to imply that one was registered.
                    RteILSimpleTypeIdent typeDef = new RteILSimpleTypeIdent(false, instanceObject.ComponentDataStructure.Name, "");
                    RteILPointerTypeIdent ptrType = new RteILPointerTypeIdent(false, typeDef);
                    formalArgExp = new RteILFormalArgument(ptrType, handle);
                }
                else
                {
                    // use Rte_Instance parameter type to simplify parameter passing in Rte code
                    // rInstance is then dereferenced at runtime when calling indirect APIs
                    RteILSymbolExpression handle = new RteILSymbolExpression(CgOptions.InstanceParameterName, RteILVariableScope.VALUE_PARAM);
                    RteILSimpleTypeIdent typeDef = new RteILSimpleTypeIdent(false, "Rte_Instance", "");
                    formalArgExp = new RteILFormalArgument(typeDef, handle);
                }
            }
            return formalArgExp;
        }

        internal static RteDataHandleEntry GetDataHandleEntry(RteSenderReceiverPort rtePort)
        {
            RteDataHandleEntry des = null;
            if (cdsDictionary.ContainsKey(rtePort.Swc))
            {
                RteComponentDataStructure rCDS = cdsDictionary[rtePort.Swc];
                // Returns null when no data structure exists or the port has no entry.
                des = rCDS.Exist(rtePort);
            }
            return des;
        }
        #endregion
    }
}
