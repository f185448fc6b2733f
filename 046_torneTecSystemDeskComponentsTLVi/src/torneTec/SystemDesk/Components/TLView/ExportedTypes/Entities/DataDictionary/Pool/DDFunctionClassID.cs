using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>A function class of the data dictionary pool: how functions of the class are declared.</summary>
    public class DDFunctionClassID : DDObjectID, IDDDeclarationStatements
    {
        public DDFunctionClassID(uint ddHandle)
            : base(ddHandle)
        {
        }

        public string Description { get; set; }

        /// <summary>The module functions of the class go to.</summary>
        public string Module { get; set; }

        /// <summary>Compiler abstraction memory class of the functions.</summary>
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
