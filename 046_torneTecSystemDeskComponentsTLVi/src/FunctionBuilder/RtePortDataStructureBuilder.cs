using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;

    /// <summary>
    /// the RtePortDataStructureBuilder class is used to create a specific port instance type
    /// for each port with their varying API functionName set
    /// </summary>
    internal class RtePortDataStructureBuilder : RteCustomCodeApiFunctionBuilder, IEquatable<RtePortDataStructureBuilder>
    {
        #region Private fields

        /// <summary>
        /// parent swc instance
        /// </summary>
        private RteSwc swc;

        /// <summary>
        /// port element
        /// </summary>
        private RtePort port;

        /// <summary>
        /// kind of interface (dataelementname)
        /// </summary>
        private string interfaceName;

        /// <summary>
        /// direction suffix (read, write, update, pimread, pimmod)
        /// </summary>
        private string directionSuffix;

        /// <summary>
        /// structTag being the name of the port data structure
        /// </summary>
        private string structTag;

        /// <summary>
        /// the apiFunctions dictionary stores the API functions sorted by name
        /// </summary>
        private SortedDictionary<string, RteApiFcn> apiFunctionsDict;

        /// <summary>
        /// the compareString is used to determine if a further creation of a port buffer type is needed
        /// or it can be dropped already written content is referenced instead
        /// </summary>
        private string compareString;


        #endregion

        private string CompareString
        {
            get
            {
                // Built lazily and cached, so functions added after the first comparison are not
                // reflected in it.
                if (this.compareString == null)
                {
                    DDVariableClassID cid = null;
                    List<RteILStructCompDef> structCompList = new List<RteILStructCompDef>();
                    foreach (RteApiFcn apiFcn in this.apiFunctionsDict.Values)
                    {
                        RteILFcnPointerTypeIdent fptrIdent = RteDataTypeServer.DemandCCFunctionPointerType(apiFcn);
                        RteILSymbolExpression fcnPtr = new RteILSymbolExpression(apiFcn.GetEntryName());
                        RteILStructCompDef scfDef = new RteILStructCompDef(fptrIdent, fcnPtr);
                        // The result of ToCode is discarded here.
                        scfDef.ToCode();
                        structCompList.Add(scfDef);
                    }

                    // The struct tag is left empty here, unlike in GenerateCode, so the text
                    // compared depends only on the function pointer members and the typedef name.
                    RteILStrUnionTypeIdent strunionIdent = new RteILStrUnionTypeIdent(false, true, string.Empty, string.Empty, structCompList.ToArray());
                    RteILSymbolExpression symStruct = new RteILSymbolExpression(this.structTag);
                    RteILStrunionDef strunionDef = new RteILStrunionDef(strunionIdent, symStruct, cid);
                    strunionDef.Indent = 0;

                    // The typedef name contains the SWC type, interface and suffix, so two
                    // builders match only when those and all member signatures agree.
                    RteILTypeDefStatement tdState = new RteILTypeDefStatement(strunionIdent, this.structTag, "tag");
                    this.compareString = tdState.ToCode();
                }
                return this.compareString;
            }
        }

        /// <summary>
        /// gets the swc component which contains this port
        /// </summary>
        /// <returns>parent swc</returns>
        public override RteSwc GetSwcComponent()
        {
            return this.swc;
        }

        /// <summary>
        /// gets the associated interface name
        /// </summary>
        public string InterfaceName
        {
            get { return this.interfaceName; }
        }

        /// <summary>
        /// gets the associated port element
        /// </summary>
        public RtePort Port
        {
            get { return this.port; }
        }
        #region constructor

        /// <summary>
        /// initializes a new instance of the RtePortDataStructureBuilder class
        /// </summary>
        /// <param name="swc">parent swc</param>
        /// <param name="port">associated port</param>
        /// <param name="interfaceName">associated interface</param>
        /// <param name="directionSuffix">port direction</param>
        public RtePortDataStructureBuilder(RteSwc swc, RtePort port, string interfaceName, string directionSuffix)
        {
            this.swc = swc;
            this.interfaceName = interfaceName;
            this.directionSuffix = directionSuffix;
            this.port = port;

            // Example: SWC "Ctrl", interface "Speed", suffix "read" gives the tag
            // "Rte_PDS_Ctrl_Speedread"; the suffix is appended with no separator.
            this.structTag = "Rte_PDS_" + swc.SwcTypeName + "_" + this.interfaceName + this.directionSuffix;
            this.apiFunctionsDict = new SortedDictionary<string, RteApiFcn>();
        }

        #endregion

        /// <summary>
        /// gets port data structure typename/tag
        /// </summary>
        /// <returns>port data structure typename/tag</returns>
        public override string GetApiName()
        {
            return this.structTag;
        }

        /// <summary>
        /// gets porrt data structure informative comment
        /// </summary>
        /// <returns>for now status text description of data structure</returns>
        public override string GetApiComment()
        {
            return Properties.RteCodeComments.CodeCommentPortDataStructure + " " + this.structTag;
        }

        /// <summary>
        /// gets port data structure api return type
        /// </summary>
        /// <returns>return type</returns>
        public override RteILTypeIdent GetReturnType()
        {
            return null;
        }

        /// <summary>
        /// Gets all existing function elements of this port data structure
        /// </summary>
        public RteApiFcn[] FunctionElements
        {
            get
            {
                // Returns a copy in key order, so callers cannot change the dictionary through the
                // array.
                RteApiFcn[] apiFcns = new RteApiFcn[this.apiFunctionsDict.Values.Count];
                this.apiFunctionsDict.Values.CopyTo(apiFcns, 0);
                return apiFcns;
            }
        }

        /// <summary>
        /// add a individual api function to the port api functions dictionary
        /// and set a specific index string based on function name and all arguments types
        /// </summary>
        /// <param name="elementName">element name</param>
        /// <param name="apiFcnType">type of function to be created</param>
        /// <param name="returnTypeIdent">return type</param>
        /// <param name="arguments">formal arguments</param>
        /// <returns>specific api function</returns>
        public RteApiFcn AddApiFcnEntry(string elementName, string apiFcnType, RteILTypeIdent returnTypeIdent, RteILFormalArgument[] arguments)
        {
            RteApiFcn nextApiFcn = null;
            // The key combines function type, element name and the simple or pointed-to simple
            // argument type names, e.g. "Read_Speed_UInt16"; other argument kinds add nothing to
            // the key.
            string indexString = apiFcnType + "_" + elementName;
            if (arguments != null)
            {
                foreach (RteILFormalArgument argument in arguments)
                {
                    RteILSimpleTypeIdent simpleTypeIdent = argument.TypeIdent as RteILSimpleTypeIdent;
                    if (simpleTypeIdent != null)
                    {
                        indexString = indexString + "_" + simpleTypeIdent.Name;
                    }

                    RteILPointerTypeIdent ptrTypeIdent = argument.TypeIdent as RteILPointerTypeIdent;
                    if (ptrTypeIdent != null)
                    {
                        simpleTypeIdent = ptrTypeIdent.DestinationType as RteILSimpleTypeIdent;
                        if (simpleTypeIdent != null)
                        {
                            indexString = indexString + "_" + simpleTypeIdent.Name;
                        }
                    }
                }
            }
            // A repeated request with the same key returns the existing function, so each struct
            // member is created once.
            if (this.apiFunctionsDict.ContainsKey(indexString))
            {
                nextApiFcn = this.apiFunctionsDict[indexString];
            }
            else
            {
                nextApiFcn = new RteApiFcn(apiFcnType, elementName, returnTypeIdent, arguments);
                this.apiFunctionsDict.Add(indexString, nextApiFcn);
                // The index string is stored only on newly created functions.
                nextApiFcn.IndexString = indexString;
            }

            return nextApiFcn;
        }

        /// <summary>
        /// Generates the typedef of the port data structure into the RTE core module.
        /// </summary>
        /// <returns>true if the typedef code could be generated</returns>
        public bool GenerateCode()
        {
            bool result = true;

            string structCCode = string.Empty;

            DDVariableClassID cid = null;

            List<RteILStructCompDef> structCompList = new List<RteILStructCompDef>();
            // The sorted dictionary gives a stable member order, so equal function sets produce
            // identical struct text.
            foreach (RteApiFcn apiFcn in this.apiFunctionsDict.Values)
            {
                RteILFcnPointerTypeIdent fptrIdent = RteDataTypeServer.DemandCCFunctionPointerType(apiFcn);
                RteILSymbolExpression fcnPtr = new RteILSymbolExpression(apiFcn.GetEntryName());
                RteILStructCompDef scfDef = new RteILStructCompDef(fptrIdent, fcnPtr);
                structCompList.Add(scfDef);
            }

            RteILStrUnionTypeIdent strunionIdent = new RteILStrUnionTypeIdent(false, true, string.Empty, this.structTag, structCompList.ToArray());
            RteILSymbolExpression symStruct = new RteILSymbolExpression(this.structTag);
            RteILStrunionDef strunionDef = new RteILStrunionDef(strunionIdent, symStruct, cid);
            strunionDef.Indent = 0;

            RteILTypeDefStatement tdState = new RteILTypeDefStatement(strunionIdent, this.structTag, "tag");
            RteILStatement commentSt = new RteILCommentStatement(this.GetApiComment());
            // The comment header is added before the code is checked, so it is emitted even when
            // GenerateCode returns false.
            RteModuleServer.DemandRteCoreModule().AddTypedefHeader(commentSt);
            structCCode = tdState.ToCode();

            if (!string.IsNullOrEmpty(structCCode))
            {
                RteModuleServer.DemandRteCoreModule().AddTypedefHeader(tdState);
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Compares the generated structure code of both port data structures.
        /// </summary>
        /// <param name="comparedPdsbuilder">port data structure builder to compare with</param>
        /// <returns>true if both generate the same structure code</returns>
        public bool Equals(RtePortDataStructureBuilder comparedPdsbuilder)
        {
            // A null argument throws here rather than returning false; equality compares generated
            // text only, and Equals(object) and GetHashCode are not overridden.
            if (comparedPdsbuilder.CompareString == this.CompareString)
            {
                return true;
            }
            else
                return false;
        }
    }
}
