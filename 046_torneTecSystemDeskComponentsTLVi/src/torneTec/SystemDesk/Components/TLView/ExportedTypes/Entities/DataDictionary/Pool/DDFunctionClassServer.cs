using System.Collections.Generic;
using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// Makes and finds the function classes of the data dictionary pool, kept below
    /// /Pool/FunctionClasses by their paths: how functions of a class are declared and in which
    /// module, with the statements around their declarations.
    /// </summary>
    public static class DDFunctionClassServer
    {
        private const string Area = "FunctionClasses";

        private static readonly Dictionary<uint, DDFunctionClassID> classes = new Dictionary<uint, DDFunctionClassID>();

        /// <summary>The class at the path; null when there is none.</summary>
        public static DDFunctionClassID Exist(DSDataDictionary dd, DDPathName name)
        {
            DSCDDObject found = DDPool.Find<DSCDDObject>(Area, name.ToString());
            DDFunctionClassID id;
            return found != null && classes.TryGetValue(found.Handle, out id) ? id : null;
        }

        /// <summary>
        /// The class at the path, made when there is none: its functions get the storage class,
        /// the compiler abstraction memory class and go to the module.
        /// </summary>
        public static DDFunctionClassID demandFunctionClass(DSDataDictionary dd, DDPathName name, string description, string nameTemplate,
            StorageClassEnum storage, bool isInline, bool isForceInline, bool isImported, bool isMacro, string compilerAbsMemClassName,
            string module, FunctionClassOptimizationBitfield optimization, object typePrefix)
        {
            DDFunctionClassID existing = Exist(dd, name);
            if (existing != null)
            {
                return existing;
            }
            DSCDDObject ddClass = DDPool.Demand<DSCDDObject>(Area, name.ToString());
            ddClass.WriteString2DDK("Description", description, 0);
            ddClass.WriteString2DDK("NameTemplate", nameTemplate, 0);
            ddClass.WriteString2DDK("Storage", storage.ToString(), 0);
            ddClass.WriteBOOLScalar2DDK("Inline", isInline, 0);
            ddClass.WriteBOOLScalar2DDK("ForceInline", isForceInline, 0);
            ddClass.WriteBOOLScalar2DDK("Imported", isImported, 0);
            ddClass.WriteBOOLScalar2DDK("Macro", isMacro, 0);
            ddClass.WriteString2DDK("CompilerAbsMemClass", compilerAbsMemClassName, 0);
            ddClass.WriteString2DDK("Module", module, 0);
            ddClass.WriteString2DDK("Optimization", optimization.ToString(), 0);

            DDFunctionClassID id = new DDFunctionClassID(ddClass.Handle);
            id.Description = description;
            id.Module = module;
            id.CompilerAbsMemClassName = compilerAbsMemClassName;
            classes.Add(ddClass.Handle, id);
            return id;
        }

        /// <summary>The predefined class of functions that are always inlined.</summary>
        public static DDFunctionClassID demandForceInline(DSDataDictionary dd)
        {
            return demandFunctionClass(dd, new DDPathName("FCN_FORCE_INLINE"), "functions always inlined", "", StorageClassEnum.STGCLASS_STAT,
                                       true, true, false, false, "", "", FunctionClassOptimizationBitfield.FCOB_NONE, null);
        }

        /// <summary>Adds a statement written before or after the declarations of the class's functions.</summary>
        public static void AddDeclarationStatement(DeclarationStatementKind kind, DDFunctionClassID functionClass, string statement)
        {
            functionClass.AddDeclarationStatement(kind.ToString(), statement);
        }
    }
}
