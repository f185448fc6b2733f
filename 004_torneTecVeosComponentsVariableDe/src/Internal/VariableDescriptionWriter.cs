/*
 * Validates a variable description request, picks a handler by source file type and runs it
 * between start and finish messages. CreateResult is the only entry point: it checks the input,
 * creates one Tracer for the handler and calls the handler's CreateResult. A2L sources go to
 * A2LHandler, Trc and Trz to TrcHandler, and Hex and Mot to SimpleA2LHandler. Other types throw
 * NotSupportedException. The TRZ creation flag is read from Settings when the handler is built, so
 * it must be set before CreateResult is called.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal;

using System;
using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Handlers;
using torneTec.Veos.Components.VariableDescriptionHandler.Messages;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;
using torneTec.Veos.Common.Libraries.VeosTypes;

internal sealed class VariableDescriptionWriter : IVariableDescriptionWriter
{
    /// <summary>
    /// Defaults to creating a TRZ file; each writer has its own settings instance.
    /// </summary>
    public IVariableDescriptionWriterSettings Settings { get; } = new VariableDescriptionWriterSettings();

    public IVariableDescriptionResult CreateResult(VariableDescriptionInputData inputData)
    {
        if (inputData == default)
        {
            throw new ArgumentNullException(nameof(inputData));
        }

        // Validation failures throw before the started message, so invalid input submits no export
        // messages at all.
        ValidateInputData(inputData);

        var tracer = new Tracer();
        // Built outside the try block, so exceptions from handler construction skip the
        // finished-with-errors message.
        var handler = CreateHandler(tracer, inputData);

        try
        {
            new VariableDescriptionExportStartedMessage().Submit();
            var result = handler.CreateResult();
            new VariableDescriptionExportFinishedSuccessfullyMessage().Submit();
            return result;
        }
        catch
        {
            new VariableDescriptionExportFinishedWithErrorsMessage().Submit();
            throw;
        }
    }

    private static void ValidateInputData(VariableDescriptionInputData inputData)
    {
        ValidateSourceFile(inputData.SourceFile);
        ValidateTargetName(inputData.TargetName);
    }

    private static void ValidateSourceFile(IVariableDescriptionFileDescriptor sourceFile)
    {
        if (sourceFile == default)
        {
            throw new ArgumentNullException(nameof(sourceFile));
        }

        _ = Utilities.CheckFileExists(sourceFile);

        // This list must match the cases in CreateHandler; a type accepted here but missing there
        // would pass validation and then throw from CreateHandler.
        switch (sourceFile.VariableFilesType)
        {
            case VariableDescriptionType.A2L:
            case VariableDescriptionType.Trc:
            case VariableDescriptionType.Trz:
            case VariableDescriptionType.Hex:
            case VariableDescriptionType.Mot:
                break;
            default:
                throw new NotSupportedException($"Variable file type {sourceFile.VariableFilesType} is not supported.");
        }
    }

    private static void ValidateTargetName(string targetName)
    {
        // Blank or whitespace names are rejected with ArgumentNullException as well, not only
        // null.
        if (string.IsNullOrWhiteSpace(targetName))
        {
            throw new ArgumentNullException(nameof(targetName));
        }
    }

    private HandlerBase CreateHandler(Tracer tracer, VariableDescriptionInputData inputData)
    {
        _ = Utilities.CheckFileExists(inputData.SourceFile);
        switch (inputData.SourceFile.VariableFilesType)
        {
            case VariableDescriptionType.A2L:
                return new A2LHandler(
                    tracer,
                    inputData,
                    inputData.SourceFile,
                    inputData.TargetName,
                    Settings.CreateTrzVariableDescriptionFile);
            case VariableDescriptionType.Trc:
            case VariableDescriptionType.Trz:
                return new TrcHandler(
                    tracer,
                    inputData,
                    inputData.SourceFile,
                    inputData.TargetName,
                    Settings.CreateTrzVariableDescriptionFile);
            case VariableDescriptionType.Hex:
            case VariableDescriptionType.Mot:
                return new SimpleA2LHandler(
                    tracer,
                    inputData,
                    inputData.SourceFile,
                    inputData.TargetName,
                    Settings.CreateTrzVariableDescriptionFile);
            default:
                throw new NotSupportedException($"Variable file type {inputData.SourceFile.VariableFilesType} is not supported.");
        }
    }
}
