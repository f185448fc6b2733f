/*
 * Produces an A2L file with addresses by running an external address-updater executable on an
 * input A2L file, a mapx file and a config file. The constructor fixes the output file's name and
 * directory. Write builds the command line and keeps the three inputs protected from modification
 * while the process runs. It then checks the exit code and that the output exists before returning
 * the output file.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L
{
    using System.IO;
    using torneTec.Veos.Components.VariableDescriptionHandler.Exceptions;
    using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files;

    using Messages = torneTec.Veos.Components.VariableDescriptionHandler.Messages;

    internal sealed class A2LAddressUpdater
    {
        private readonly A2LFile a2LOutputFile;
        private readonly Tracer tracer;

        public A2LAddressUpdater(string fileName, DirectoryInfo outputDirectory, Tracer tracer)
        {
            this.a2LOutputFile = new A2LFile(fileName, outputDirectory);
            this.tracer = tracer;
        }

        public A2LFile Write(
            A2LFile a2LInputFile,
            MapxFile mapxFile,
            ConfigFile configFile)
        {
            new Messages.CreatingA2LFileWithAddressesMessage().Submit();

            string arguments = $" -i \"{a2LInputFile}\" -o \"{this.a2LOutputFile}\" -m \"{mapxFile}\" -c \"{configFile}\" --keep-existing-addresses";

            int exitCode;

            using (Utilities.PreventFromModification(a2LInputFile))
            using (Utilities.PreventFromModification(mapxFile))
            using (Utilities.PreventFromModification(configFile))
            {
                exitCode = Utilities.RunProcess(Utilities.GetA2LAddressUpdaterExecutable(), arguments, this.tracer);
            }

            // Exit code 0 means success, and 3 is accepted but followed by a not-completed
            // message; any other code, or a missing output file even after 0 or 3, throws.
            if ((exitCode != 0 && exitCode != 3) || !this.a2LOutputFile.Exists)
            {
                var message = new Messages.CouldNotGenerateA2LFileMessage(this.a2LOutputFile.FullPath).Submit();
                throw new VariableDescriptionHandlerException(message.MessageText);
            }

            if (exitCode == 3)
            {
                new Messages.AddressUpdateNotCompletedMessage(this.a2LOutputFile.FullPath).Submit();
            }

            return this.a2LOutputFile;
        }
    }
}
