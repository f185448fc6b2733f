/*
 * Collects generated API function declarations for each software-component module and turns them
 * into C preprocessor headers, so component code can call APIs by names that leave out the
 * component type name. RegisterApiFcn fills one static dictionary. Boot must allocate it first and
 * Shutdown drops it again, so registering or creating mappings before Boot or after Shutdown
 * dereferences a null dictionary. CreateMappings then walks every registered module and builds one
 * #define per function with GetSwcFreeName and GetParameters. It wraps the defines in nested
 * #ifndef guards and hands them to the module's define header.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.Components.TLView.Properties;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;

    /// <summary>
    /// Collects the API functions of software component modules and creates
    /// the macro mappings from component free API names to the generated API names.
    /// </summary>
    public class ApiMappingServer
    {                
        #region Fields

        /// <summary>
        /// Module to API function mapping.
        /// </summary>
        private static Dictionary<RteModule, List<RteILFunctionDec>> apiMappings;
        
        #endregion 
        
        #region Public methods
        /// <summary>
        /// Boot method of the mapping server.
        /// Allocates the mapping fields.
        /// </summary>
        /// <returns>Bool, successful or not.</returns>
        public static bool Boot()
        {
            // Init return value
            bool retVal = true;

            // A fresh dictionary on each Boot discards any registrations from an earlier run.
            apiMappings = new Dictionary<RteModule, List<RteILFunctionDec>>();
            
            // Return value
            return retVal;
        }

        /// <summary>
        /// Shutdown method of the mapping server.
        /// Cleans the allocated fields.
        /// </summary>
        /// <returns>Bool, successful or not.</returns>
        public static bool Shutdown()
        {
            // Init return value
            bool retVal = true;

            apiMappings = null;

            return retVal;
        }

        /// <summary>
        /// Only RteSwcModule instances whose Swc has an Owner, and whose name is not "Rte", are
        /// recorded; other calls are ignored without notice. Each module gets its list on its first
        /// registration, and the list is not checked for duplicates, so registering a function
        /// twice yields two macros.
        /// </summary>
        public static void RegisterApiFcn(RteModule module, RteILFunctionDec apiFcn)
        {
            
            RteSwcModule swcModule = module as RteSwcModule;
            if (swcModule!=null && swcModule.Swc!=null && swcModule.Swc.Owner!=null && module.ModuleName!="Rte")
            {
                if (!apiMappings.ContainsKey(module))
                {
                    apiMappings.Add(module, new List<RteILFunctionDec>());
                }
                apiMappings[module].Add(apiFcn);
            }
        }

        /// <summary>
        /// This method creates the define header with the API mappings
        /// for every module with registered API functions.
        /// </summary>
        /// <returns>Bool, successful or not.</returns>
        public static bool CreateMappings()
        {
            // Init return value
            bool retVal = true;

            // Each module yields one header block: a comment statement and one macro per
            // registered function, all inside #ifndef RTE_C and #ifndef <MODULENAME>_C.
            foreach (RteModule module in apiMappings.Keys)
            {
                List<RteILStatement> stmnts = new List<RteILStatement>();

                RteILPreprocessor pp = new RteILPreprocessor();

                RteILCommentStatement cs = new RteILCommentStatement(RteCodeComments.CodeCommentApiMappings);

                stmnts.Add(cs);

                foreach (RteILFunctionDec apiFcn in apiMappings[module])
                {
                    string fcnName = ApiMappingServer.GetSwcFreeName(module, apiFcn.FunctionSymbol.Name);
                    string fcnSignaturOld = apiFcn.FunctionSymbol.Name;
                    string paramsNew = "(";
                    string paramsOld = "(";
                    bool isSwcWithMultiInstances = module is RteSwcModule && (module as RteSwcModule).Swc.SupportsMultipleInstantiation;
                    // The macro side gets an extra leading instance parameter only when the
                    // component supports multiple instantiation and the first formal argument is
                    // not already named CgOptions.InstanceParameterName; the expansion side never
                    // gets it.
                    bool hasInstanceParam = apiFcn.FormalArguments != null &&
                                            apiFcn.FormalArguments.Length > 0 &&
                                            apiFcn.FormalArguments[0].ArgSymbol.Name == CgOptions.InstanceParameterName;
                    if (isSwcWithMultiInstances && !hasInstanceParam)
                    {
                        paramsNew = ApiMappingServer.GetParameters(CgOptions.InstanceParameterName, apiFcn.FormalArguments, false);
                    }
                    else
                    {
                        paramsNew = ApiMappingServer.GetParameters(null, apiFcn.FormalArguments, false);
                    }                    
                    paramsOld = ApiMappingServer.GetParameters(null, apiFcn.FormalArguments, false);

                    // Trace: for module "Rte_Swc1" and function "Rte_Write_Swc1_Port" with one
                    // argument v on a single-instance component, this builds "#define
                    // Rte_Write_Port(v) Rte_Write_Swc1_Port(v)" followed by the line terminator.
                    RteILStringExpr se = new RteILStringExpr("#define " + fcnName + paramsNew + " " + fcnSignaturOld + paramsOld + "\n\r");
                    stmnts.Add(new RteILParamMacroNoSemicolon(se));
                }
                
                // Only d2 holds the statements; d1 and end1 are passed outermost and d2 and end2
                // innermost, and that argument order is how the nesting is expressed.
                RteILPreProcDirective d1 = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.IFNDEF, new RteILSymbolExpression("RTE_C"));
                RteILPreProcDirective d2 = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.IFNDEF, new RteILSymbolExpression(module.ModuleName.ToUpper() + "_C"));
                d2.Statements.AddRange(stmnts.ToArray());
                RteILPreProcDirective end1 = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.ENDIF);
                RteILPreProcDirective end2 = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.ENDIF);                
                module.AddDefineHeader(d1, d2, end2, end1);
            }
            
            // Return value
            return retVal;
        }
        #endregion

        #region Helper methods

        /// <summary>
        /// Scans every argument and reports true if any argument's type identifier has an
        /// ArrayWidth; a null array, or arguments without TypeIdent, give false.
        /// </summary>
        public static bool ContainsArray(RteILFormalArgument[] arguments)
        {
            bool retVal = false;
            if (arguments!=null)
            {
                foreach (RteILFormalArgument arg in arguments)
                {
                    if(arg.TypeIdent != null)
                    {
                        if (arg.TypeIdent.ArrayWidth.HasValue)
                        {
                            retVal = true; // we do not support Arrays
                        }
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Builds a parenthesised list of argument names separated by " , ", optionally led by the
        /// instance parameter name. For instance "inst" with arguments a and b the result is "(inst
        /// , a , b)"; with null arguments and no instance name it is "()". When
        /// addPointerToBaseTypeMapping is true, arguments whose type has an ArrayWidth are written
        /// with a leading "*".
        /// </summary>
        public static string GetParameters(string instanceParameterName, RteILFormalArgument[] arguments, bool addPointerToBaseTypeMapping)
        {            
            bool first = true;                        
            string parameterString = "(";
            if (instanceParameterName != null)
            {
                parameterString = parameterString + instanceParameterName;
                first = false;
            }
            if (arguments != null)
            {
                foreach (RteILFormalArgument arg in arguments)
                {
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        parameterString = parameterString + " , ";
                    }
                    if (addPointerToBaseTypeMapping && arg.TypeIdent != null) // we need a Ptr for Base types
                    {
                        if (arg.TypeIdent.ArrayWidth.HasValue)
                        {
                            parameterString = parameterString + "*" + arg.ArgSymbol.Name; //needed for Base Types not for struct                                        
                            continue;
                        }
                    }                    
                    parameterString = parameterString + arg.ArgSymbol.Name;
                }
            }
            parameterString = parameterString + ")";
            return parameterString;
        }

        /// <summary>
        /// Cuts the component type name out of a name that starts with "Rte", at the first
        /// underscore found at or after the start index. Trace: "Rte_Write_Swc1_Port" with "Swc1"
        /// finds the underscore at 9, keeps "Rte_Write" and resumes at 9 + 1 + 4 = 14, giving
        /// "Rte_Write_Port". The skipped characters are not compared with swcTypeName. Names not
        /// starting with "Rte", names with no underscore past the start index, and an empty type
        /// name all come back unchanged.
        /// </summary>
        public static string GetSwcFreeName(string swcTypeName, string apiFcnName)
        {
            string result = apiFcnName;
            string buildName = result;
            if (apiFcnName.StartsWith("Rte"))
            {
                // Starting at 5 means the underscore directly after "Rte" is never matched.
                int startIndex = 5;
                // RTE_WRITE_Calprm have a left over RTE_
                if (CgOptions.RteWriteCalprmEnabled)
                {
                    // With the option on, "Rte_Write_Calprm_..." is searched from index 11, past
                    // "Calprm", so the cut happens at the underscore at 16 instead of removing
                    // "Calprm".
                    if (result.StartsWith("Rte_Write_Calprm"))
                    {
                        startIndex += 6;
                    }
                }
                int index = result.IndexOf("_", startIndex, System.StringComparison.InvariantCulture);
                if (!string.IsNullOrEmpty(swcTypeName) && index > 0)
                {
                    string left = result.Substring(0, index);
                    string right = result.Substring(index + 1 + swcTypeName.Length);
                    buildName = left + right;
                }
                else
                {
                    buildName = result;
                }
            }

            return buildName;
        }

        public static string GetSwcFreeName(RteModule module, string apiFcnName)
        {
            // Drops the first four characters, so "Rte_Swc1" yields "Swc1"; a module name shorter
            // than four characters makes Substring throw.
            string swcTypeName = module.ModuleName.Substring(4, module.ModuleName.Length - 4);

            return GetSwcFreeName(swcTypeName, apiFcnName);
        }

        #endregion        
    }
}
