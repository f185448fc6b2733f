/*
 * Produces the output files for a target whose variables are described by an A2L source. The
 * constructor wraps the source as an A2LFile and keeps only the A2L updaters. CreateResult empties
 * the output directory and copies the map file, creates and parses the MAPX file, then passes the
 * A2L through a chain of writers in which each writer's output is the next one's input. The HEX
 * file comes from the parsed memory sections. A TRZ file is added on request.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Handlers
{
    using System.Collections.Generic;
    using System.Linq;

    using Veos.Components.VariableDescriptionHandler.Internal.Files;
    using Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L;
    using Veos.Components.VariableDescriptionHandler.Internal.Writers.Hex;
    using Veos.Components.VariableDescriptionHandler.Internal.Writers.Hook;
    using Veos.Components.VariableDescriptionHandler.Internal.Writers.Trz;
    using Veos.Common.Libraries.BuilderCore.IO;
    using Veos.Common.Libraries.BuilderTypes.IO;
    using Veos.Common.Libraries.BuilderTypes.VariableDescription;

    /// <summary>
    /// Handles an A2L source: extends it with the target's variables, runs the hooks, writes the
    /// real addresses, and writes the HEX data of the target's initialised memory sections.
    /// </summary>
    internal sealed class A2LHandler : HandlerBase
    {
        private readonly A2LFile sourceA2LFile;
        private readonly IReadOnlyCollection<IAsamMcd2McUpdater> updaters;

        public A2LHandler(Tracer tracer, VariableDescriptionInputData inputData, IVariableDescriptionFileDescriptor sourceFile, string targetName, bool createTrzVariableDescriptionFile)
            : base(tracer, inputData, sourceFile, targetName, createTrzVariableDescriptionFile)
        {
            this.sourceA2LFile = new A2LFile(this.SourceFile);
            // OfType drops updaters of other kinds, and ToList takes a snapshot. If none match,
            // the list is empty.
            this.updaters = inputData.Updaters.OfType<IAsamMcd2McUpdater>().ToList();
        }

        public override IVariableDescriptionResult CreateResult()
        {
            // Clears earlier output, as the TRC handler does.
            if (this.OutputDirectory.Exists)
            {
                // The directory is deleted and then created again, so only files from this run end
                // up in it.
                Utilities.SafeDelete(this.OutputDirectory);
            }

            this.OutputDirectory.Create();

            // Same order as for a trace template: map, address map, extend, hooks, addresses.
            MapFile mapFile = this.CopyMapFile();
            MapxFile mapxFile = this.CreateMapxFile();
            // The same lookup feeds the HEX writer and is also returned in the result.
            IReadOnlyDictionary<string, IPostBuildMemorySection> memorySectionsLookup = ParseMapxFile(mapxFile);

            // The extended file gets the base name TargetName + ".Extended", which differs from
            // the name the later writers in the same directory use.
            A2LExtender extender = new A2LExtender(this.TargetName + ".Extended", this.OutputDirectory, this.Tracer);
            A2LFile extendedA2LFile = extender.Write(this.sourceA2LFile, this.updaters, this.TargetDataTypes, this.VariableDescription);
            HookWriter hookWriter = new HookWriter(this.TargetName, this.OutputDirectory, this.Tracer);
            // Hooks are applied to the extended file, not to the source. Their inputs are the map
            // file, the MAPX file and the debug file.
            A2LFile modifiedA2LFile = hookWriter.Write(extendedA2LFile, mapFile, mapxFile, this.DebugFile);
            A2LAddressUpdater addressUpdater = new A2LAddressUpdater(this.TargetName, this.OutputDirectory, this.Tracer);
            // Addresses are written last, so they land in a file that already holds the extensions
            // and hooks. This is the A2L file that is returned and passed to the TRZ writer.
            A2LFile a2LFile = addressUpdater.Write(modifiedA2LFile, mapxFile, this.ConfigFile);

            HexWriter hexWriter = new HexWriter(this.TargetName, this.OutputDirectory, this.Tracer);
            // The HEX file depends only on the memory sections and the download file, not on the
            // A2L chain.
            HexFile hexFile = hexWriter.Write(memorySectionsLookup, this.DownloadFile, this.VariableDescription.MemorySections);

            // The result lists the files in a fixed order: map, A2L, HEX, and then TRZ if it is
            // created.
            List<VariableDescriptionFileDescriptor> variableFiles = new List<VariableDescriptionFileDescriptor>
            {
                mapFile,
                a2LFile,
                hexFile
            };

            if (this.CreateTrzVariableDescriptionFile)
            {
                TrzWriter trzWriter = new TrzWriter(this.TargetName, this.OutputDirectory, this.Tracer);
                variableFiles.Add(trzWriter.Write(a2LFile, mapFile));
            }

            return new VariableDescriptionResult
            {
                VariableFiles = variableFiles,
                MemorySectionsLookup = memorySectionsLookup
            };
        }
    }
}
