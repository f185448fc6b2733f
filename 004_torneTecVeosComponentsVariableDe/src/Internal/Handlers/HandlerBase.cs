/*
 * Validates a build's input data once, at construction, and turns it into typed file wrappers and
 * settings that concrete handlers use to write variable descriptions. The constructor stores the
 * source file, target name and TRZ flag, then runs setters for the build result, output directory,
 * simulation target platform and variable description; each setter throws ArgumentNullException on
 * a null argument. Files from the build are passed through Utilities.CheckFileExists before
 * wrapping. Subclasses implement CreateResult and use the shared helpers here to copy the map
 * file, create a MAPX file and parse it.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Handlers
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    using Veos.Components.VariableDescriptionHandler.Internal.Files;
    using Veos.Components.VariableDescriptionHandler.Internal.Writers.Map;
    using Veos.Common.Libraries.BuilderTypes;
    using Veos.Common.Libraries.BuilderTypes.Build;
    using Veos.Common.Libraries.BuilderTypes.IO;
    using Veos.Common.Libraries.BuilderTypes.SimulationTargets;
    using Veos.Common.Libraries.BuilderTypes.VariableDescription;
    using Veos.Common.Libraries.VeosCore.IO;

    internal abstract class HandlerBase
    {
        protected readonly Tracer Tracer;

        protected readonly IVariableDescriptionFileDescriptor SourceFile;
        protected readonly string TargetName;
        protected readonly bool CreateTrzVariableDescriptionFile;

        public abstract IVariableDescriptionResult CreateResult();

        protected HandlerBase(Tracer tracer, VariableDescriptionInputData inputData, IVariableDescriptionFileDescriptor sourceFile, string targetName, bool createTrzVariableDescriptionFile)
        {
            this.Tracer = tracer;

            this.SourceFile = sourceFile;
            this.TargetName = targetName;
            this.CreateTrzVariableDescriptionFile = createTrzVariableDescriptionFile;

            // The setters run in this order, so the first null piece raises the exception and the
            // later ones are never checked.
            this.SetBuildResult(inputData.BuildResult);
            this.SetOutputDirectory(inputData.OutputDirectory);
            this.SetSimulationTargetPlatform(inputData.SimulationTargetPlatform);
            this.SetVariableDescription(inputData.VariableDescription);

            // Updaters is only checked for null; subclass constructors filter it by type after
            // this returns, so an empty collection passes here.
            if (inputData.Updaters == null)
            {
                throw new ArgumentNullException(nameof(inputData.Updaters));
            }
        }

        protected MapFile MapFile { get; private set; }

        protected DebugFile DebugFile { get; private set; }

        protected DownloadFile DownloadFile { get; private set; }

        /// <summary>
        /// Optional; when it is set, CreateMapxFile uses it in place of the map file.
        /// </summary>
        private ElfTextFile ElfTextFile { get; set; }

        protected ConfigFile ConfigFile { get; private set; }

        protected IVariableDescription VariableDescription { get; private set; }

        protected DirectoryInfo OutputDirectory { get; private set; }

        protected ITargetDataTypeCollection TargetDataTypes { get; private set; }

        /// <summary>
        /// A new MapxReader is made on each call, so the method keeps no state between calls.
        /// </summary>
        protected static IReadOnlyDictionary<string, IPostBuildMemorySection> ParseMapxFile(MapxFile mapxFile)
        {
            MapxReader mapxReader = new MapxReader();
            return mapxReader.Parse(mapxFile);
        }

        /// <summary>
        /// Passes the build's map file to a MapWriter set up with TargetName and the output
        /// directory, and returns the MapFile that the writer produces.
        /// </summary>
        protected MapFile CopyMapFile()
        {
            MapWriter mapWriter = new MapWriter(this.TargetName, this.OutputDirectory);
            return mapWriter.Write(this.MapFile);
        }

        protected MapxFile CreateMapxFile()
        {
            MapxWriter mapxWriter = new MapxWriter(this.TargetName, this.OutputDirectory, this.Tracer);

            // Without an address information file the MAPX file is produced from the map file;
            // otherwise it comes from the ElfTextFile.
            if (this.ElfTextFile == null)
            {
                return mapxWriter.Write(this.MapFile);
            }

            return mapxWriter.Write(this.ElfTextFile);
        }

        private void SetBuildResult(IBuildResult buildResult)
        {
            if (buildResult == null)
            {
                throw new ArgumentNullException(nameof(buildResult));
            }

            // The map and download files are always passed through Utilities.CheckFileExists,
            // unlike the optional files below.
            this.MapFile = new MapFile(Utilities.CheckFileExists(buildResult.MapFile));
            this.DownloadFile = new DownloadFile(Utilities.CheckFileExists(buildResult.DownloadFile));

            // The debug symbol and address information files are optional: null leaves DebugFile
            // or ElfTextFile null, while a given file is still checked by
            // Utilities.CheckFileExists.
            if (buildResult.DebugSymbolFile != null)
            {
                this.DebugFile = new DebugFile(Utilities.CheckFileExists(buildResult.DebugSymbolFile));
            }

            if (buildResult.AddressInformationFile != null)
            {
                this.ElfTextFile = new ElfTextFile(Utilities.CheckFileExists(buildResult.AddressInformationFile));
            }

            // ConfigFile comes from the build result's target platform, so it is set only after
            // the map and download files.
            this.SetTargetPlatform(buildResult.TargetPlatform);
        }

        private void SetTargetPlatform(IBuildTargetPlatform targetPlatform)
        {
            if (targetPlatform == null)
            {
                throw new ArgumentNullException(nameof(targetPlatform));
            }

            this.ConfigFile = new ConfigFile(Utilities.CheckFileExists(targetPlatform.TargetConfiguration));
        }

        private void SetOutputDirectory(IDirectoryAccess outputDirectory)
        {
            if (outputDirectory == null)
            {
                throw new ArgumentNullException(nameof(outputDirectory));
            }

            // Only the path is kept; DirectoryInfo does not need the directory to exist, and
            // handlers delete and recreate it in CreateResult.
            this.OutputDirectory = new DirectoryInfo(outputDirectory.FullPath);
        }

        private void SetSimulationTargetPlatform(ISimulationTargetPlatform simulationTargetPlatform)
        {
            if (simulationTargetPlatform == null)
            {
                throw new ArgumentNullException(nameof(simulationTargetPlatform));
            }

            // Both the platform and its TargetTypes must be non-null.
            this.TargetDataTypes = simulationTargetPlatform.TargetTypes ?? throw new ArgumentNullException(nameof(simulationTargetPlatform.TargetTypes));
        }

        private void SetVariableDescription(IVariableDescription variableDescription)
        {
            // The description is stored before its TargetPlatform and MemorySections are checked,
            // but a null there still aborts construction, so the object is never used in that
            // state.
            this.VariableDescription = variableDescription ?? throw new ArgumentNullException(nameof(variableDescription));

            if (variableDescription.TargetPlatform == null)
            {
                throw new ArgumentNullException(nameof(variableDescription.TargetPlatform));
            }

            if (variableDescription.MemorySections == null)
            {
                throw new ArgumentNullException(nameof(variableDescription.MemorySections));
            }
        }
    }
}
