/*
 * Produces the normalized map (mapx) file by running an external converter chosen by input kind:
 * one executable for a platform map file, another for an ELF text dump. Both overloads go through
 * WriteInternal, which writes to the one mapx path fixed in the constructor. Unlike a failed hook,
 * a failed conversion is not skipped: it is reported and thrown.
 */
using System.IO;
using System.Text;
using torneTec.Veos.Components.VariableDescriptionHandler.Exceptions;
using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files;
using torneTec.Veos.Components.VariableDescriptionHandler.Messages;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Map
{
    internal sealed class MapxWriter
    {
        private readonly MapxFile mapxFile;
        private readonly Tracer tracer;

        public MapxWriter(string fileName, DirectoryInfo outputDirectory, Tracer tracer)
        {
            this.mapxFile = new MapxFile(fileName, outputDirectory);
            this.tracer = tracer;
        }

        public MapxFile Write(MapFile mapFile)
        {
            return this.WriteInternal(mapFile, Utilities.GetPlatformToNormalizedMapFileExecutable());
        }

        public MapxFile Write(ElfTextFile elfTextFile)
        {
            return this.WriteInternal(elfTextFile, Utilities.GetElfTextToNormalizedMapFileExecutable());
        }

        private MapxFile WriteInternal(FileBase inputFile, IExecutableFileDescriptor executable)
        {
            var message = new CreatingMapxFileMessage();
            message.Submit();

            // Paths are quoted so that spaces survive, giving ' -i "<input>" -o "<mapx>"'.
            var arguments = new StringBuilder()
                .Append(" -i ").Append('"').Append(inputFile.FullPath).Append('"')
                .Append(" -o ").Append('"').Append(this.mapxFile.FullPath).Append('"')
                .ToString();

            int exitCode;
            // Only the input is wrapped during the run, not the mapx target.
            using (Utilities.PreventFromModification(inputFile))
            {
                exitCode = Utilities.RunProcess(executable, arguments, this.tracer);
            }

            // Both conditions count as failure, so a zero exit code without the file still throws.
            if (exitCode != 0 || !this.mapxFile.Exists)
            {
                var couldNotGenerateMapxMessage = new CouldNotGenerateMapxFileMessage(this.mapxFile.FullPath);
                var message2 = couldNotGenerateMapxMessage.Submit();
                throw new VariableDescriptionHandlerException(message2.MessageText);
            }

            return this.mapxFile;
        }
    }
}
