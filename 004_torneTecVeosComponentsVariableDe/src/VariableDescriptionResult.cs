/*
 * Holds the outcome of a variable description run: the produced variable files and a lookup of
 * post-build memory sections by string key.
 */
using System.Collections.Generic;

namespace torneTec.Veos.Components.VariableDescriptionHandler
{
    using Common.Libraries.BuilderTypes.IO;

    /// <summary>
    /// The setters are internal, so only this assembly fills the properties. Each one stays null
    /// until it is set.
    /// </summary>
    internal sealed class VariableDescriptionResult : IVariableDescriptionResult
    {
        /// <inheritdoc />
        public IReadOnlyCollection<IVariableDescriptionFileDescriptor> VariableFiles { get; internal set; }

        /// <inheritdoc />
        public IReadOnlyDictionary<string, IPostBuildMemorySection> MemorySectionsLookup { get; internal set; }
    }
}
