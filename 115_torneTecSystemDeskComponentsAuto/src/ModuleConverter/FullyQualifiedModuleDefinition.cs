using System;

namespace torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter
{
    /// <summary>A module definition named by its definition reference in one definition file.</summary>
    /// <remarks>
    /// Two instances name the same definition when reference, issuer and revision agree; the file
    /// only says where it was found (conversion scripts name their source definitions without one).
    /// </remarks>
    public class FullyQualifiedModuleDefinition : IEquatable<FullyQualifiedModuleDefinition>
    {
        public FullyQualifiedModuleDefinition(string definitionRef, string issuedBy, string revision, string filePath)
        {
            DefinitionRef = definitionRef;
            IssuedBy = issuedBy;
            Revision = revision;
            FilePath = filePath;
        }

        public string DefinitionRef { get; }

        public string IssuedBy { get; }

        public string Revision { get; }

        public string FilePath { get; }

        public bool Equals(FullyQualifiedModuleDefinition other)
        {
            return other != null
                && string.Equals(DefinitionRef, other.DefinitionRef, StringComparison.Ordinal)
                && string.Equals(IssuedBy ?? string.Empty, other.IssuedBy ?? string.Empty, StringComparison.Ordinal)
                && string.Equals(Revision ?? string.Empty, other.Revision ?? string.Empty, StringComparison.Ordinal);
        }

        public override bool Equals(object obj) => Equals(obj as FullyQualifiedModuleDefinition);

        public override int GetHashCode()
        {
            return ((DefinitionRef ?? string.Empty).GetHashCode() * 397 ^ (IssuedBy ?? string.Empty).GetHashCode()) * 397
                ^ (Revision ?? string.Empty).GetHashCode();
        }

        public override string ToString() => $"{DefinitionRef} ({IssuedBy}, {Revision})";
    }
}
