using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
  //####################################################
  //####################################################
  //#### Class to handle the builder for the c code
  //####       Port handle arrays
  //####################################################
  //####################################################
  internal class RtePortHandleArrayBuilder : RteCustomCodeApiFunctionBuilder
  {
    /// <summary>
    /// Suffix of the emitted array name: arrayNumber 3 gives "Rte_PortHandles_3", so each builder
    /// needs a distinct number to avoid clashing C symbols.
    /// </summary>
    private int arrayNumber;
    private string interfaceName;
    private string portHandleName;
    private string portHandleArrayName;
    private string portDataStructureName;
    private string directionSuffix;
    private bool indirectPortApiEnabled;

    private List<string> portElementsList;
    /// <summary>
    /// Keyed and ordered by port name; a port's position in this list becomes its PortIndex, so
    /// handle indices follow ordinal name order, not registration order.
    /// </summary>
    private SortedList<string, RtePortBuilder> portBuilderList = new SortedList<string, RtePortBuilder>();
    private RtePortDataStructureBuilder portDataStructure;
    private RteSwc rteSwc;

    /// <summary>
    /// Per port, the API function names keyed by the PDS index string. Ports and entries both come
    /// out sorted by key, which fixes the initializer order.
    /// </summary>
    private SortedDictionary<string, SortedList<string, string>> initEntriesPerPort = new SortedDictionary<string, SortedList<string, string>>();

    //####################################################
    // Public offered properties
    //####################################################

    public bool IndirectPortApiEnabled
    {
      get
      {
        return indirectPortApiEnabled;
      }
    }

    public List<string> RegisteredPortNames
    {
      get
      {
        // Returns a copy in sorted key order, so callers cannot change the registered ports
        // through this list.
        string[] portNames = new string[initEntriesPerPort.Keys.Count];
        initEntriesPerPort.Keys.CopyTo(portNames, 0);
        return new List<string>(portNames);
      }
    }

    /// <summary>
    /// Gets a RtePortBuilder array in ascending order by the built portHandle indices.
    /// </summary>
    public RtePortBuilder[] SortedPortBuilders
    {
      get
      {
        // Update the PortIndex property of the RtePortBuilder nearly
        // after the last builder instance have been created.
        foreach (RtePortBuilder builder in portBuilderList.Values)
        {
          // Indices are assigned on every read, so a builder's PortIndex is only current after
          // this getter has run following the last GetNewPortBuilder call. With ports "A", "B",
          // "C", these get 0, 1 and 2.
          builder.PortIndex = (uint)portBuilderList.IndexOfValue(builder);
        }

        // Get all RtePortBuilder instance of the portBuilderList SortedList<TKey, TValue>
        // instance and copy them into the Array ascending sortedPortBuilder
        // by the index order defined in builder.PortIndex
        RtePortBuilder[] sortedPortBuilder = new RtePortBuilder[this.portBuilderList.Count];
        // Values of a SortedList come out in key order, so element i of the array is the builder
        // whose PortIndex is i.
        portBuilderList.Values.CopyTo(sortedPortBuilder, 0);

        return sortedPortBuilder;
      }
    }

    #region Internal properties
    internal string InterfaceName
    {
      get
      {
        return interfaceName;
      }
    }
    internal string DirectionSuffix
    {
      get
      {
        return directionSuffix;
      }
    }
    internal string ArrayName
    {
      get
      {
        return portHandleArrayName;
      }
    }
    #endregion Internal properties

    /// <summary>
    /// Gets the name of current use handle.
    /// </summary>
    /// <returns></returns>
    public override string GetApiName()
    {
      return portHandleName;
    }

    /// <summary>
    /// Gets the comment of current use handle.
    /// </summary>
    /// <returns></returns>
    public override string GetApiComment()
    {
      // Text of the C comment emitted above the array definition in GenerateCode.
      return RteCodeComments.CodeCommentPortHandleArray + " " + portHandleArrayName;
    }


    /// <summary>
    /// Gets the reference RTE software component instance.
    /// </summary>
    /// <returns></returns>
    public override RteSwc GetSwcComponent()
    {
      return rteSwc;
    }


    /// <summary>
    /// Gets the return type of the use handle instance, which has none.
    /// </summary>
    /// <returns>Always null.</returns>
    public override RteILTypeIdent GetReturnType()
    {
      // Because the use handle does not explicitly return a value, it has no return type.
      return null;
    }


    #region Constructs
    /// <summary>
    /// The interface name must be non-empty or construction throws. pdsBuilder must not be null,
    /// because its Port and API name are read here.
    /// </summary>
    public RtePortHandleArrayBuilder(RteSwc rteSwc, string interfaceName, string directionSuffix, string accessType, RtePortDataStructureBuilder pdsBuilder, int arrayNumber)
    {
      this.rteSwc = rteSwc;
      this.interfaceName = interfaceName;
      this.arrayNumber = arrayNumber;
      this.portDataStructure = pdsBuilder;
      this.directionSuffix = directionSuffix;
      // Read once here, so later changes to the port's IndirectApi flag are not seen by this
      // builder.
      this.indirectPortApiEnabled = pdsBuilder.Port.IndirectApi;
      this.portHandleName = null;
      this.portHandleArrayName = null;
      this.portDataStructureName = null;

      if (!String.IsNullOrEmpty(interfaceName))
      {
        // For interface "If1" with suffix "_P" this gives "Rte_PortHandle_If1_P"; the handle
        // typedef in GenerateCode uses the same name.
        this.portHandleName = "Rte_PortHandle_" + interfaceName + this.directionSuffix;
        this.portHandleArrayName = "Rte_PortHandles_" + this.arrayNumber;
        this.portDataStructureName = pdsBuilder.GetApiName();
      }
      else
      {
        throw new TlViewInternalException();
      }

      this.portElementsList = new List<string>();
    }
    #endregion Constructs

    /// <summary>
    /// Gets a new port builder instance.
    /// </summary>
    /// <param name="portName">The name of the port, which will be assigned to the port builder instance.</param>
    /// <returns>A new port builder instance</returns>
    public RtePortBuilder GetNewPortBuilder(string portName)
    {
      RtePortBuilder builder = null;

      // Repeated calls for the same port return the existing builder, so each port appears once in
      // the array.
      if (!portBuilderList.ContainsKey(portName))
      {
        builder = new RtePortBuilder(rteSwc, portHandleName, portHandleArrayName, portName);

        if (!portElementsList.Contains(portName))
        {
          portElementsList.Add(portName);
        }

        portBuilderList.Add(portName, builder);
      }
      else
      {
        builder = portBuilderList[portName];
      }

      return builder;
    }

    /// <summary>
    /// Gets a new N port builder instance.
    /// </summary>
    /// <returns>A new N port builder instance</returns>
    public RteNPortsBuilder GetNewNPortsBuilder()
    {
      RteNPortsBuilder builder = null;
      // The count is taken now, so ports added after this call are not counted in this N-ports
      // builder.
      uint length = (uint)portBuilderList.Count;

      builder = new RteNPortsBuilder(rteSwc, interfaceName, directionSuffix, length);

      return builder;
    }

    /// <summary>
    /// Gets a new ports builder instance.
    /// </summary>
    /// <returns>A new ports builder instance</returns>
    public RtePortsBuilder GetNewPortsBuilder()
    {
      RtePortsBuilder builder = null;

      builder = new RtePortsBuilder(this);

      return builder;
    }


    /// <summary>
    /// Assigns a RTE API function to the port in the pds array.
    /// </summary>
    /// <param name="pdsFunctionPointer">Reference of the RTE method instance</param>
    /// <param name="portName">Name of the target port</param>
    /// <param name="apiFcnName">Name of the assigned api function name</param>
    public void AddPortFunction(RteApiFcn pdsFunctionPointer, string portName, string apiFcnName)
    {
      // Entries are keyed by this string, so their order in the initializer is ordinal string
      // order. With more than nine entries, "10" sorts before "2".
      string pdsIndex = pdsFunctionPointer.IndexString;
      if (this.initEntriesPerPort.ContainsKey(portName))
      {
        SortedList<string, string> pdsEntries = this.initEntriesPerPort[portName];
        // The first function registered for an index wins; later ones for the same index are
        // silently ignored.
        if (!pdsEntries.ContainsKey(pdsIndex))
        {
          pdsEntries.Add(pdsIndex, apiFcnName);
        }
      }
      else
      {
        SortedList<string, string> pdsEntries = new SortedList<string, string>();
        if (!pdsEntries.ContainsKey(pdsIndex))
        {
          pdsEntries.Add(pdsIndex, apiFcnName);
        }

        this.initEntriesPerPort[portName] = pdsEntries;
      }
    }

    /// <summary>
    /// Generates the initialization code of the use handle instance.
    /// </summary>
    /// <returns>Original generated initialization code.</returns>
    internal List<RteILExpression> GenerateInitializationCode()
    {
      List<RteILExpression> ilCodeInit = new List<RteILExpression>();

      // One brace initializer per port, in port name order. The array entries line up with
      // SortedPortBuilders only if every port that has a builder also received at least one
      // function.
      foreach (string portName in this.initEntriesPerPort.Keys)
      {
        List<RteILExpression> ilSymbolList = new List<RteILExpression>();
        foreach (string apiFcnName in initEntriesPerPort[portName].Values)
        {
          RteILSymbolExpression ilFcnName = new RteILSymbolExpression(apiFcnName);
          ilSymbolList.Add(ilFcnName);
        }

        RteILStrunionConst strUnion = null;

        if (ilSymbolList.Count > 1)
        {
          strUnion = new RteILStrunionConst(true, ilSymbolList);
        }
        else
        {
          strUnion = new RteILStrunionConst(true, ilSymbolList);
        }

        ilCodeInit.Add(strUnion);
      }

      return ilCodeInit;
    }

    /// <summary>
    /// Generate the c code for the use handle instance.
    /// </summary>
    /// <returns></returns>
    public bool GenerateCode()
    {
      bool returnResult = true;

      // Build the miscellaneous structures
      string pdsTypeName = "Rte_PDS_" + rteSwc.SwcTypeName + "_" + interfaceName + directionSuffix;

      RteILSimpleTypeIdent ilPdsTypeIdent = new RteILSimpleTypeIdent(false, pdsTypeName, String.Empty);
      RteILPointerTypeIdent ilPdsPointerTypeIdent = new RteILPointerTypeIdent(false, ilPdsTypeIdent);
      RteILTypeDefStatement ilHandlePdsTypeDef = new RteILTypeDefStatement(ilPdsPointerTypeIdent, this.portHandleName);
      // Create a symbol expression
      RteILExpression ilIfCompDef = new RteILSymbolExpression("RTE_C");
      // Create a c preprocessor statement #ifndef
      RteILPreProcDirective ilIfNDef = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.IFNDEF, ilIfCompDef);
      // Wrapping the handle typedef in an #ifndef RTE_C block hides it when RTE_C is defined; the
      // matching #endif is added separately right after, so the two calls must stay in this order.
      ilIfNDef.Statements.Add(ilHandlePdsTypeDef);
      // Create a c preprocessor statement #endif
      RteILPreProcDirective ilEndIf = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.ENDIF);

      RteModuleServer.DemandRteSwcModule(this.rteSwc).AddTypedefHeader(ilIfNDef);
      RteModuleServer.DemandRteSwcModule(this.rteSwc).AddTypedefHeader(ilEndIf);

      // Get the communication access data structure name
      string cadsName = "";
      // When the component data structure is the only thing used, no handle array is emitted; just
      // the typedef is produced.
      bool isHandleOnlyUsed = InstanceServer.GetComponentDataStructureName(rteSwc, out cadsName);

      DDVariableClassID ddVariableClassId = null;
      if (!isHandleOnlyUsed)
      {
        RteILSimpleTypeIdent portTypeIdent = new RteILSimpleTypeIdent(false, this.portHandleName);
        // Create the symbolic expression for handle array
        RteILSymbolExpression ilArrayBuilderServices = new RteILSymbolExpression(this.portHandleArrayName);
        ilArrayBuilderServices.ArrayWidth = (uint)portBuilderList.Count;

        // Create the strunion const
        List<RteILExpression> ilInitcode = this.GenerateInitializationCode();
        RteILStrunionConst ilInitCode = new RteILStrunionConst(true, ilInitcode);

        // Create the strunion definitions
        RteILStrunionDef ilArrayBuilderServicesDef = new RteILStrunionDef(ilPdsTypeIdent,
                                                                          ilArrayBuilderServices,
                                                                          ilInitCode,
                                                                          ddVariableClassId);
        // Get the statement code
        RteILStatement ilStatementComment = new RteILCommentStatement(this.GetApiComment());

        // Add the code to the core module
        RteModuleServer.DemandRteCoreModule().AddVariableDefinition(ilStatementComment);
        // The definition, preceded by its comment, goes into the core module; an extern
        // declaration of the same array follows in the header.
        RteModuleServer.DemandRteCoreModule().AddVariableDefinition(ilArrayBuilderServicesDef);

        RteILSymbolExpression ilPortBuilderArrayServices = new RteILSymbolExpression(this.portHandleArrayName);
        ilPortBuilderArrayServices.ArrayWidth = (uint)portBuilderList.Count;
        ilPortBuilderArrayServices.StorageClass = RteILStorage.EXTERN;
        RteILStrunionDef ilPortBuilderArrayServicesDef = new RteILStrunionDef(ilPdsTypeIdent, ilPortBuilderArrayServices, ddVariableClassId);
        // The header declaration is emitted without indentation.
        ilPortBuilderArrayServicesDef.Indent = 0;

        // Add the code to the core module
        RteModuleServer.DemandRteCoreModule().AddVariableDeclarationHeader(ilPortBuilderArrayServicesDef);
      }

      return returnResult;
    }

  }
}
