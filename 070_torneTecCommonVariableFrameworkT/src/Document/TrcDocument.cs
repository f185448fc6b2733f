using System.Collections.Generic;
using System.IO;

namespace torneTec.Common.VariableFramework.TrcParser.Document
{
    /// <summary>
    /// A trace template (*.trc): its typedefs and its variables in groups.
    /// </summary>
    public class TrcDocument
    {
        /// <summary>
        /// The typedefs by name, in the order of the file.
        /// </summary>
        public IReadOnlyDictionary<string, TrcTypedef> Typedefs => typedefs;

        /// <summary>
        /// Returns the variables of all groups, in the order of the file.
        /// </summary>
        public IEnumerable<TrcVariable> GetAllVariables()
        {
            return Root.GetAllVariables();
        }

        /// <summary>
        /// Writes the document as a trace template file to <paramref name="stream"/>.
        /// </summary>
        public void Save(Stream stream)
        {
            new TrcWriter(stream).Write(this);
        }

        /// <summary>
        /// Adds <paramref name="typedef"/> under its name, after the typedefs already there.
        /// </summary>
        public void AddTypedef(TrcTypedef typedef)
        {
            typedefs.Add(typedef.Name, typedef);
        }

        /// <summary>
        /// Adds a group outside any group, after the items already there.
        /// </summary>
        public TrcGroup AddGroup(string name)
        {
            return Root.AddGroup(name);
        }

        internal Dictionary<string, TrcTypedef> typedefs = new();

        /// <summary>
        /// The variables and groups outside any group.
        /// </summary>
        internal TrcGroup Root { get; } = new(null);
    }
}
