using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    /// <summary>
    /// Makes the variables of the RTE in the data dictionary: the variables of data elements by
    /// their types (scalars, vectors, structs with their components), the predefined return
    /// codes and status flags as defines, and keeps the variables that get a definition in the
    /// code (instances) until they are emitted into the core module.
    /// </summary>
    public static partial class RteVariableServer
    {
        /// <summary>Values of the RTE return codes (AUTOSAR RTE specification).</summary>
        private static readonly Dictionary<STD_RETURN_VARIABLES, double> stdReturnValues = new Dictionary<STD_RETURN_VARIABLES, double>
        {
            { STD_RETURN_VARIABLES.RTE_E_OK, 0 },
            { STD_RETURN_VARIABLES.RTE_E_INVALID, 1 },
            { STD_RETURN_VARIABLES.RTE_E_LOST_DATA, 64 },
            { STD_RETURN_VARIABLES.RTE_E_MAX_AGE_EXCEEDED, 64 },
            { STD_RETURN_VARIABLES.RTE_E_COM_STOPPED, 128 },
            { STD_RETURN_VARIABLES.RTE_E_TIMEOUT, 129 },
            { STD_RETURN_VARIABLES.RTE_E_LIMIT, 130 },
            { STD_RETURN_VARIABLES.RTE_E_NO_DATA, 131 },
            { STD_RETURN_VARIABLES.RTE_E_TRANSMIT_ACK, 132 },
            { STD_RETURN_VARIABLES.RTE_E_NEVER_RECEIVED, 133 },
            { STD_RETURN_VARIABLES.RTE_E_WAITING, 134 },
        };

        private static List<DDVariableID> instances;
        private static Dictionary<STD_RETURN_VARIABLES, DDVariableID> stdReturnVariables;
        private static Dictionary<STD_TYPE_SYMBOL, DDVariableID> stdTypeSymbols;
        private static Dictionary<RTE_STATUS_FLAGS, DDVariableID> statusFlags;

        private static DSDataDictionary dd
        {
            get { return RteViewToTlViewEnvironment.GlobalEnvironment.DD; }
        }

        public static bool Boot()
        {
            instances = new List<DDVariableID>();
            stdReturnVariables = new Dictionary<STD_RETURN_VARIABLES, DDVariableID>();
            stdTypeSymbols = new Dictionary<STD_TYPE_SYMBOL, DDVariableID>();
            statusFlags = new Dictionary<RTE_STATUS_FLAGS, DDVariableID>();
            clearRegistry();
            return true;
        }

        public static bool Shutdown()
        {
            instances = null;
            stdReturnVariables = null;
            stdTypeSymbols = null;
            statusFlags = null;
            clearRegistry();
            return true;
        }

        /// <summary>Makes the return codes and standard symbols every RTE defines.</summary>
        public static bool CreateDefaultRteVariables()
        {
            foreach (STD_RETURN_VARIABLES returnCode in stdReturnValues.Keys)
            {
                demandStdReturnVariable(returnCode);
            }
            DemandStdTypeSymbol(STD_TYPE_SYMBOL.E_OK);
            DemandStdTypeSymbol(STD_TYPE_SYMBOL.E_NOT_OK);
            return true;
        }

        /// <summary>A variable (a top variable with its components) gets a definition in the code.</summary>
        public static void CreateInstance(DDVariableID variable)
        {
            if (!instances.Contains(variable.Root))
            {
                instances.Add(variable.Root);
            }
        }

        /// <summary>
        /// Writes the definitions of the instances into the core module: a scalar or a vector
        /// of its type with its initial values, in its class; a struct with its components.
        /// </summary>
        public static bool EmitVariables()
        {
            RteCoreModule core = RteModuleServer.DemandRteCoreModule();
            foreach (DDVariableID variable in instances)
            {
                if (variable.Type == null)
                {
                    continue;
                }
                RteILSimpleTypeIdent type = new RteILSimpleTypeIdent(variable.Type);
                RteILSymbolExpression symbol = new RteILSymbolExpression(variable);
                uint[] width = DDVariableServer.GetWidth(variable);
                if (width == null)
                {
                    core.AddVariableDefinition(new RteILScalarVarDefStatement(type, symbol, variable.VariableClass));
                }
                else
                {
                    core.AddVariableDefinition(new RteILVectorVarDef(type, symbol, variable.VariableClass));
                }
            }
            return true;
        }

        /// <summary>The define of an RTE return code (RTE_E_OK...) as a symbol of the code.</summary>
        internal static RteILSymbolExpression DemandCCStdReturnVariable(STD_RETURN_VARIABLES returnCode)
        {
            return new RteILSymbolExpression(demandStdReturnVariable(returnCode));
        }

        /// <summary>The define of a standard type symbol (E_OK, E_NOT_OK) as a symbol of the code.</summary>
        internal static RteILSymbolExpression DemandCCStdTypeSymbol(STD_TYPE_SYMBOL symbol)
        {
            return new RteILSymbolExpression(DemandStdTypeSymbol(symbol));
        }

        internal static DDVariableID DemandStdTypeSymbol(STD_TYPE_SYMBOL symbol)
        {
            return DemandStdTypeSymbol(dd, symbol);
        }

        /// <summary>The define of a standard type symbol: E_OK is 0, E_NOT_OK 1.</summary>
        internal static DDVariableID DemandStdTypeSymbol(DSDataDictionary dataDictionary, STD_TYPE_SYMBOL symbol)
        {
            DDVariableID variable;
            if (!stdTypeSymbols.TryGetValue(symbol, out variable))
            {
                double value = symbol == STD_TYPE_SYMBOL.E_OK ? 0 : 1;
                variable = DDVariableServer.DemandScalar(dataDictionary, new DDPathName("AUTOSAR/Std_Types/" + symbol),
                    RteVariableClassServer.DemandStdTypeEOk(dataDictionary), RteDataTypeServer.DemandStdReturnType(),
                    DDScaleServer.CreateVoidScaling(dataDictionary), symbol.ToString(), value, value, value);
                stdTypeSymbols.Add(symbol, variable);
            }
            return variable;
        }

        /// <summary>The define of a status flag of a signal (RTE_FLAG_...), valued by its bit.</summary>
        internal static DDVariableID DemandSignalStatusFlag(RTE_STATUS_FLAGS flag)
        {
            DDVariableID variable;
            if (!statusFlags.TryGetValue(flag, out variable))
            {
                double value = (double)(int)flag;
                variable = DDVariableServer.DemandScalar(dd, new DDPathName("RTE/STATUS_FLAGS/" + flag),
                    RteVariableClassServer.DemandMMDefine(MemoryMapSizePostfixes._UNSPECIFIED), DDTypedefServer.DemandUInt8(dd),
                    DDScaleServer.CreateVoidScaling(dd), flag.ToString(), value, value, value);
                statusFlags.Add(flag, variable);
            }
            return variable;
        }

        /// <summary>
        /// The variables of a data element, made by its type below the path: a scalar, a vector
        /// for an array, or a struct whose components are made the same way. Classes and initial
        /// values come from the builder. The first variable of the list is the element's own.
        /// </summary>
        public static List<DDVariableID> GenerateVariablesByRteType(IRteVariableBuilderInterface builder, DSDataDictionary dataDictionary,
                                                                   DDPathName path, RteDataElementBase element)
        {
            List<DDVariableID> variables = new List<DDVariableID>();
            variables.Add(generate(builder, dataDictionary, path, null, element, element, variables));
            return variables;
        }

        private static DDVariableID generate(IRteVariableBuilderInterface builder, DSDataDictionary dataDictionary, DDPathName path,
                                             DDVariableID parent, RteDataElementBase rootElement, RteDataElementBase element,
                                             List<DDVariableID> variables)
        {
            DDTypedefID type = RteDataTypeServer.CreateType(element);
            DDScalingID scaling = RteScalingServer.CreateScaling(element);
            double[] initValues = builder.GetInitValues(rootElement, element, element.DataType);
            bool isStruct = element.Components != null && element.Components.Count > 0;

            DDVariableID variable;
            if (isStruct)
            {
                variable = parent == null
                    ? DDVariableServer.DemandStruct(dataDictionary, path, builder.DemandStructVariableClass(type), type, element.Name)
                    : DDVariableServer.DemandComponentScalar(dataDictionary, parent, element.Name, builder.DemandStructComponentVariableClass(type),
                                                             type, scaling, "$D", 0);
                foreach (RteDataElementBase component in element.Components)
                {
                    variables.Add(generate(builder, dataDictionary, path, variable, rootElement, component, variables));
                }
            }
            else if (element.Width != null && element.Width.Value > 1)
            {
                uint width = element.Width.Value;
                DDVariableID owner = parent ?? DDVariableServer.DemandStruct(dataDictionary, path, builder.DemandVariableClass(type), type, element.Name);
                variable = parent == null ? owner : DDVariableServer.DemandComponentVector(dataDictionary, owner, element.Name,
                    builder.DemandStructComponentVariableClass(type), type, scaling, "$D", width, initValues ?? new double[width]);
            }
            else
            {
                double initValue = initValues != null && initValues.Length > 0 ? initValues[0] : 0.0;
                variable = parent == null
                    ? DDVariableServer.DemandScalar(dataDictionary, path, builder.DemandVariableClass(type), type, scaling, element.Name,
                                                    initValue, initValue, initValue)
                    : DDVariableServer.DemandComponentScalar(dataDictionary, parent, element.Name, builder.DemandStructComponentVariableClass(type),
                                                             type, scaling, "$D", initValue);
            }
            variable.RteViewSource = element;
            return variable;
        }

        private static DDVariableID demandStdReturnVariable(STD_RETURN_VARIABLES returnCode)
        {
            DDVariableID variable;
            if (!stdReturnVariables.TryGetValue(returnCode, out variable))
            {
                double value = stdReturnValues[returnCode];
                variable = DDVariableServer.DemandScalar(dd, new DDPathName("AUTOSAR/RTE_PREDEFINED_ERRORS/" + returnCode),
                    RteVariableClassServer.DemandRtePredefinedErrorCodes(dd), RteDataTypeServer.DemandStdReturnType(),
                    DDScaleServer.CreateVoidScaling(dd), returnCode.ToString(), value, value, value);
                stdReturnVariables.Add(returnCode, variable);
            }
            return variable;
        }
    }
}
