using torneTec.Veos.Common.Libraries.BuilderCore.Messages;
using torneTec.Veos.Common.Libraries.VeosTypes;
using Resources = torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Properties.Resources;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Messages
{
    /// <summary>
    /// Represents an error message object indicating that the symbol parser library returned an
    /// error.
    /// </summary>
    /// <remarks>
    /// Parameters:
    ///     {string} System's last error
    /// </remarks>
    public class SymbolTableParserFailed : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolTableParserFailed"/> class.
        /// </summary>
        /// <param name="param1">
        /// The message parameter #1:
        /// System's last error
        /// </param>
        public SymbolTableParserFailed(
            string param1)
            : base(Severity.Error)
        {
            // Module name, main and sub module numbers are the same for every message in this
            // file; only MessageCode tells them apart, from 13 to 19.
            base.ModuleName = "TargetLinkSymbolTableParser";
            // Shared across this file, so a new message must keep 99/1540 and take an unused code.
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1540;
            // Codes are unique in this module; two messages with the same code could not be told
            // apart in builder output.
            base.MessageCode = 13;
            base.DialogFormat = DialogFormat.Extended;

            // The parameter order must match the placeholders of the message text for this code.
            base.AddParameter(param1);
        }
    }

    /// <summary>
    /// Represents an error message object indicating that the symbol parser library could not be
    /// found.
    /// </summary>
    /// <remarks>
    /// Parameters:
    ///     {string} Path to the symbol parser library being used
    /// </remarks>
    public class SymbolTableParserNotFound : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolTableParserNotFound"/> class.
        /// </summary>
        /// <param name="param1">
        /// The message parameter #1:
        /// Path to the symbol parser library being used
        /// </param>
        public SymbolTableParserNotFound(
            string param1)
            : base(Severity.Error)
        {
            base.ModuleName = "TargetLinkSymbolTableParser";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1540;
            base.MessageCode = 14;
            base.DialogFormat = DialogFormat.Extended;

            base.AddParameter(param1);
        }
    }

    /// <summary>
    /// Represents an error message object indicating that the symbol parser library has gone
    /// corrupt because of not checked unknown reasons.
    /// </summary>
    /// <remarks>
    /// Parameters:
    ///     {string} The symbol parser model's short name
    /// </remarks>
    public class SymbolTableParserInternalError : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolTableParserInternalError"/> class.
        /// </summary>
        /// <param name="param1">
        /// The message parameter #1:
        /// The symbol parser model's short name
        /// </param>
        public SymbolTableParserInternalError(
            string param1)
            : base(Severity.Error)
        {
            base.ModuleName = "TargetLinkSymbolTableParser";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1540;
            base.MessageCode = 15;
            base.DialogFormat = DialogFormat.Extended;

            base.AddParameter(param1);
        }
    }

    /// <summary>
    /// Represents an error message object indicating the a symbol that might be encountered later on has
    /// already been found in the symbol table.
    /// </summary>
    /// <remarks>
    /// Parameters:
    /// {string} Symbol identifier
    /// {string} Filename
    /// </remarks>
    public class LookupTableDuplicateSymbolFoundMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LookupTableDuplicateSymbolFoundMessage"/> class.
        /// </summary>
        /// <param name="identifier">
        /// The message parameter #1:
        /// Symbol identifier.
        /// </param>
        /// <param name="filename">
        /// The message parameter #2:
        /// Filename above which the symbol has already been found in the file tree.
        /// </param>
        public LookupTableDuplicateSymbolFoundMessage(
            string identifier,
            string filename)
            : base(Severity.Warning)
        {
            // The duplicate-symbol message is a warning, so the build goes on; the extended dialog
            // with browser lets the user open the file named in it.
            base.ModuleName = "TargetLinkSymbolTableParser";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1540;
            base.MessageCode = 16;
            base.DialogFormat = DialogFormat.ExtendedWithBrowser;

            // The identifier comes first and the file name second, matching the message text
            // parameters.
            base.AddParameter(identifier);
            base.AddParameter(filename);
        }
    }

    /// <summary>
    /// Represents an error message object indicating a symbol not adhering to the EH' standards has been encountered.
    /// </summary>
    /// <remarks>
    /// Parameters:
    /// {string} Symbol identifier
    /// {string} Filename
    /// </remarks>
    public class LookupTableSymbolTableInvalidIdentifierMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LookupTableSymbolTableInvalidIdentifierMessage"/> class.
        /// </summary>
        /// <param name="identifier">
        /// The message parameter #1:
        /// Symbol identifier.
        /// </param>
        /// <param name="filename">
        /// The message parameter #2:
        /// Filename above which the symbol has already been found in the file tree.
        /// </param>
        public LookupTableSymbolTableInvalidIdentifierMessage(
            string identifier,
            string filename)
            : base(Severity.Warning)
        {
            base.ModuleName = "TargetLinkSymbolTableParser";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1540;
            base.MessageCode = 17;
            base.DialogFormat = DialogFormat.ExtendedWithBrowser;

            base.AddParameter(identifier);
            base.AddParameter(filename);
        }
    }

    /// <summary>
    /// Represents an error message object indicating a code file being dropped for being inadequate to the model's list file.
    /// </summary>
    /// <remarks>
    /// Parameters:
    /// {string} File path
    /// {string} Search path
    /// </remarks>
    public class CodeFileDroppedForListFileMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CodeFileDroppedForListFileMessage"/> class.
        /// </summary>
        /// <param name="filePath">
        /// The message parameter #1:
        /// The path to the code file that has been dropped
        /// </param>
        /// <param name="searchPath">
        /// The message parameter #2:
        /// The search directory the file has been found in.
        /// </param>
        public CodeFileDroppedForListFileMessage(
            string filePath,
            string searchPath)
            : base(Severity.Warning)
        {
            base.ModuleName = "TargetLinkSymbolTableParser";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1540;
            base.MessageCode = 18;
            base.DialogFormat = DialogFormat.ExtendedWithBrowser;

            // The path is encoded as file information, not passed as plain text, so the message
            // can link to the file; the search path stays plain.
            base.AddParameter(MessageParameter.EncodeFileInformation(filePath));
            base.AddParameter(searchPath);
        }
    }

    /// <summary>
    /// Represents an error message object indicating any coded files being dropped for being not used by the model.
    /// </summary>
    /// <remarks>
    /// Parameters:
    /// {int} Amount of files dropped
    /// </remarks>
    public class DroppedOutFilesMessage : RawBuilderMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DroppedOutFilesMessage"/> class.
        /// </summary>
        /// <param name="amount">
        /// The message parameter #1:
        /// Amount of files never used throughout the build process.
        /// </param>
        public DroppedOutFilesMessage(
            int amount)
            : base(Severity.Warning)
        {
            base.ModuleName = "TargetLinkSymbolTableParser";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1540;
            base.MessageCode = 19;
            base.DialogFormat = DialogFormat.Extended;

            // An int, unlike the other messages here, which take strings.
            base.AddParameter(amount);
        }
    }
}
