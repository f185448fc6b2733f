using System.Collections.Generic;
using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// Makes the name templates of the data dictionary pool, kept below /Pool/Templates by
    /// path: how functions and variables that match the filter are named and where they go.
    /// </summary>
    public static class DDTemplateServer
    {
        /// <summary>A function template: matching functions get the name (macro) and are declared in the module.</summary>
        public static DSCDDObject demandFunctionTemplate(DSDataDictionary dd, DDPathName path, string functionName, FilterConditionEnum filter,
                                                         string module, DDFunctionClassID functionClass, string macroName)
        {
            DSCDDObject template = DDPool.Demand<DSCDDObject>("Templates", path.ToString());
            template.WriteString2DDK("FunctionName", functionName, 0);
            template.WriteString2DDK("Filter", filter.ToString(), 0);
            template.WriteString2DDK("Module", module, 0);
            template.WriteString2DDK("FunctionClass", functionClass == null ? null : functionClass.Name, 0);
            template.WriteString2DDK("MacroName", macroName, 0);
            return template;
        }

        /// <summary>A variable template: matching variables (by block kind) get the name and the class.</summary>
        public static DSCDDObject demandVariableTemplate(DSDataDictionary dd, DDPathName path, FilterConditionEnum filter, string blockKind,
                                                         string variableName, DDVariableClassID variableClass)
        {
            DSCDDObject template = DDPool.Demand<DSCDDObject>("Templates", path.ToString());
            template.WriteString2DDK("Filter", filter.ToString(), 0);
            template.WriteString2DDK("BlockKind", blockKind, 0);
            template.WriteString2DDK("VariableName", variableName, 0);
            template.WriteString2DDK("VariableClass", variableClass == null ? null : variableClass.Name, 0);
            return template;
        }
    }
}
