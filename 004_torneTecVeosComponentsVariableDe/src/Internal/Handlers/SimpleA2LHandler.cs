/*
 * Produces a single A2L file from the source file in a freshly recreated output directory. The
 * source text is read whole, passed through every IAsamMcd2McModifier among the input updaters in
 * order, and written as TargetName.Updated. For an A2LT source the addresses in that file are then
 * replaced using a generated MAPX file and the config file; otherwise the updated file is copied
 * to TargetName. The result lists only that file, with an empty memory section lookup.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Handlers
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using Veos.Components.VariableDescriptionHandler.Internal.Files;
    using Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L;
    using Veos.Common.Libraries.BuilderCore.IO;
    using Veos.Common.Libraries.BuilderTypes.IO;
    using Veos.Common.Libraries.BuilderTypes.VariableDescription;

    internal sealed class SimpleA2LHandler : HandlerBase
    {
        private readonly A2LFile sourceA2LFile;
        private readonly IReadOnlyCollection<IAsamMcd2McModifier> updaters;

        public SimpleA2LHandler(Tracer tracer, VariableDescriptionInputData inputData, IVariableDescriptionFileDescriptor sourceFile, string targetName, bool createVariableDescriptionForRealTimeTesting)
            : base(tracer, inputData, sourceFile, targetName, createVariableDescriptionForRealTimeTesting)
        {
            this.sourceA2LFile = new A2LFile(this.SourceFile);
            // Only updaters of the A2L modifier type are kept; having none is allowed, and the
            // text is then written unchanged.
            this.updaters = inputData.Updaters.OfType<IAsamMcd2McModifier>().ToArray();
        }

        public override IVariableDescriptionResult CreateResult()
        {
            // Any earlier output directory is removed first, so the result holds only files from
            // this run.
            if (this.OutputDirectory.Exists)
            {
                Utilities.SafeDelete(this.OutputDirectory);
            }

            this.OutputDirectory.Create();

            A2LFile a2LFile = this.CopySourceFile(this.sourceA2LFile);

            List<VariableDescriptionFileDescriptor> variableFiles = new List<VariableDescriptionFileDescriptor>
            {
                a2LFile
            };

            return new VariableDescriptionResult
            {
                VariableFiles = variableFiles,
                MemorySectionsLookup = new Dictionary<string, IPostBuildMemorySection>()
            };
        }

        private A2LFile CopySourceFile(A2LFile a2LFile)
        {
            // For TargetName "Engine" the intermediate file is Engine.Updated and the final one
            // Engine, both of A2L type in the output directory.
            IVariableDescriptionFileDescriptor updatedDescriptor = new VariableDescriptionFileDescriptor(VariableDescriptionType.A2L, this.TargetName + ".Updated", this.OutputDirectory.FullName);
            A2LFile updatedFile = new A2LFile(updatedDescriptor);

            IVariableDescriptionFileDescriptor targetDescriptor = new VariableDescriptionFileDescriptor(VariableDescriptionType.A2L, this.TargetName, this.OutputDirectory.FullName);
            A2LFile targetFile = new A2LFile(targetDescriptor);

            FileInfo sourceFileInfo = ((VariableDescriptionFileDescriptor)a2LFile).ToFileInfo();
            FileInfo updatedFileInfo = updatedDescriptor.ToFileInfo();
            FileInfo targetFileInfo = targetDescriptor.ToFileInfo();

            // Stale files are deleted first, because the CopyTo below throws if its target already
            // exists.
            if (updatedFileInfo.Exists)
            {
                updatedFileInfo.Delete();
            }

            if (targetFileInfo.Exists)
            {
                targetFileInfo.Delete();
            }

            // The reader stays open until the return, so the source file is still held open while
            // the updated and target files are written.
            using (StreamReader reader = sourceFileInfo.OpenText())
            {
                string fileContent = reader.ReadToEnd();

                // Each modifier gets the previous one's output, so their order in the input
                // decides the final text.
                foreach (IAsamMcd2McModifier updater in this.updaters)
                {
                    fileContent = updater.ProcessFileContent(fileContent);
                }

                File.WriteAllText(updatedFileInfo.FullName, fileContent);

                // In the A2LT branch targetFile is replaced by whatever the address updater
                // writes, so the descriptor built above is not used there.
                if (this.SourceFile.VariableFilesType == VariableDescriptionType.A2LT)
                {
                    MapxFile mapxFile = this.CreateMapxFile();
                    targetFile = this.ReplaceAddresses(updatedFile, mapxFile);
                }
                else
                {
                    updatedFileInfo.CopyTo(targetFileInfo.FullName);
                }

                return targetFile;
            }
        }

        /// <summary>
        /// Uses the config file from HandlerBase together with the generated MAPX file to write the
        /// address-updated A2L file under TargetName.
        /// </summary>
        private A2LFile ReplaceAddresses(A2LFile a2LFile, MapxFile mapxFile)
        {
            A2LAddressUpdater updater = new A2LAddressUpdater(this.TargetName, this.OutputDirectory, this.Tracer);
            return updater.Write(a2LFile, mapxFile, this.ConfigFile);
        }
    }
}
