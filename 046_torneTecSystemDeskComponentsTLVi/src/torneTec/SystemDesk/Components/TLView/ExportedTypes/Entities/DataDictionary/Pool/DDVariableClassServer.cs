using System.Collections.Generic;
using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// Makes and finds the variable classes of the data dictionary pool, kept below
    /// /Pool/VariableClasses by their paths ("RTE/CONST_16BIT"): how variables of a class are
    /// declared, in which module, with which declaration statements around them.
    /// </summary>
    public static class DDVariableClassServer
    {
        private const string Area = "VariableClasses";

        private static readonly Dictionary<uint, DDVariableClassID> classes = new Dictionary<uint, DDVariableClassID>();

        /// <summary>The class at the path; null when there is none.</summary>
        public static DDVariableClassID Exist(DSDataDictionary dd, DDPathName name)
        {
            DSCDDVariableClass found = DDPool.Find<DSCDDVariableClass>(Area, name.ToString());
            return found == null ? null : toID(found);
        }

        /// <summary>
        /// The class at the path, made when there is none with the given declaration settings;
        /// an existing class keeps its settings.
        /// </summary>
        public static DDVariableClassID DemandVariableClass(DSDataDictionary dd, DDPathName name, string description,
            ScopeEnum? scope, StorageClassEnum? storage, bool isImported, bool isConst, bool isMacro, bool initAtDefinition,
            bool omitCastOfMacroValue, string nameTemplate, string module, string section,
            VariableClassOptimizationBitfield? optimization, int? alignment, bool? definesConstants,
            List<string> declarationStatements, object typePrefix)
        {
            DDVariableClassID existing = Exist(dd, name);
            if (existing != null)
            {
                return existing;
            }
            DSCDDVariableClass ddClass = DDPool.Demand<DSCDDVariableClass>(Area, name.ToString());
            ddClass.WriteString2DDK("Description", description, 0);
            ddClass.WriteString2DDK("Scope", scope == null ? null : scope.Value.ToString(), 0);
            ddClass.WriteString2DDK("Storage", storage == null ? null : storage.Value.ToString(), 0);
            ddClass.WriteBOOLScalar2DDK("Imported", isImported, 0);
            ddClass.WriteBOOLScalar2DDK("Const", isConst, 0);
            ddClass.WriteBOOLScalar2DDK("Macro", isMacro, 0);
            ddClass.WriteBOOLScalar2DDK("InitAtDefinition", initAtDefinition, 0);
            ddClass.WriteBOOLScalar2DDK("OmitCastOfMacroValue", omitCastOfMacroValue, 0);
            ddClass.WriteString2DDK("NameTemplate", nameTemplate, 0);
            ddClass.WriteString2DDK("Module", module, 0);
            if (optimization != null)
            {
                ddClass.WriteString2DDK("Optimization", optimization.Value.ToString(), 0);
            }

            DDVariableClassID vc = toID(ddClass);
            vc.Description = description;
            vc.Storage = storage == StorageClassEnum.sct_STATIC ? VarClassStorageEnum.STATIC : (VarClassStorageEnum?)null;
            vc.Scope = scope;
            vc.Alignment = alignment;
            if (declarationStatements != null)
            {
                for (int i = 0; i + 1 < declarationStatements.Count; i += 2)
                {
                    vc.AddDeclarationStatement(declarationStatements[i], declarationStatements[i + 1]);
                }
            }
            return vc;
        }

        /// <summary>Adds a statement written before or after the definitions or declarations of the class's variables.</summary>
        public static void AddDeclarationStatement(DDVariableClassID vc, DSDataDictionary dd, DeclarationStatementKind kind, string statement)
        {
            vc.AddDeclarationStatement(KindName(kind), statement);
        }

        /// <summary>Marks what the class's variables are (calibratable, internal or neither).</summary>
        public static void SetInfo(DDVariableClassID vc, VariableClassInfoEnum info)
        {
            new DSCDDVariableClass(vc.DdHandle).WriteString2DDK("Info", info.ToString(), 0);
        }

        /// <summary>The predefined class of function arguments passed by value.</summary>
        public static DDVariableClassID demandFunctionArgument(DSDataDictionary dd)
        {
            return demandPredefined(dd, "FCN_ARG", "function arguments");
        }

        /// <summary>The predefined class of function arguments passed by reference.</summary>
        public static DDVariableClassID demandFunctionRefArgument(DSDataDictionary dd)
        {
            return demandPredefined(dd, "FCN_REF_ARG", "function arguments passed by reference");
        }

        /// <summary>The predefined class of function return values.</summary>
        public static DDVariableClassID demandFunctionReturn(DSDataDictionary dd)
        {
            return demandPredefined(dd, "FCN_RETURN", "function return values");
        }

        /// <summary>The predefined class of struct components.</summary>
        public static DDVariableClassID demandStructComponentVariableClass(DSDataDictionary dd)
        {
            return demandPredefined(dd, "STRUCT_COMPONENT", "struct components");
        }

        /// <summary>The predefined class of struct components that are set again on restart.</summary>
        public static DDVariableClassID demandStructComponentRestartVariableClass(DSDataDictionary dd)
        {
            return demandPredefined(dd, "STRUCT_COMPONENT_RESTART", "struct components initialized on restart");
        }

        /// <summary>The statement kind as the code file reads it.</summary>
        internal static string KindName(DeclarationStatementKind kind)
        {
            switch (kind)
            {
                case DeclarationStatementKind.dssk_PreDefinition:
                    return "PreDefinitionBlockStatement";
                case DeclarationStatementKind.dssk_PreDefinitionCook:
                    return "PreDeclarationBlockStatement";
                case DeclarationStatementKind.dssk_PostDefinition:
                    return "PostDefinitionBlockStatement";
                case DeclarationStatementKind.dssk_PostDefinitionCook:
                    return "PostDeclarationBlockStatement";
                default:
                    return kind.ToString();
            }
        }

        private static DDVariableClassID demandPredefined(DSDataDictionary dd, string name, string description)
        {
            return DemandVariableClass(dd, new DDPathName(name), description, null, null, false, false, false, false, false,
                                       "", "", null, null, null, null, null, null);
        }

        private static DDVariableClassID toID(DSCDDVariableClass ddClass)
        {
            DDVariableClassID vc;
            if (!classes.TryGetValue(ddClass.Handle, out vc))
            {
                vc = new DDVariableClassID(ddClass.Handle);
                classes.Add(ddClass.Handle, vc);
            }
            return vc;
        }
    }
}
