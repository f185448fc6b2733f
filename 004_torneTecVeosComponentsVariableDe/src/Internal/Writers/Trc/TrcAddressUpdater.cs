/*
 * Runs an external address-replacer program that combines a trace template file, a map file and a
 * config file into a trace file with addresses, then checks the result. Exit code 0 counts as
 * success; exit code 3 also produces the file but is reported as an incomplete address update.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Trc
{
    using System.IO;

    using torneTec.Veos.Components.VariableDescriptionHandler.Internal;
    using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files;
    using torneTec.Veos.Components.VariableDescriptionHandler.Messages;
    using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;

    using torneTec.Veos.Components.VariableDescriptionHandler.Exceptions;

    internal sealed class TrcAddressUpdater
    {
        private readonly TrcFile trcOutputFile;
        private readonly Tracer tracer;

        /// <summary>
        /// The output file object is fixed here, so every call to Write targets the same output
        /// name in the given directory.
        /// </summary>
        public TrcAddressUpdater(string fileName, DirectoryInfo outputDirectory, Tracer tracer)
        {
            trcOutputFile = new TrcFile(fileName, outputDirectory);
            this.tracer = tracer;
        }

        public TrcFile Write(TrtFile trtInputFile, MapxFile mapxFile, ConfigFile configFile)
        {
            new CreatingTrcFileWithAddressesMessage().Submit();

            var parameters = $" -i \"{trtInputFile}\" -o \"{trcOutputFile}\" -m \"{mapxFile}\" -c \"{configFile}\"";

            int exitCode;
            // The three disposables wrap only the process run and are released once it has exited.
            using (Utilities.PreventFromModification(trtInputFile))
            using (Utilities.PreventFromModification(mapxFile))
            using (Utilities.PreventFromModification(configFile))
            {
                exitCode = Utilities.RunProcess(Utilities.GetTrcAddressReplacerExecutable(), parameters, tracer);
            }

            // Any other exit code, or a missing output file even after exit code 0 or 3, fails
            // with an exception carrying the submitted message's text.
            if ((exitCode != 0 && exitCode != 3) || !trcOutputFile.Exists)
            {
                var message = new CouldNotGenerateTrcFileMessage(trcOutputFile.FullPath).Submit();
                throw new VariableDescriptionHandlerException(message.MessageText);
            }

            if (exitCode == 3)
            {
                new AddressUpdateNotCompletedMessage(trcOutputFile.FullPath).Submit();
            }

            return trcOutputFile;
        }
    }
}
