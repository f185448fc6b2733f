/*
 * Helpers shared by the variable description handlers for finding external tool executables,
 * running them and reporting their failures. Executables come from two places. The variable
 * manager comes from an RTT tools directory, named by an environment variable on Windows or a
 * fixed path on Linux. The other converters come from the component's parser bin directory. Each
 * lookup submits a message and throws a VariableDescriptionHandlerException when the file is
 * missing. RunProcess executes any of these, turns a non-zero exit into warning messages and
 * appends the tool's log files to the tracer. The remaining members check files, lock them or
 * delete directory trees.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal;

using System.Runtime.InteropServices;
using torneTec.Veos.Components.VariableDescriptionHandler.Exceptions;
using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files;
using torneTec.Veos.Components.VariableDescriptionHandler.Messages;
using torneTec.Veos.Common.Libraries.BuilderCore;
using torneTec.Veos.Common.Libraries.BuilderCore.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.Execution.ExternalProcess;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.VeosCore;
using DirectoryAccess = torneTec.Veos.Common.Libraries.VeosCore.IO.DirectoryAccess;
using torneTec.Veos.Common.Libraries.VeosTypes;
using ExternalProcessExecutable = torneTec.Veos.Common.Libraries.BuilderTypes.IO.IExecutableFileDescriptor;
using File = System.IO.File;

internal static class Utilities
{
    private const string RttToolsEnvironmentVariableName = "TORNETEC_RTT_TOOLS_25_1";
    private const string RttToolsName = "rtttools2025a";
    private const string VariableManagerExecutableName = "variablemanager";
    private const string PlatformToNormalizedMapFileExecutableName = "PlatformToNormalizedMapFile";
    private const string TrcAddressReplacerExecutableName = "TrcAddressUpdater";
    private const string A2LAddressUpdaterExecutableName = "A2LAddressUpdater";
    private const string ElfTextToNormalizedMapFileExecutableName = "ElfTextToNormalizedMapFile";
    private const string ObjTransformingExecutableName = "objcopy";

    /// <summary>
    /// Empties the tree first because DirectoryInfo.Delete() without arguments fails on a non-empty
    /// directory.
    /// </summary>
    public static void SafeDelete(this DirectoryInfo directory)
    {
        MakeEmpty(directory);
        directory.Delete();
    }

    /// <summary>
    /// Returns the same descriptor so callers can validate inline. Null throws
    /// ArgumentNullException. A missing file submits a CouldNotFindFileMessage and throws
    /// FileNotFoundException carrying its text.
    /// </summary>
    public static IFileDescriptor CheckFileExists(IFileDescriptor file)
    {
        if (file == default)
        {
            throw new ArgumentNullException(nameof(file));
        }

        if (!File.Exists(file.FullPath))
        {
            var message = new CouldNotFindFileMessage(file.FullPath).Submit();
#pragma warning disable CA2201 // Do not raise reserved exception types
            throw new FileNotFoundException(message.MessageText);
#pragma warning restore CA2201 // Do not raise reserved exception types
        }

        return file;
    }

    /// <summary>
    /// Holds the file open for reading with FileShare.Read until disposed, so others can read it
    /// but cannot open it for writing meanwhile. A null or missing file gets a no-op disposable,
    /// which lets callers wrap any file in a using block unconditionally.
    /// </summary>
    public static IDisposable PreventFromModification(FileBase file)
    {
        if (file?.Exists == true)
        {
            return new FileStream(file.FullPath, FileMode.Open, FileAccess.Read, FileShare.Read);
        }

        return new DisposableClass();
    }

    public static ExternalProcessExecutable GetVariableManagerExecutable()
    {
        // On Windows the tools directory comes only from this environment variable. An unset,
        // empty or whitespace value is reported as missing, with no fallback path.
        var rttToolsPath = Environment.GetEnvironmentVariable(RttToolsEnvironmentVariableName);
        if (string.IsNullOrWhiteSpace(rttToolsPath))
        {
            var message = new RttToolsEnvironmentVariableMissingMessage(RttToolsEnvironmentVariableName).Submit();
            throw new VariableDescriptionHandlerException(message.MessageText);
        }

        var variableManager = BuilderCore.FindInstance().Factories.FileFactory.Executables.Create(
            VariableManagerExecutableName,
            DirectoryAccess.GetDirectoryAccess(rttToolsPath));

        // The variable is set but the executable is absent from that directory, so this is
        // reported as a corrupt installation rather than a missing variable.
        if (!variableManager.Exists)
        {
            var message = new RttToolsInstallationCorruptMessage(variableManager.FullPath).Submit();
            throw new VariableDescriptionHandlerException(message.MessageText);
        }

        return variableManager;
    }

    /// <summary>
    /// Linux counterpart of GetVariableManagerExecutable, which ignores the environment variable.
    /// On Unix Path.VolumeSeparatorChar is '/', so the combined path is rooted, e.g.
    /// /opt/tornetec/rtttools2025a/main/bin.
    /// </summary>
    public static ExternalProcessExecutable GetVariableManagerExecutableLx()
    {
        // For VEOS on Linux a hard coded path is used.
        var rttToolsPath = Path.VolumeSeparatorChar + Path.Combine("opt", "tornetec", RttToolsName, "main", "bin");

        var variableManager = BuilderCore.FindInstance().Factories.FileFactory.Executables.Create(
            VariableManagerExecutableName,
            DirectoryAccess.GetDirectoryAccess(rttToolsPath));

        if (!variableManager.Exists)
        {
            var message = new RttToolsInstallationCorruptMessage(variableManager.FullPath).Submit();
            throw new VariableDescriptionHandlerException(message.MessageText);
        }

        return variableManager;
    }

    /// <summary>
    /// Runs the executable through the builder's process factory and returns its exit code without
    /// throwing on failure, so callers decide what a non-zero code means. Output is captured into
    /// the tracer's preferred data path when there is one. The timeout is passed to ExecuteProcess
    /// unchanged.
    /// </summary>
    public static int RunProcess(ExternalProcessExecutable executable, string arguments, Tracer tracer, TimeSpan timeout = default)
    {
        var builderCore = BuilderCore.FindInstance();
        var processExecutionFactory = builderCore.Factories.ProcessFactory;

        var processExecutionOptions = processExecutionFactory.CreateExecutionOptions(executable);
        processExecutionOptions.CapturingDirectory = tracer?.PreferredDataPath;
        processExecutionOptions.StartupInformation.Arguments = arguments;

        var processExecutionResult = processExecutionFactory.ExecuteProcess(processExecutionOptions, timeout);
        // Only failed runs are reported; a zero exit code produces no messages from the output.
        if (processExecutionResult.ExitCode != 0)
        {
            var doWriteMessageText = true;
            var executableName = Path.GetFileNameWithoutExtension(executable.FullPath);

            // Emits each non-blank output line as a warning tagged with the executable name. It
            // captures doWriteMessageText, so the flag carries over from one output to the next.
            void OutputMessages(IProcessOutput processOutput)
            {
                if (string.IsNullOrWhiteSpace(processOutput.Output))
                {
                    return;
                }

                // Splits on CR, LF, tab and character code 7 and drops empty pieces, so "a\r\n\tb"
                // yields "a" and "b".
                var outputLines = processOutput.Output.Split(['\r', '\n', (char)7, '\t'], StringSplitOptions.RemoveEmptyEntries);
                foreach (var outputLine in outputLines)
                {
                    // Once this marker appears, the line holding it and every later line are
                    // suppressed, in this output and in all following ones. The whole-output dump
                    // below is suppressed as well.
                    if (outputLine.Contains("Info: Message text not found"))
                    {
                        doWriteMessageText = false;
                    }

                    if (doWriteMessageText)
                    {
                        new ExternalProcessWarningMessage(executableName, outputLine.Trim()).Submit();
                    }
                }
            }

            // The exit code label and its value are submitted as two separate warnings, ahead of
            // any output lines.
            if (doWriteMessageText)
            {
                new ExternalProcessWarningMessageEx("Utilities - Exit code: ").Submit();
                new ExternalProcessWarningMessageEx("Utilities - " + processExecutionResult.ExitCode.ToString()).Submit();
            }

            // Checking the process output for error messages
            foreach (var processOutput in processExecutionResult.Outputs) 
            {
                OutputMessages(processOutput);
                // Each non-blank output is also dumped whole after its per-line warnings, unless
                // the marker has been seen.
                if (!string.IsNullOrWhiteSpace(processOutput.Output) && doWriteMessageText != false)
                {
                    new ExternalProcessWarningMessageEx("Utilities - Output message: ").Submit();
                    new ExternalProcessWarningMessageEx("Utilities - " + processOutput.Output).Submit();
                }
            }
        }

        // If the tracer has a prefered data path, the log content of the executable is appended to the log.
        if (tracer?.PreferredDataPath is not null)
        {
            // Picks files in the capture directory named after the executable plus any extension;
            // for a name "variablemanager" the pattern "variablemanager.*" matches
            // variablemanager.log. Each match is appended to the tracer log. GetFiles throws if
            // the directory does not exist.
            var executableNameExtension = executable.Name + ".*";
            var dir = new DirectoryInfo(tracer.PreferredDataPath.FullPath);
            var allFiles = dir.GetFiles(executableNameExtension);

            foreach (var information in allFiles)
            {
                var file = new CommonFileDescriptor(information.FullName);
                tracer.AppendLogFile(file);
            }
        }

        return processExecutionResult.ExitCode;
    }

    /// <summary>
    /// Thin wrappers that resolve each converter tool from the component's parser bin directory and
    /// throw when it is missing.
    /// </summary>
    public static ExternalProcessExecutable GetPlatformToNormalizedMapFileExecutable() => GetVariableFileExecutable(PlatformToNormalizedMapFileExecutableName);
    public static ExternalProcessExecutable GetTrcAddressReplacerExecutable() => GetVariableFileExecutable(TrcAddressReplacerExecutableName);
    public static ExternalProcessExecutable GetA2LAddressUpdaterExecutable() => GetVariableFileExecutable(A2LAddressUpdaterExecutableName);
    public static ExternalProcessExecutable GetElfTextToNormalizedMapFileExecutable() => GetVariableFileExecutable(ElfTextToNormalizedMapFileExecutableName);
    public static ExternalProcessExecutable GetObjTransformingExecutable() => GetVariableFileExecutable(ObjTransformingExecutableName);

    /// <summary>
    /// Clears the read-only flag before each delete because deleting a read-only file throws. Each
    /// subdirectory is then emptied recursively and deleted.
    /// </summary>
    private static void MakeEmpty(this DirectoryInfo directory)
    {
        var files = directory.GetFiles();
        foreach (var subFile in files)
        {
            subFile.IsReadOnly = false;
            subFile.Delete();
        }

        var subDirectories = directory.GetDirectories();
        foreach (var subDirectory in subDirectories)
        {
            subDirectory.MakeEmpty();
            subDirectory.SafeDelete();
        }
    }

    /// <summary>
    /// Always assigns the descriptor, even when the file is missing, so the caller can report the
    /// full expected path.
    /// </summary>
    private static bool TryGetVariableFileExecutable(string executableName, out ExternalProcessExecutable executable)
    {
        executable = BuilderCore.FindInstance().Factories.FileFactory.Executables.Create(
            executableName, Components.VariableDescriptionHandlerComponent.VariableFileParserBinDirectory);

        return executable.Exists;
    }

    private static ExternalProcessExecutable GetVariableFileExecutable(string executableName)
    {
        var foundExecutable = TryGetVariableFileExecutable(executableName, out var executable);
        if (!foundExecutable)
        {
            // A tool missing here counts as a broken VEOS installation, whereas a missing variable
            // manager is reported against the RTT tools.
            var message = new VeosInstallationCorruptMessage(executable.FullPath).Submit();
            throw new VariableDescriptionHandlerException(message.MessageText);
        }

        return executable;
    }

    /// <summary>
    /// No-op disposable returned by PreventFromModification when there is nothing to lock.
    /// </summary>
    private sealed class DisposableClass : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
