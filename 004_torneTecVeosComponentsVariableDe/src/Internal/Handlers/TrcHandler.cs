/*
 * Turns a TRT source into a TRC variable description for the build, optionally adding a TRZ file.
 * CreateResult recreates the output directory, copies the map file, then builds and parses a MAPX
 * file for the memory section lookup. It then chains TRT steps: extending with the trace updaters
 * and variable description, running hooks with the map, MAPX and debug files, and replacing
 * addresses using the MAPX and config files. Each step's output feeds the next, and the result
 * lists the map and TRC files, plus TRZ when requested.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Handlers
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using Veos.Components.VariableDescriptionHandler.Internal.Files;
    using Veos.Components.VariableDescriptionHandler.Internal.Writers.Hook;
    using Veos.Components.VariableDescriptionHandler.Internal.Writers.Map;
    using Veos.Components.VariableDescriptionHandler.Internal.Writers.Trc;
    using Veos.Components.VariableDescriptionHandler.Internal.Writers.Trz;
    using Veos.Common.Libraries.BuilderCore.IO;
    using Veos.Common.Libraries.BuilderTypes.IO;
    using Veos.Common.Libraries.BuilderTypes.VariableDescription;

    internal sealed class TrcHandler : HandlerBase
    {
        private readonly TrtFile sourceTrtFile;
        private readonly IReadOnlyCollection<ITraceUpdater> updaters;

        public TrcHandler(Tracer tracer, VariableDescriptionInputData inputData, IVariableDescriptionFileDescriptor sourceFile, string targetName, bool createTrzVariableDescriptionFile)
            : base(tracer, inputData, sourceFile, targetName, createTrzVariableDescriptionFile)
        {
            this.sourceTrtFile = new TrtFile(this.SourceFile);
            this.updaters = inputData.Updaters.OfType<ITraceUpdater>().ToList();

            // Unlike the A2L handler, this one needs at least one trace updater, so construction
            // fails when there is none.
            if (this.updaters.Count == 0)
            {
                throw new System.ArgumentException("At least one TRC updater must be available.");
            }
        }

        public override IVariableDescriptionResult CreateResult()
        {
            if (this.OutputDirectory.Exists)
            {
                Utilities.SafeDelete(this.OutputDirectory);
            }

            this.OutputDirectory.Create();

            // The map copy and the MAPX file are made first because the hook and address steps
            // below take them as input.
            MapFile mapFile = this.CopyMapFile();
            MapxFile mapxFile = this.CreateMapxFile();
            IReadOnlyDictionary<string, IPostBuildMemorySection> memorySectionsLookup = ParseMapxFile(mapxFile);

            TrtFile extendedTrtFile = this.ExtendTrtFile(this.sourceTrtFile);
            // DebugFile is null when the build had no debug symbol file, and it is passed on as
            // is.
            TrtFile modifiedTrtFile = this.RunHooks(extendedTrtFile, mapFile, mapxFile, this.DebugFile);
            TrcFile trcFile = this.ReplaceAddresses(modifiedTrtFile, mapxFile);

            List<VariableDescriptionFileDescriptor> variableFiles = new List<VariableDescriptionFileDescriptor>
            {
                mapFile,
                trcFile
            };

            // The TRZ file is built from the finished TRC file and the map copy, so it must come
            // after ReplaceAddresses.
            if (this.CreateTrzVariableDescriptionFile)
            {
                TrzFile trzFile = this.CreateTrzFile(trcFile, mapFile);
                variableFiles.Add(trzFile);
            }

            return new VariableDescriptionResult
            {
                VariableFiles = variableFiles,
                MemorySectionsLookup = memorySectionsLookup
            };
        }

        /// <summary>
        /// Writes TargetName's TRZ file into the output directory; the a2LFile parameter receives
        /// the TRC file produced by ReplaceAddresses.
        /// </summary>
        private TrzFile CreateTrzFile(TrcFile a2LFile, MapFile mapFile)
        {
            TrzWriter writer = new TrzWriter(this.TargetName, this.OutputDirectory, this.Tracer);
            return writer.Write(a2LFile, mapFile);
        }

        private TrtFile ExtendTrtFile(TrtFile trtFile)
        {
            // The extended TRT is named TargetName.Extended, for example Engine.Extended, which
            // keeps it apart from the final TargetName output.
            TrtExtender extender = new TrtExtender(this.TargetName + ".Extended", this.OutputDirectory, this.Tracer);
            return extender.Write(trtFile, this.updaters, this.VariableDescription);
        }

        private TrcFile ReplaceAddresses(TrtFile trtFile, MapxFile mapxFile)
        {
            TrcAddressUpdater updater = new TrcAddressUpdater(this.TargetName, this.OutputDirectory, this.Tracer);
            return updater.Write(trtFile, mapxFile, this.ConfigFile);
        }

        private TrtFile RunHooks(TrtFile trtInputFile, MapFile mapFile, MapxFile mapxFile, DebugFile debugFile)
        {
            HookWriter writer = new HookWriter(this.TargetName, this.OutputDirectory, this.Tracer);
            return writer.Write(trtInputFile, mapFile, mapxFile, debugFile);
        }
    }
}
