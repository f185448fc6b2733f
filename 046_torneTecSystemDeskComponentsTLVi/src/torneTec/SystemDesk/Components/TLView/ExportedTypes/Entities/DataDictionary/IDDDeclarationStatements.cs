using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary
{
    /// <summary>
    /// A class (variable or function class) whose code is bracketed by declaration statements,
    /// such as the memory section macros.
    /// </summary>
    public interface IDDDeclarationStatements
    {
        /// <summary>
        /// The statements as pairs: the kind ("PreDefinitionBlockStatement",
        /// "PreDeclarationBlockStatement", "PostDefinitionBlockStatement",
        /// "PostDeclarationBlockStatement") followed by the statement's text; null for none.
        /// </summary>
        List<string> GetDeclarationStatements();

        /// <summary>The compiler abstraction memory class of the code; empty for none.</summary>
        string GetCompilerAbsMemClassName();
    }
}
