using System.Collections.Generic;
using dsdddotnetapi;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// A variable class of the data dictionary pool: how variables of the class are declared
    /// (scope, storage, memory section, alignment).
    /// </summary>
    public class DDVariableClassID : DDObjectID, IDDDeclarationStatements
    {
        public DDVariableClassID(uint ddHandle)
            : base(ddHandle)
        {
        }

        public string Description { get; set; }

        /// <summary>Storage of the variables when it is static or extern; null for automatic storage.</summary>
        public VarClassStorageEnum? Storage { get; set; }

        /// <summary>Where variables of the class are seen (global, private).</summary>
        public ScopeEnum? Scope { get; set; }

        /// <summary>Alignment in bits; -1 or null for the compiler's.</summary>
        public int? Alignment { get; set; }

        /// <summary>Compiler abstraction memory class of the variables ("&lt;prefix&gt;_VAR" ...).</summary>
        public string CompilerAbsMemClassName { get; set; }

        public string GetCompilerAbsMemClassName()
        {
            return CompilerAbsMemClassName ?? "";
        }

        private readonly List<string> declarationStatements = new List<string>();

        /// <summary>Adds a declaration statement of a kind (see <see cref="IDDDeclarationStatements"/>).</summary>
        public void AddDeclarationStatement(string kind, string statement)
        {
            declarationStatements.Add(kind);
            declarationStatements.Add(statement);
        }

        public List<string> GetDeclarationStatements()
        {
            return declarationStatements.Count == 0 ? null : declarationStatements;
        }
    }
}
