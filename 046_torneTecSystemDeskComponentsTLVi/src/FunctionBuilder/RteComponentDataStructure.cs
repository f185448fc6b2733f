/*
 * Collects everything one software component needs in its component data structure (CDS) and emits
 * that structure as intermediate C code. Register methods add entries to sorted lists keyed by
 * generated entry names. Each key is stored once: a repeat returns or keeps the first entry. The
 * exclusive-area, explicit IRV, C-data and port-API registrations also report each call to the
 * ComponentInstance, so that property must be set first. GenerateCode turns the lists into one
 * struct typedef plus a guarded Rte_Instance pointer typedef, and Equals compares two objects by
 * that generated text. RteIrvHandleEntry holds one implicit IRV member and lazily builds the
 * expression that dereferences it.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Properties;
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// Helper class to encapsulate the CDS used by a RTE SWC
    /// </summary>
    class RteComponentDataStructure : IEquatable<RteComponentDataStructure>
    {
        /// <summary>
        /// Owning component: its SwcTypeName fixes the CDS name and its
        /// SupportsMultipleInstantiation flag decides whether an empty CDS is still emitted;
        /// ClearEntries sets it to null.
        /// </summary>
        private RteSwc swc;
        private string cdsName;
        private ComponentInstance instanceObject;
        /// <summary>
        /// Keyed by getDataHandleEntryNameByPort, so there is one entry per owner/port/element name
        /// triple; the key is also the struct member name.
        /// </summary>
        private SortedList<string, RteDataHandleEntry> dataHandleList; // Unique list to contain RTE port initialization data pointer
        private SortedList<string, RtePimHandle> pimHandleList;
        private SortedList<string, RteApiFcn> exclAreaHandleList;
        private SortedList<string, RteIrvHandleEntry> irvHandleList;
        private SortedList<string, RteApiFcn> irvApiHandleList;
        /// <summary>
        /// Keyed by the PDS/API type name; each builder's registered port names become struct
        /// members of that type.
        /// </summary>
        private SortedList<string, RtePortHandleArrayBuilder> portApiList; // List of PDS sources for PDS API entries
        /// <summary>
        /// Function-pointer members for calibration data, keyed "CData_" plus the data parameter
        /// name.
        /// </summary>
        private SortedList<string, RteApiFcn> cdataApiHandlesList;

        /// <summary>
        /// Get CDS name
        /// </summary>
        public string Name
        {
            get { return cdsName; }
        }

        /// <summary>
        /// Get the accessing component instance.
        /// </summary>
        public ComponentInstance ComponentInstance
        {
            // Set from outside after construction; it stays null until assigned.
            get { return instanceObject; }
            // Must be assigned before any register method that forwards to it, and before an
            // implicit IRV Value is first read for a single-instance component, which uses its
            // ComponentInstanceHandleName.
            set { instanceObject = value; }
        }

        /// <summary>
        /// Return a comparison string for the CDS data structure
        /// </summary>
        private string CompareString
        {
            get
            {
                // Builds the whole typedef and renders it with ToCode; the emptiness flag is not
                // needed here, so each read regenerates the text from the current list contents.
                bool emptyCds = false;
                return GenerateCodeString(out emptyCds).ToCode();
            }
        }

        public RteComponentDataStructure(RteSwc swc)
        {
            this.swc = swc;
            dataHandleList = new SortedList<string, RteDataHandleEntry>();
            pimHandleList = new SortedList<string, RtePimHandle>();
            exclAreaHandleList = new SortedList<string, RteApiFcn>();
            irvHandleList = new SortedList<string, RteIrvHandleEntry>();
            irvApiHandleList = new SortedList<string, RteApiFcn>();
            portApiList = new SortedList<string, RtePortHandleArrayBuilder>();
            cdataApiHandlesList = new SortedList<string, RteApiFcn>();

            // Default CDS name is prefixed with a "Rte_CDS" prefix
            cdsName = "Rte_CDS_" + swc.SwcTypeName;
        }

        public string GetApiComment()
        {
            return RteCodeComments.CodeCommentComponentDataStructure;
        }

        /// <summary>
        /// Check if two RteCDS object are equal in structure and type
        /// </summary>
        /// <param name="comparedCDSObject"></param>
        /// <returns></returns>
        public bool Equals(RteComponentDataStructure comparedCDSObject)
        {
            // Matches only when the rendered C text is identical: same CDS name, same members,
            // same types, same order. Because every list is sorted by key, two objects whose
            // entries were registered in different orders still compare equal.
            if (comparedCDSObject.CompareString == this.CompareString) return true;
            return false;
        }

        /// <summary>
        /// Generate intermediate code for this CDS
        /// </summary>
        public bool GenerateCode()
        {
            bool success = true;

            // Generate comment for this CDS - always
            RteILStatement cdsComment = new RteILCommentStatement(this.GetApiComment());
            // Filled by GenerateCodeString; true means the struct holds only the placeholder
            // member.
            bool emptyCds = false;


            // Generate the intermediate code for the CDS
            RteILTypeDefStatement cds = GenerateCodeString(out emptyCds);

            // Generate typedef header
            if (!emptyCds || swc.SupportsMultipleInstantiation)
            {
                // Skipped for a single-instance component whose CDS has only the placeholder
                // member; multiple-instantiation components always get the typedef, because their
                // instance handle type needs it. The comment is added before the typedef so it
                // precedes it in the core header.
                RteModuleServer.DemandRteCoreModule().AddTypedefHeader(cdsComment);
                RteModuleServer.DemandRteCoreModule().AddTypedefHeader(cds);

                //ifndef block
                RteILPreProcDirective cdsIfdefBlock = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.IFNDEF, new RteILSymbolExpression("RTE_C"));
                // Nested guards: outer #ifndef RTE_C, inner #ifndef RTE_<SwcTypeName>_C. The
                // Rte_Instance typedef below is seen only where neither symbol is defined, and the
                // two ENDIF statements added afterwards close inner then outer.
                cdsIfdefBlock.Statements.Add(new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.IFNDEF, new RteILSymbolExpression("RTE_" + swc.SwcTypeName + "_C")));

                // Rte_Instance becomes a pointer to the CDS typedef, with the pointer ident
                // flagged PrefixConst.
                RteILTypeIdent castIdent = new RteILPointerTypeIdent(false, new RteILSimpleTypeIdent(false, cds.Name, ""));
                ((RteILPointerTypeIdent)castIdent).PrefixConst = true;
                RteILTypeDefStatement rteInstanceDef = new RteILTypeDefStatement(castIdent, "Rte_Instance", "");

                cdsIfdefBlock.Statements.Add(rteInstanceDef);
                cdsIfdefBlock.Statements.Add(new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.ENDIF));
                cdsIfdefBlock.Statements.Add(new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.ENDIF));

                // Unlike the struct typedef, which goes to the core module, this guarded block
                // goes into the component's own module header.
                RteModuleServer.DemandRteSwcModule(this.swc).AddTypedefHeader(cdsIfdefBlock);
            }
            return success;
        }

        /// <summary>
        /// Generate code for this data value.
        /// </summary>
        private RteILTypeDefStatement GenerateCodeString(out bool isEmpty)
        {
            // Members are appended group by group: data handles, PIM, implicit IRV, C-data,
            // exclusive areas, port handles, then explicit IRV functions. Changing this group
            // order changes the struct layout and the CompareString used by Equals.
            List<RteILStructCompDef> types = new List<RteILStructCompDef>();

            // Generate the intermediate code patterns for all entries and place
            // them in a struct definition

            foreach (KeyValuePair<string, RteDataHandleEntry> kvp in dataHandleList)
            {
                // Generate type declaration
                RteILSimpleTypeIdent type = RteDataTypeServer.DemandCCDataHandleType(kvp.Value.Element, kvp.Value.HasStatus);
                // Member named after the entry (owner_port_element), typed as a pointer to the
                // data handle type, which the type server chooses according to HasStatus.
                RteILSymbolExpression symbol = new RteILSymbolExpression(kvp.Value.EntryName);
                RteILPointerTypeIdent ptrType = new RteILPointerTypeIdent(false, type);
                RteILStructCompDef structCompDef = new RteILStructCompDef(ptrType, symbol);
                types.Add(structCompDef);
            }

            foreach (KeyValuePair<string, RtePimHandle> kvp1 in pimHandleList)
            {
                RteILSimpleTypeIdent type = new RteILSimpleTypeIdent(false, kvp1.Value.PimTypeName, "");
                // The key ("Pim_" plus memory name) is the member name; the type is a pointer to
                // the PIM's declared type name.
                RteILSymbolExpression symbol = new RteILSymbolExpression(kvp1.Key);
                RteILPointerTypeIdent ptrType = new RteILPointerTypeIdent(false, type);
                RteILStructCompDef structCompDef = new RteILStructCompDef(ptrType, symbol);
                types.Add(structCompDef);
            }

            // Implicit IRV handles
            foreach (KeyValuePair<string, RteIrvHandleEntry> kvp1 in irvHandleList)
            {
                // The type for an implicit IRV comes from the element's data type, and the member
                // is a pointer to it named by its "Irv_" key.
                DDTypedefID dataStructType = RteDataTypeServer.CreateType(kvp1.Value.Element);
                RteILSimpleTypeIdent type = new RteILSimpleTypeIdent(dataStructType);
                RteILPointerTypeIdent ptrType = new RteILPointerTypeIdent(false, type);
                RteILSymbolExpression symbol = new RteILSymbolExpression(kvp1.Key);
                RteILStructCompDef structCompDef = new RteILStructCompDef(ptrType, symbol);
                types.Add(structCompDef);
            }

            // C-Data
            foreach (KeyValuePair<string, RteApiFcn> kvp1 in cdataApiHandlesList)
            {
                // C-data, exclusive-area and explicit IRV entries all become function-pointer
                // members named by their keys.
                RteILFcnPointerTypeIdent type = RteDataTypeServer.DemandCCFunctionPointerType(kvp1.Value);
                RteILSymbolExpression symbol = new RteILSymbolExpression(kvp1.Key);
                RteILStructCompDef structCompDef = new RteILStructCompDef(type, symbol);
                types.Add(structCompDef);
            }

            // Exclusive area handling
            foreach (KeyValuePair<string, RteApiFcn> kvp1 in this.exclAreaHandleList)
            {
                RteILFcnPointerTypeIdent type = RteDataTypeServer.DemandCCFunctionPointerType(kvp1.Value);
                RteILSymbolExpression symbol = new RteILSymbolExpression(kvp1.Key);
                RteILStructCompDef structCompDef = new RteILStructCompDef(type, symbol);
                types.Add(structCompDef);
            }

            // Port handles
            foreach (string apiTypeName in this.portApiList.Keys)
            {
                // Port handles are embedded by value, not as pointers: one member per registered
                // port name, typed by the API type name; a builder with no registered ports adds
                // nothing.
                RtePortHandleArrayBuilder handleBuilder = portApiList[apiTypeName];
                List<string> registeredPortNames = handleBuilder.RegisteredPortNames;
                foreach (string portName in registeredPortNames)
                {
                    RteILSimpleTypeIdent type = new RteILSimpleTypeIdent(false, apiTypeName, "");
                    RteILSymbolExpression symbol = new RteILSymbolExpression(portName);
                    RteILStructCompDef structCompDef = new RteILStructCompDef(type, symbol);
                    types.Add(structCompDef);
                }
            }

            // IrvRead and IrvWrite
            foreach (KeyValuePair<string, RteApiFcn> kvp1 in irvApiHandleList)
            {
                RteILFcnPointerTypeIdent type = RteDataTypeServer.DemandCCFunctionPointerType(kvp1.Value);
                RteILSymbolExpression symbol = new RteILSymbolExpression(kvp1.Key);
                RteILStructCompDef structCompDef = new RteILStructCompDef(type, symbol);
                types.Add(structCompDef);
            }

            //Check if no elements are in the CDS
            isEmpty = false;
            // A C struct cannot be empty, so a uint8 "_dummy" member is added and isEmpty lets
            // GenerateCode decide whether to emit this placeholder-only struct.
            if (types.Count == 0)
            {
                RteILSimpleTypeIdent type = RteDataTypeServer.DemandCCPlatformTypeUInt8();
                RteILSymbolExpression symbol = new RteILSymbolExpression("_dummy");
                RteILStructCompDef structCompDef = new RteILStructCompDef(type, symbol);
                types.Add(structCompDef);
                isEmpty = true;
            }

            // Builds the struct from the collected members, using cdsName as tag; the typedef
            // below reuses the same name.
            RteILStrUnionTypeIdent cdsType = new RteILStrUnionTypeIdent(false, true, string.Empty, cdsName, types.ToArray());
            RteILTypeDefStatement cds = new RteILTypeDefStatement(cdsType, cdsName, "");

            return cds;
        }


        /// <summary>
        /// Check if handle for port already exists
        /// </summary>
        /// <param name="rtePort">RTE port.</param>
        /// <returns>If handle was created, the data handle entry is returned; if not,
        /// null will be returned.</returns>
        public RteDataHandleEntry Exist(RteSenderReceiverPort rtePort)
        {
            RteDataHandleEntry entry = null;
            // Pure lookup: computes the same key as RegisterDataHandle but never creates an entry.
            string entryName = getDataHandleEntryNameByPort(rtePort);
            if (dataHandleList.ContainsKey(entryName)) entry = dataHandleList[entryName];
            return entry;
        }

        private string getDataHandleEntryNameByPort(RteSenderReceiverPort rtePort)
        {
            // Plain concatenation with underscores; for example owner "A", port "P", element "E"
            // gives "A_P_E".
            return rtePort.Owner.Name + "_" + rtePort.Name + "_" + rtePort.Element.Name;
        }

        /// <summary>
        /// Register a port in the data handle list.
        /// </summary>
        /// <param name="rtePort">RTE Port object.</param>
        /// <param name="initVar">In case of buffer ports, the init variable.</param>
        internal RteDataHandleEntry RegisterDataHandle(RteSenderReceiverPort rtePort, DDVariableID initVar)
        {
            string entryName = string.Empty;
            RteDataHandleEntry entry;
            // The same key is what Exist looks up and what becomes the struct member name.
            entryName = getDataHandleEntryNameByPort(rtePort);

            // Check if already exists
            if (!dataHandleList.ContainsKey(entryName))
            {
                // The element is cast with as, so an element that is not an RteDataElementBase is
                // stored as null.
                RteDataElementBase elementProp = rtePort.Element as RteDataElementBase;
                entry = new RteDataHandleEntry(this, entryName, elementProp, rtePort, initVar);
                dataHandleList.Add(entryName, entry);
            }

            // For a repeated port the first entry is returned and the initVar of the later call is
            // not used.
            return dataHandleList[entryName];
        }

        /// <summary>
        /// Register a per-instance memory in the PIM handle list
        /// </summary>
        /// <param name="swc">RTE SWC object.</param>
        /// <param name="pimVar">Reference to the PIM variable.</param>
        internal RtePimHandle RegisterPerInstanceMemoryHandle(RteSwc swc, PerInstanceMemVariable pimVar)
        {
            // The key is also the struct member name; a second PIM with the same memory name
            // returns the first handle.
            string entryName = "Pim_" + pimVar.RtePerInstanceMemory.Name;

            // Check if already exists
            if (!pimHandleList.ContainsKey(entryName))
            {
                RtePimHandle mem = new RtePimHandle(this, pimVar);
                pimHandleList.Add(entryName, mem);
            }
            return pimHandleList[entryName];
        }

        /// <summary>
        /// Register an implicit IRV port as CDS entry.
        /// </summary>
        /// <param name="irvPort">IRV port object</param>
        /// <param name="initVar">IRV data initialization variable.</param>
        internal RteIrvHandleEntry RegisterImplicitIrvHandle(RteIrvPort irvPort, DDVariableID initVar)
        {
            string entryName = string.Empty;
            RteIrvHandleEntry irvHandle;
            // The key uses owner and element but not the port name, for example owner "A", element
            // "E" gives "Irv_A_E"; two ports of one owner carrying the same element name share one
            // entry.
            entryName = "Irv_" + irvPort.Owner.Name + "_" + irvPort.Element.Name;
            if (!irvHandleList.ContainsKey(entryName))
            {
                RteDataElementBase elementProp = irvPort.Element as RteDataElementBase;
                irvHandle = new RteIrvHandleEntry(this, entryName, elementProp, initVar);
                irvHandleList.Add(entryName, irvHandle);
            }
            // On a repeat the stored entry is returned and the new initVar is not used.
            return irvHandleList[entryName];
        }

        internal bool RegisterPortApiHandle(string pdsName, RtePortHandleArrayBuilder arrayBuilder)
        {
            bool ret = false;
            // Only the first builder per PDS name is stored; later builders with that name are not
            // added to the list.
            if (!portApiList.ContainsKey(pdsName))
            {
                portApiList.Add(pdsName, arrayBuilder);
            }

            // Runs on every call, including repeats, so the instance object sees every builder
            // passed in; it throws if ComponentInstance was never set.
            instanceObject.RegisterPortApiBuilder(arrayBuilder);
            return ret;
        }

        // 1st arg: RteUseExclusiveAreaCodeBuilder
        // 2nd arg: RteILSymbolExpression
        internal bool RegisterExclusiveAreaFunction(IRteILApiFunctionBuilder fcnBuilder, RteILSymbolExpression fcnExpr, string apiFcnType, out string cdsEntryName)
        {
            bool success = true;
            string entryName = string.Empty;
            // Only exclusive-area builders are accepted; any other builder makes the method return
            // false with an empty cdsEntryName and nothing registered.
            RteUseExclusiveAreaCodeBuilder rteExclAreaBuilder = fcnBuilder as RteUseExclusiveAreaCodeBuilder;
            if (rteExclAreaBuilder != null)
            {
                rteExclAreaBuilder.GetSwcComponent();
                // For example apiFcnType "Enter" and area "EA1" give key "Enter_EA1", which is
                // also the struct member name.
                entryName = apiFcnType + "_" + rteExclAreaBuilder.ExclusiveAreaName; // HandleFcn_[ExclAreaName]

                if (!exclAreaHandleList.ContainsKey(entryName))
                {
                    // Exclusive-area handle functions are modelled with a void return type and the
                    // builder's arguments.
                    RteILSimpleTypeIdent returnType = RteDataTypeServer.DemandCCPlatformTypeVoid();
                    RteApiFcn fcnObj = new RteApiFcn(apiFcnType, rteExclAreaBuilder.ExclusiveAreaName, returnType, rteExclAreaBuilder.GetFunctionArguments());

                    fcnObj.DescribedFunction = fcnBuilder.GetApiName(); // Enter/ Exit Exclusive Area API name

                    exclAreaHandleList.Add(entryName, fcnObj);
                }

                // Register in instance object
                instanceObject.RegisterExclAreaFunction(entryName, fcnExpr);
            }
            else success = false;

            // On failure this is still the empty string set at the top.
            cdsEntryName = entryName;
            return success;
        }

        internal bool RegisterExplicitIrvFunction(IRteILApiFunctionBuilder fcnBuilder, RteILSymbolExpression fcnSymbol, bool isProvided, out string cdsEntryName)
        {
            bool success = true;
            string entryName = string.Empty;
            RteApiFcn fcnObj = null;

            // Provided selects the IrvWrite path, otherwise IrvRead; each path requires its own
            // builder type.
            if (isProvided)
            {
                RteIrvWriteBuilder rteIrvWriteBuilder = fcnBuilder as RteIrvWriteBuilder;
                if (rteIrvWriteBuilder == null)
                {
                    cdsEntryName = string.Empty;
                    return false;
                }
                List<RteIrvOutport> irvOutPorts = rteIrvWriteBuilder.RtePorts;
                // Exactly one port is required; zero or several ports return false without
                // touching any list or the instance object.
                if (irvOutPorts.Count != 1)
                {
                    cdsEntryName = string.Empty;
                    return false;
                }
                RteIrvOutport irvOutport = irvOutPorts[0];
                string elementName = irvOutport.Element.Name;
                string ownerName = irvOutport.Owner.Name;

                fcnBuilder.GetSwcComponent();
                // For example owner "A" and element "E" give "IrvWrite_A_E"; the read path builds
                // "IrvRead_A_E", so a read and a write entry can coexist.
                entryName = "IrvWrite_" + ownerName + "_" + elementName; // HandleFcn__[Port][Element]

                if (!irvApiHandleList.ContainsKey(entryName))
                {
                    fcnObj = new RteApiFcn("IrvWrite", ownerName + "_" + elementName, rteIrvWriteBuilder.GetReturnType(), rteIrvWriteBuilder.GetFunctionArguments());
                    fcnObj.DescribedFunction = fcnBuilder.GetApiName();
                    irvApiHandleList.Add(entryName, fcnObj);
                }
            }
            else
            {
                RteIrvReadBuilder rteIrvReadBuilder = fcnBuilder as RteIrvReadBuilder;
                if (rteIrvReadBuilder == null)
                {
                    cdsEntryName = string.Empty;
                    return false;
                }
                List<RteIrvInport> RteIrvInPorts = rteIrvReadBuilder.RtePorts;
                if (RteIrvInPorts.Count != 1)
                {
                    cdsEntryName = string.Empty;
                    return false;
                }
                RteIrvInport irvInPort = RteIrvInPorts[0];
                string elementName = irvInPort.Element.Name;
                string ownerName = irvInPort.Owner.Name;

                fcnBuilder.GetSwcComponent();
                entryName = "IrvRead_" + ownerName + "_" + elementName; // HandleFcn__[Port][Element]

                if (!irvApiHandleList.ContainsKey(entryName))
                {
                    // On a repeated key the existing entry is kept and this builder's return type
                    // and arguments are not used.
                    fcnObj = new RteApiFcn("IrvRead", ownerName + "_" + elementName, rteIrvReadBuilder.GetReturnType(), rteIrvReadBuilder.GetFunctionArguments());
                    fcnObj.DescribedFunction = fcnBuilder.GetApiName();
                    irvApiHandleList.Add(entryName, fcnObj);
                }
            }
            // Reached by both paths and called on every successful registration, even when the
            // entry already existed.
            instanceObject.RegisterIrvFunction(entryName, fcnSymbol);

            cdsEntryName = entryName;
            return success;
        }

        internal bool RegisterCDataFunction(IRteILApiFunctionBuilder fcnBuilder, RteILSymbolExpression fcnSymbol, out string cdsEntryName)
        {
            bool success = true;
            string entryName = string.Empty;
            RteCDataBuilder rteCDataFcnBuilder = fcnBuilder as RteCDataBuilder;
            // Non-C-data builders return false and an empty entry name, and nothing is registered.
            if (rteCDataFcnBuilder != null)
            {
                rteCDataFcnBuilder.GetSwcComponent();
                string dataParameterName = rteCDataFcnBuilder.GetParameterName();
                // One function pointer per data parameter name, for example parameter "Gain" gives
                // "CData_Gain".
                entryName = "CData_" + dataParameterName; // HandleFcn__[DataParameter]

                if (!cdataApiHandlesList.ContainsKey(entryName))
                {
                    RteApiFcn fcnObj = new RteApiFcn("CData", dataParameterName, fcnBuilder.GetReturnType(), fcnBuilder.GetFunctionArguments());
                    // Like the other registrations, a repeated data parameter keeps the first entry.
                    cdataApiHandlesList.Add(entryName, fcnObj);
                }

                // Called on every successful call, including repeats, so ComponentInstance must
                // already be set.
                instanceObject.RegisterCalDataFunction(entryName, fcnSymbol);
            }
            else success = false;
            cdsEntryName = entryName;
            return success;
        }

        /// <summary>
        /// Clear the CDS entries
        /// </summary>
        internal void ClearEntries()
        {
            // Each list is emptied and then set to null, so after this call any register method or
            // GenerateCode on this object throws NullReferenceException.
            dataHandleList.Clear();
            dataHandleList = null;
            exclAreaHandleList.Clear();
            exclAreaHandleList = null;
            irvApiHandleList.Clear();
            irvApiHandleList = null;
            irvHandleList.Clear();
            irvHandleList = null;
            pimHandleList.Clear();
            pimHandleList = null;
            portApiList.Clear();
            portApiList = null;
            // With swc null, GetSwcComponent returns null, and an IRV entry whose Value was not
            // yet cached can no longer build it.
            swc = null;
        }

        /// <summary>
        /// Get the SWC component of this CDS object.
        /// </summary>
        /// <returns>RTE SWC object.</returns>
        internal RteSwc GetSwcComponent()
        {
            // Read by RteIrvHandleEntry.Value to check multiple instantiation.
            return swc;
        }
    }
    /// <summary>
    /// Helper class to store implicit IRV handle entries.
    /// </summary>
    class RteIrvHandleEntry
    {
        string name;
        /// <summary>
        /// The owning CDS; Value reads its component and instance handle name.
        /// </summary>
        RteComponentDataStructure parent;
        DDVariableID variable;
        RteDataElementBase element;
        /// <summary>
        /// Cache for the Value expression, built on first access.
        /// </summary>
        RteILExpression value;

        /// <summary>
        /// Value is not set here; it is built on demand from parent and name.
        /// </summary>
        public RteIrvHandleEntry(RteComponentDataStructure parent, string name, RteDataElementBase element, DDVariableID variable)
        {
            this.name = name;
            this.parent = parent;
            this.variable = variable;
            this.element = element;
        }

        /// <summary>
        /// Get the entry name
        /// </summary>
        internal string EntryName
        {
            get { return name; }
        }

        /// <summary>
        /// Holds the init variable passed at registration; the setter allows replacing it later.
        /// </summary>
        public DDVariableID Variable
        {
            get { return variable; }
            set { variable = value; }
        }

        internal RteDataElementBase Element
        {
            get { return element; }
        }

        public RteILExpression Value
        {
            get
            {
                // Built once and cached: later changes to the component's instantiation mode or
                // the instance handle name do not affect an expression already returned.
                if (this.value == null)
                {
                    RteILComponentAccess compAccess = null;
                    // Multiple instantiation reaches the member through the instance parameter
                    // named in CgOptions; otherwise through the component instance's handle name.
                    if (this.parent.GetSwcComponent().SupportsMultipleInstantiation)
                    {
                        compAccess = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE, new RteILSymbolExpression(CgOptions.InstanceParameterName), new RteILSymbolExpression(this.name));
                    }
                    else
                    {
                        compAccess = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE, new RteILSymbolExpression(this.parent.ComponentInstance.ComponentInstanceHandleName),
                            new RteILSymbolExpression(this.name));
                    }
                    // Braces wraps the member access before the pointer indirection is applied, so
                    // the result is a dereference of the pointer member rather than of the
                    // instance pointer.
                    compAccess.Braces = true;
                    this.value = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, compAccess);
                }
                return value;
            }
        }
    }
}
