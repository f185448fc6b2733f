/*
 * Builds the constant that holds one software component instance's RTE data, plus a handle
 * pointing to it. Other builders first register handles, per-instance memory, calibration,
 * exclusive-area, IRV and port entries through the Register methods. Each kind of entry goes into
 * its own SortedList, keyed by name or index string, where the first entry with a given key wins.
 * GenerateCode then walks those lists in a fixed group order to build one struct initializer list.
 * It creates the instance variable and, for components that cannot be instantiated more than once,
 * a pointer handle to it. Every registration must therefore happen before GenerateCode runs.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
	///  Represents the instance of a component (if existing).
    /// 
    /// </summary>
    internal class ComponentInstance : RteCustomCodeApiFunctionBuilder
    {
        /// <summary>
        /// Set in the constructor as "Rte_Instance_" plus the SWC instance name, for example
        /// "Rte_Instance_Ctrl_1"; GenerateCode uses it both as the variable name and as the target
        /// of the handle's address-of.
        /// </summary>
        private string instanceName;
        /// <summary>
        /// Assigned only for components without multiple instantiation, as "Rte_Inst_" plus the SWC
        /// type name, for example "Rte_Inst_Ctrl"; otherwise it stays null, and GenerateCode then
        /// never emits a handle.
        /// </summary>
        private string instanceHandleName;
        private RteComponentDataStructure componentDefinition;
        private RteSwc swc;

        /// <summary>
        /// Stores all exclusive area callback function initializations as a tuple of index string and RteIL symbol expression.
        /// </summary>
        private SortedList<String, RteILSymbolExpression> exclAreaInits;
        /// <summary>
        /// Data handles keyed by entry name; GenerateCode takes the address of each handle's root
        /// pool variable.
        /// </summary>
        private SortedList<String, RteDataHandleEntry> dataHandleInits;
        private SortedList<String, RteIrvHandleEntry> irvHandleInits;
        /// <summary>
        /// Calibration data entries keyed by index string; only the expression's name is used
        /// later.
        /// </summary>
        private SortedList<String, RteILSymbolExpression> cdataInits;
        private SortedList<String, RteILSymbolExpression> irvApiHandleInits;
        /// <summary>
        /// Port handle array builders keyed by their API name; each one contributes its own list of
        /// initializer expressions.
        /// </summary>
        private SortedList<String, RtePortHandleArrayBuilder> portApiBuilderInits;
        /// <summary>
        /// Per-instance memory handles keyed by PIM name; GenerateCode takes the address of each
        /// PIM variable.
        /// </summary>
        private SortedList<String, RtePimHandle> pimHandleInits;

        public RteComponentDataStructure ComponentDataStructure
        {
            get
            {
                return this.componentDefinition;
            }

            set
            {
                this.componentDefinition = value;
            }
        }

        public override RteSwc GetSwcComponent()
        {
            return this.swc;
        }

        public override string GetApiComment()
        {
            // Fills the component-instance comment template with the SWC instance name first and
            // the type name second.
            return String.Format(Properties.RteCodeComments.CodeCommentComponentInstance, this.swc.SwcInstanceName, this.swc.SwcTypeName);
        }

        public override string GetApiName()
        {
            return this.instanceName;
        }

        public string ComponentTypeName
        {
            get
            {
                return this.swc.SwcTypeName;
            }
        }

        public string ComponentInstanceName
        {
            get
            {
                return this.instanceName;
            }
        }

        public string ComponentInstanceHandleName
        {
            get
            {
                return this.instanceHandleName;
            }
        }

        /// <summary>
        /// Retrieves the variable class ID for the object of rte instance entry.
        /// </summary>
        public static DDVariableClassID GetComponentInstanceVariableClass()
        {
            // A constant memory class with an unspecified size postfix; GenerateCode uses it as
            // the pointer class of the instance handle's type.
            return RteVariableClassServer.DemandMMConst(MemoryMapSizePostfixes._UNSPECIFIED);
        }
        

        public ComponentInstance(RteSwc swc, RteComponentDataStructure componentDataStructure)
        {
            this.swc = swc;
            this.exclAreaInits = new SortedList<String, RteILSymbolExpression>();
            this.dataHandleInits = new SortedList<string, RteDataHandleEntry>();
            this.cdataInits = new SortedList<string, RteILSymbolExpression>();
            this.irvApiHandleInits = new SortedList<string, RteILSymbolExpression>();
            this.portApiBuilderInits = new SortedList<string, RtePortHandleArrayBuilder>();
            this.irvHandleInits = new SortedList<string, RteIrvHandleEntry>();
            this.pimHandleInits = new SortedList<string, RtePimHandle>();
            this.componentDefinition = componentDataStructure;

            // Only single-instance components get a handle name, which decides whether
            // GenerateCode can emit the handle variable.
            if (!this.swc.SupportsMultipleInstantiation)
            {
                this.instanceHandleName = "Rte_Inst_" + this.swc.SwcTypeName; 
            }
            this.instanceName = "Rte_Instance_" + this.swc.SwcInstanceName;
        }

        internal void RegisterDataHandle(RteDataHandleEntry dataHandle)
        {
            // The first handle registered under a given entry name is kept; later duplicates are
            // ignored silently, not replaced. The other Register methods follow the same rule.
            if (!this.dataHandleInits.ContainsKey(dataHandle.EntryName))
            {
                this.dataHandleInits.Add(dataHandle.EntryName, dataHandle);
            }
        }

        internal void RegisterCalDataFunction(string indexString, RteILSymbolExpression apiFcnExpr)
        {
            if (!this.cdataInits.ContainsKey(indexString))
            {
                this.cdataInits.Add(indexString, apiFcnExpr);
            }
        }

        internal void RegisterIrvHandle(RteIrvHandleEntry irvHandleEnrty)
        {
            if (!this.irvHandleInits.ContainsKey(irvHandleEnrty.EntryName))
            {
                this.irvHandleInits.Add(irvHandleEnrty.EntryName, irvHandleEnrty);
            }
        }

        internal void RegisterPerInstanceMemoryHandle(RtePimHandle pimHandleEntry)
        {
            if (!this.pimHandleInits.ContainsKey(pimHandleEntry.PimName))
            {
                this.pimHandleInits.Add(pimHandleEntry.PimName, pimHandleEntry);
            }
        }

        internal void RegisterExclAreaFunction(string indexString, RteILSymbolExpression apiFcnExpr)
        {
            if (!this.exclAreaInits.ContainsKey(indexString))
            {
                this.exclAreaInits.Add(indexString, apiFcnExpr);
            }

        }

        internal void RegisterIrvFunction(string indexString, RteILSymbolExpression apiFcnExpr)
        {
            if (!this.irvApiHandleInits.ContainsKey(indexString))
            {
                this.irvApiHandleInits.Add(indexString, apiFcnExpr);
            }

        }

        internal void RegisterPortApiBuilder(RtePortHandleArrayBuilder arrayBuilder)
        {
            // The key comes from the builder itself, so two builders reporting the same API name
            // count as duplicates even if they are different objects.
            String builderName = arrayBuilder.GetApiName();
            if (!this.portApiBuilderInits.ContainsKey(builderName))
            {
                this.portApiBuilderInits.Add(builderName, arrayBuilder);
            }
        }

        internal Boolean GenerateCode()
        {
            // The loops below run in a fixed group order: data handles, PIMs, IRV handles,
            // calibration, exclusive areas, port builders, IRV APIs. Within each group, entries
            // follow the SortedList key order. Together these fix the order of values in the
            // emitted struct initializer, so reordering the loops changes the generated constant.
            List<RteILExpression> componentInitExprList = new List<RteILExpression>();

            foreach (KeyValuePair<string, RteDataHandleEntry> kvPair in this.dataHandleInits)
            {
                RteDataHandleEntry dataHandle = kvPair.Value;

                // The address is taken of the root of the handle's variable, not of the variable
                // itself.
                DDVariableID poolID = dataHandle.Variable.Root;
                RteILSymbolExpression symbolExpr = new RteILSymbolExpression(poolID);

                RteILOpUnaryExpr ptrSymbolExpr = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF,
                                                               symbolExpr);
                componentInitExprList.Add(ptrSymbolExpr);


            }

            foreach (KeyValuePair<string, RtePimHandle> kvPair in this.pimHandleInits)
            {
                RteILSymbolExpression symbolExpr = new RteILSymbolExpression(kvPair.Value.PimVariableName);
                RteILOpUnaryExpr ptrSymbolExpr = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF,
                                                               symbolExpr);
                componentInitExprList.Add(ptrSymbolExpr);

            }

            foreach (KeyValuePair<string, RteIrvHandleEntry> kvPair in this.irvHandleInits)
            {

                RteILSymbolExpression symbolExpr = new RteILSymbolExpression(kvPair.Value.Variable);
                RteILOpUnaryExpr ptrSymbolExpr = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF,
                                                               symbolExpr);

                componentInitExprList.Add(ptrSymbolExpr);

            }

            // The calibration, exclusive-area and IRV API groups rebuild a plain symbol from the
            // registered expression's name, with no address-of, unlike the handle groups above.
            foreach (KeyValuePair<string, RteILSymbolExpression> kvPair in this.cdataInits)
            {
                RteILSymbolExpression apiFcnExpr = new RteILSymbolExpression(kvPair.Value.Name);
                componentInitExprList.Add(apiFcnExpr);

            }

            foreach (KeyValuePair<string, RteILSymbolExpression> kvPair in this.exclAreaInits)
            {
                RteILSymbolExpression apiFcnExpr = new RteILSymbolExpression(kvPair.Value.Name);
                componentInitExprList.Add(apiFcnExpr);
            }

            foreach (KeyValuePair<string, RtePortHandleArrayBuilder> kvPair in this.portApiBuilderInits)
            {
                // A single port builder may add any number of expressions, including none.
                List<RteILExpression> portBuilderExpr =  kvPair.Value.GenerateInitializationCode();
                componentInitExprList.AddRange(portBuilderExpr);

            }

            foreach (KeyValuePair<string, RteILSymbolExpression> kvPair in this.irvApiHandleInits)
            {
                RteILSymbolExpression apiFcnExpr = new RteILSymbolExpression(kvPair.Value.Name);                   
                componentInitExprList.Add(apiFcnExpr);
            }

            Boolean dummyInit = false;
            // With nothing registered, a lone "0" symbol is used, so the initializer list is never
            // empty.
            if (componentInitExprList.Count == 0)
            {
                RteILSymbolExpression dummyExpr = new RteILSymbolExpression("0");
                componentInitExprList.Add(dummyExpr);
                dummyInit = true;
            }

            // Outcomes by case. Entries present, single instance: instance plus handle. Entries
            // present, multi-instance: instance only. No entries, multi-instance: instance
            // initialized with the "0" placeholder. No entries, single instance: nothing is
            // emitted, and true is still returned.
            if (!dummyInit || this.swc.SupportsMultipleInstantiation)
            {
                // The instance's type is named after the component data structure, which must
                // already be set, for example via the ComponentDataStructure property.
                RteILSimpleTypeIdent instanceType = new RteILSimpleTypeIdent(false, this.componentDefinition.Name, "");
                RteILStrunionConst typeConst = new RteILStrunionConst(true, componentInitExprList);

                RteILCommentStatement comment = new RteILCommentStatement(this.GetApiComment());

                RteVariableServer.CreateInstance(instanceType, RteBaseTypeEnum.UNSPECIFIED, this.instanceName, null, RteVariableClassServer.DemandMMConst(MemoryMapSizePostfixes._UNSPECIFIED), typeConst, comment);

            }

            // The handle is emitted only when the instance above was emitted from real entries and
            // the handle name was set in the constructor.
            if (!dummyInit && !this.swc.SupportsMultipleInstantiation)
            {
                RteILSimpleTypeIdent typeIdent = new RteILSimpleTypeIdent(false, this.componentDefinition.Name, "");
                RteILPointerTypeIdent handleTypeIdent = new RteILPointerTypeIdent(false, typeIdent, GetComponentInstanceVariableClass());
                RteILTypeIdent typeConst = new RteILSimpleTypeIdent(false, this.ComponentDataStructure.Name);

                // The handle is initialized with the address of the instance variable created just
                // above, so it depends on that variable's name.
                RteILExpression instancePointer = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, new RteILSymbolExpression(this.instanceName));

                DDVariableClassID variableClass = RteVariableClassServer.DemandMMConst(MemoryMapSizePostfixes._UNSPECIFIED);

                String commentStr = String.Format(Properties.RteCodeComments.CodeCommentComponentInstanceHandle, this.swc.SwcInstanceName, this.swc.SwcTypeName);
                RteILStatement comment = new RteILCommentStatement(commentStr);
                RteVariableServer.CreateInstance(handleTypeIdent, this.instanceHandleName, null, variableClass, instancePointer, comment);
            }
            return true;
            
        }
    }
}
