/*
 * Produces a TRZ file by running the variable manager on an A2L or TRC input. The output file name
 * and directory are fixed at construction. Write locks the input and map files against writing
 * while the tool runs. It then requires a zero exit code and an existing TRZ file; otherwise it
 * submits a message and throws.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Trz;

using System.Runtime.InteropServices;
using torneTec.Veos.Components.VariableDescriptionHandler.Exceptions;
using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files;
using torneTec.Veos.Components.VariableDescriptionHandler.Messages;
using torneTec.Veos.Common.Libraries.VeosTypes;

internal sealed class TrzWriter
{
    private readonly TrzFile trzFile;
    private readonly Tracer tracer;

    public TrzWriter(string fileName, DirectoryInfo outputDirectory, Tracer tracer)
    {
        this.trzFile = new TrzFile(fileName, outputDirectory);
        this.tracer = tracer;
    }

    public TrzFile Write(A2LFile a2LFile, MapFile mapFile) =>
        this.WriteInternal(a2LFile, mapFile);

    public TrzFile Write(TrcFile trcFile, MapFile mapFile) =>
        this.WriteInternal(trcFile, mapFile);

    private TrzFile WriteInternal(VariableFile inputFile, MapFile mapFile)
    {
        new CreatingTrzFileMessage().Submit();
        // Windows resolves the tool through the environment variable; other platforms use the
        // fixed Linux path.
        var variableManager = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? Utilities.GetVariableManagerExecutable() : Utilities.GetVariableManagerExecutableLx();

        // Only the input path is passed to the tool; the map file is never named in the arguments,
        // only held open during the run.
        var arguments = $"-g \"{inputFile.FullPath}\"";

        int exitCode;
        using (Utilities.PreventFromModification(inputFile))
        using (Utilities.PreventFromModification(mapFile))
        {
            exitCode = Utilities.RunProcess(variableManager, arguments, this.tracer);
        }

        // The tool is not given the expected TRZ path, so this check succeeds only if it writes
        // exactly where trzFile points.
        if (exitCode != 0 || !this.trzFile.Exists)
        {
            var message = new CouldNotGenerateTrzFileMessage(this.trzFile.FullPath).Submit();
            throw new VariableDescriptionHandlerException(message.MessageText);
        }

        return this.trzFile;
    }
}
