/*
 * Runs the registered external hook programs over a generated A2L or TRT file, one after another,
 * so each successful hook's output becomes the next hook's input. Write gets the hooks for the
 * matching hook function from the extension accessor. It names each hook's output after the base
 * file name plus a running suffix and passes the current file to RunHook. RunHook replaces
 * placeholders in the hook's argument string with quoted file paths and runs the process while the
 * input files are wrapped in Utilities.PreventFromModification. It returns the new output, or on
 * failure the file it was given, so a failed hook does not stop the chain.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using torneTec.Veos.Components.ApplicationCoreServices.ExtensionService;
using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files;
using torneTec.Veos.Components.VariableDescriptionHandler.Messages;
using torneTec.Veos.Common.Libraries.BuilderCore;
using torneTec.Veos.Common.Libraries.BuilderCore.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Hook
{
    internal sealed class HookWriter
    {
        private readonly string fileName;
        private readonly DirectoryInfo outputDirectory;
        private readonly Tracer tracer;

        public HookWriter(string fileName, DirectoryInfo outputDirectory, Tracer tracer)
        {
            this.fileName = fileName;
            this.outputDirectory = outputDirectory;
            this.tracer = tracer;
        }

        public A2LFile Write(A2LFile inputFile,
                             MapFile mapFile,
                             MapxFile mapxFile,
                             DebugFile debugFile)
        {
            // The current file starts as the input, and if no hooks are registered it is returned
            // unchanged. The cast on return holds because RunHook only ever returns its input or
            // the A2LFile created in this loop.
            VariableFile variableFile = inputFile;
            var i = 1;
            foreach (var hook in VariableDescriptionHandlerComponent.ExtensionAccessor.FindHooks(HookFunction.VdhCreateA2lHook))
            {
                // The counter advances for every hook, failed or not. With base name "x" the
                // outputs are x.Hook1, x.Hook2 and so on, in hook order.
                var outputFile = new A2LFile(this.fileName + ".Hook" + i++, this.outputDirectory);
                variableFile = this.RunHook(variableFile, outputFile, mapFile, mapxFile, debugFile, hook);
            }

            return (A2LFile)variableFile;
        }

        public TrtFile Write(TrtFile inputFile,
                             MapFile mapFile,
                             MapxFile mapxFile,
                             DebugFile debugFile)
        {
            // Same chaining as the A2L overload, using TRT files and the TRT hook function.
            VariableFile variableFile = inputFile;
            var i = 1;
            foreach (var hook in VariableDescriptionHandlerComponent.ExtensionAccessor.FindHooks(HookFunction.VdhCreateTrtHook))
            {
                var outputFile = new TrtFile(this.fileName + ".Hook" + i++, this.outputDirectory);
                variableFile = this.RunHook(variableFile, outputFile, mapFile, mapxFile, debugFile, hook);
            }

            return (TrtFile)variableFile;
        }

        private VariableFile RunHook(VariableFile inputFile,
                                     VariableFile outputFile,
                                     MapFile mapFile,
                                     MapxFile mapxFile,
                                     DebugFile debugFile,
                                     IHookInformation hook)
        {
            // Placeholder names, matched case-insensitively as %Name% in the hook's argument
            // string.
            var replacements = new Dictionary<string, string>
                               {
                                   { "InputFile", inputFile.FullPath },
                                   { "OutputFile", outputFile.FullPath },
                                   { "MapFile", mapFile.FullPath },
                                   { "NormalizedMapFile", mapxFile.FullPath }
                               };
            // DebugSymbolFile is offered only when a debug file is given and exists. Otherwise a
            // %DebugSymbolFile% token stays in the arguments as literal text.
            if (debugFile?.Exists == true)
            {
                replacements.Add("DebugSymbolFile", debugFile.FullPath);
            }

            var processStartInfo = hook.CreateProcessStartInfo(replacements);

            var arguments = hook.ProcessArguments;
            foreach (var replacement in replacements)
            {
                // Each token becomes the path in double quotes, so %inputfile% turns into the
                // quoted input path and a path with spaces stays one argument. The result
                // overwrites whatever Arguments CreateProcessStartInfo had set.
                arguments = Regex.Replace(arguments, "%" + replacement.Key + "%", "\"" + replacement.Value + "\"",
                    RegexOptions.IgnoreCase);
            }

            processStartInfo.Arguments = arguments;

            new RunningHookMessage(hook.ExecutableFile + " " + arguments).Submit();

            // MaxDurationInSeconds becomes the time limit passed to RunProcess.
            var maximumDuration = System.TimeSpan.FromSeconds(hook.MaxDurationInSeconds);
            var fileFactory = BuilderCore.FindInstance().Factories.FileFactory;
            int exitCode;

            // The inputs are wrapped only while the process runs. The scopes end before the exit
            // code and the output are checked.
            using (Utilities.PreventFromModification(inputFile))
            using (Utilities.PreventFromModification(mapFile))
            using (Utilities.PreventFromModification(mapxFile))
            using (Utilities.PreventFromModification(debugFile))
            {
                exitCode = Utilities.RunProcess(fileFactory.Executables.Convert(new CommonFileDescriptor(processStartInfo.FileName)), processStartInfo.Arguments, this.tracer, maximumDuration);
            }

            // A non-zero exit code or a missing output file is reported, and the hook's input is
            // returned. The next hook, or the caller, then keeps working on the last good file.
            if (exitCode != 0)
            {
                new HookFailedWrongExitCodeMessage(exitCode).Submit();
                return inputFile;
            }

            if (!outputFile.Exists)
            {
                new HookFailedNoOutputFileMessage().Submit();
                return inputFile;
            }

            return outputFile;
        }
    }
}
