using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

using dsdddotnetapi;

namespace torneTec.Internal.RTEViewToTLView.Factories
{
    /// <summary>
    /// Builds the Rte_Type header from the data dictionary. All state lives in the shared global
    /// environment, so the class itself holds nothing.
    /// </summary>
    public class RteTypeFactory
    {
        /// <summary>
        /// Returns the current RteViewToTlViewEnvironment instance.
        /// </summary>
        private static RteViewToTlViewEnvironment env
        {
            get { return RteViewToTlViewEnvironment.GlobalEnvironment; }
        }

        /// <summary>
        /// Create the header file with all the macro definitions.
        /// </summary>
        /// <param name="ddModel"></param>
        public static void CreateRteTypeHeaderFile(DSCDDModel ddModel)
        {
            ushort ret = 0;
            env.rteType.AddIncludeStatement("Platform_Types.h");
            env.rteType.AddIncludeStatement("tl_types.h");
            env.rteType.AddIncludeStatement("Std_Types.h");

            // Only typedefs whose module is Rte_Type go into the header. Macros are added
            // separately below, so the two sets stay independent.
            List<uint> typedefs = DDTypedefServer.GetAllTypesOfModule("Rte_Type");
            env.rteType.AddTypedefStatement(typedefs);

            //get all macro definitions
            DSCDDVariableGroup temp = null;
            DdCDDTreeTraversator<DSCDDVariable> macros = null;
            // Both pool groups are scanned with the same filter. A macro in either group is
            // emitted only if its class names the Rte_Type module.
            temp = new DSCDDVariableGroup("/Pool/Variables/AUTOSAR/Rte", ref ret);
            macros = new DdCDDTreeTraversator<DSCDDVariable>(temp);
            createMacroDefinition(macros);
            temp = new DSCDDVariableGroup("/Pool/Variables/RTE", ref ret);
            macros = new DdCDDTreeTraversator<DSCDDVariable>(temp);
            createMacroDefinition(macros);

            // Create runs last so the file is written only after every include, typedef and define
            // has been collected.
            env.rteType.Create(ddModel);
        }


        private static void createMacroDefinition(DdCDDTreeTraversator<DSCDDVariable> macros)
        {
            ushort ret = 0;
            foreach (DSCDDVariable macro in macros)
            {
                //we need a variable class element to check if we have a macro attribute
                DSCDDVariableClass classElement = macro.GetClassTarget(ref ret, 0);

                string module = "";
                ret |= classElement.GetModule(ref module);
                //if module is empty we check if the tmp file write the module name in the class
                bool isMacro = false;
                ret |= classElement.GetMacro(ref isMacro);
                // A second GetModule read is made when the first gave an empty name. Its status is
                // not merged into ret.
                if (String.IsNullOrEmpty(module)) classElement.GetModule(ref module);
                if (module == "Rte_Type")
                {
                    if (isMacro)
                    {
                        double value = 0.0d;
                        // The double is truncated toward zero by the integer cast. For example, 2.9 is
                        // written as 2 and -2.9 as -2.
                        ret |= macro.GetValue(ref value, 0);
                        bool omitCast = false;
                        ret |= classElement.GetOmitCastOfMacroValue(ref omitCast);
                        // With omitCast the define is a bare literal, such as "#define X 5".
                        // Otherwise the literal is wrapped in a cast to the macro's typedef, such
                        // as "#define X ((uint8)5)".
                        if (omitCast)
                        {
                            env.rteType.AddCodeDefineStatement("#define " + macro.Name + " " + (long)value + "\n");
                        }
                        else
                        {
                            DSCDDTypedef tempType = macro.GetTypeTarget(ref ret, 0);
                            env.rteType.AddCodeDefineStatement("#define " + macro.Name + " ((" + tempType.Name + ")" + (long)value + ")\n");
                        }
                    }
                }
            }
        }
    }
}
