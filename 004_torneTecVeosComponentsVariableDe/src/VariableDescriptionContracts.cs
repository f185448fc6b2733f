using System.Collections.Generic;

namespace torneTec.Veos.Components.VariableDescriptionHandler
{
    using Common.Libraries.BuilderTypes.Build;
    using Common.Libraries.BuilderTypes.IO;
    using Common.Libraries.BuilderTypes.SimulationTargets;
    using Common.Libraries.BuilderTypes.VariableDescription;
    using Common.Libraries.VeosCore.IO;

    /// <summary>
    /// The part of the component its users ask for writers.
    /// </summary>
    public interface IVariableDescriptionHandler
    {
        IVariableDescriptionWriter CreateWriter();
    }

    /// <summary>
    /// Creates the variable description files of one built simulation target.
    /// </summary>
    public interface IVariableDescriptionWriter
    {
        IVariableDescriptionWriterSettings Settings { get; }

        IVariableDescriptionResult CreateResult(VariableDescriptionInputData inputData);
    }

    /// <summary>
    /// Settings of a writer.
    /// </summary>
    public interface IVariableDescriptionWriterSettings
    {
        bool CreateTrzVariableDescriptionFile { get; set; }
    }

    /// <summary>
    /// A memory section of the built target, with its addresses after the build.
    /// </summary>
    public interface IPostBuildMemorySection
    {
        string Name { get; }

        uint StartAddress { get; }

        uint EndAddress { get; }

        uint Size { get; }
    }

    /// <summary>
    /// The files a writer produced and the memory sections of the target by name.
    /// </summary>
    public interface IVariableDescriptionResult
    {
        IReadOnlyCollection<IVariableDescriptionFileDescriptor> VariableFiles { get; }

        IReadOnlyDictionary<string, IPostBuildMemorySection> MemorySectionsLookup { get; }
    }

    /// <summary>
    /// What a writer works on: the source file, the name of the target, its build result and
    /// platform, its variables, the updaters to run, and where the files go.
    /// </summary>
    public sealed class VariableDescriptionInputData
    {
        public IVariableDescriptionFileDescriptor SourceFile { get; set; }

        public string TargetName { get; set; }

        public IBuildResult BuildResult { get; set; }

        public IDirectoryAccess OutputDirectory { get; set; }

        public ISimulationTargetPlatform SimulationTargetPlatform { get; set; }

        public IVariableDescription VariableDescription { get; set; }

        public IReadOnlyCollection<IVariableDescriptionUpdater> Updaters { get; set; }
    }
}
